/*
 * Keeps a local SQLite copy of the konfRepozytorium table in a per-installation file and brings it
 * in line with the server and the module repositories. BeginInit copies a template database when
 * no working file exists and fills it from the module files and the server. When the file already
 * exists it runs a staged refresh instead, which compares counts, dates and modification stamps
 * and downloads only changed rows. All database work goes through one lazily created connection
 * that is opened and closed around each operation, and through command objects that are built
 * once, cached in fields and rebound to the connection on each call. BeginGet, GetItemElement and
 * ExecSql read the filled cache, and DropCache frees element payloads of items handed out by
 * BeginGet.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Data.Common;
using System.Data;
using System.Reflection;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Zip;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.ERP.Konfiguracje.BO.Procedures;
using Csla;
using System.Xml.Serialization;
using SELTENIX.CacheDb.Interfaces;

namespace SELTENIX.ERP.Konfiguracje.Client.Services
{
    /// <summary>
    /// Used through the Instance property, so the connection, cached commands, loaded wrapper and
    /// readItems held here are shared by every caller of that one object.
    /// </summary>
    internal class RepositoryCacheController
    {
        /// <summary>
        /// static source of cache
        /// </summary>
        static string _RepositoryCacheTemplateFileNameOnly = "Repository_Cache.s3db";

        static RepositoryCacheController _Instance;

        string _InstanceCacheDirPath;

        /// <summary>
        /// Created on first access; every later call returns the same object.
        /// </summary>
        internal static RepositoryCacheController Instance
        {
            get
            {
                if (_Instance == null) { _Instance = new RepositoryCacheController(); }
                return RepositoryCacheController._Instance;
            }
        }

        private string InstanceCacheDirPath
        {
            get
            {
                // Built once as CommonApplicationData, a fixed product folder, Cache, then the
                // installation code from Ops.ZetonInfo, creating each missing level. Different
                // installations on one machine therefore keep separate cache files.
                if (_InstanceCacheDirPath == null)
                {
                    var jrepph = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                    _InstanceCacheDirPath = Path.Combine(jrepph, "SELTENIX");
                    _InstanceCacheDirPath = Path.Combine(_InstanceCacheDirPath, "Cache");
                    if (!Directory.Exists(_InstanceCacheDirPath))
                    {
                        Directory.CreateDirectory(_InstanceCacheDirPath);
                    }
                    _InstanceCacheDirPath = Path.Combine(_InstanceCacheDirPath, Ops.ZetonInfo.StanZetonu.KodInstalacji);
                    if (!Directory.Exists(_InstanceCacheDirPath))
                    {
                        Directory.CreateDirectory(_InstanceCacheDirPath);
                    }
                }
                return _InstanceCacheDirPath;
            }
        }


        static String _RepositoryCacheTemplateFullFilePath;

        /// <summary>
        /// Path of the template database shipped beside the executable (Ops.ExecutionPath); Prepare
        /// copies it when no working copy exists.
        /// </summary>
        static string RepositoryCacheTemplateFullFilePath
        {
            get
            {
                if (_RepositoryCacheTemplateFullFilePath == null)
                {
                    _RepositoryCacheTemplateFullFilePath = Path.Combine(Ops.ExecutionPath, _RepositoryCacheTemplateFileNameOnly);
                }
                return _RepositoryCacheTemplateFullFilePath;
            }
        }

        string _RepositoryCacheFullFilePath;
        /// <summary>
        /// Working cache file inside InstanceCacheDirPath; GetDbCacheConnection builds its
        /// connection string from this path.
        /// </summary>
        string RepositoryCacheFullFilePath
        {
            get
            {
                if (_RepositoryCacheFullFilePath == null)
                {
                    _RepositoryCacheFullFilePath = Path.Combine(InstanceCacheDirPath, _RepositoryCacheTemplateFileNameOnly);
                }
                return _RepositoryCacheFullFilePath;
            }
        }

        /// <summary>
        /// Reports its outcome only through finished: an exception from Prepare, such as a missing
        /// template or an unwritable folder, goes straight to it and nothing else runs.
        /// </summary>
        public void BeginInit(AsyncHandler finished)
        {
            bool copyingCache = false;
            try
            {
                copyingCache = Prepare();
            }
            catch (Exception ex)
            {
                finished.Invoke(this, AsyncArgs.MakeErrorArgs(ex));
                return;
            }
            // Prepare returns true only when the working file already existed, so an existing
            // cache is refreshed and a freshly copied template is filled from scratch.
            if (copyingCache)
            {
                BeginRefreshCache(finished);
                Cops.Log.Append("CacheRefreshed");
            }
            else
            {
                BeginFillCache(finished);
            }
        }

        /// <summary>
        /// Built lazily by the Delete, Update and Add methods and reused across calls;
        /// FinishedRepositorySync disposes them and resets them to null so they are rebuilt on next
        /// use.
        /// </summary>
        DbCommand _DeleteCommand2;
        DbCommand _DeleteCommand;
        DbCommand _UpdateCommand;
        DbCommand _AddCommand;

        /// <summary>
        /// Runs as a staged enumerator: each yield follows one asynchronous server request whose
        /// callback records its result in ape, and the next stage begins by checking
        /// ape.GetFirstError, so a failed request stops the refresh. Stages: a cheap comparison of
        /// module-file rows (user -1), a rescan of module files when needed, a stamp diff of server
        /// rows for user 0 and the current user, then download and write of changed rows.
        /// </summary>
        private IEnumerable<int> RefreshCacheEnumerator(AsyncProcessingExecutor ape)
        {
            // Local summary of module-file rows, read before the server is asked so both sides can
            // be compared inside the callback.
            DateTime maxDateTimeDev = GetMaxCacheDateTime(-1);
            long localCacheCount = GetCountCache(-1);
            long localCacheSum = GetSumCache(-1);

            // najpierw sprawdzam czy nie ma zmian wedlug maxdatetime, czyli najprostsze, potem poszukam w inny sposób
            bool sprawdzGlebiej = true;
            DataTable currentRepositoryItems = null;

            ExecuteDataSetQuery.BeginExecute(
                "select sum(idElementu) suma, count(*) ilosc, max(DataModyfikacji) maxData from konfRepozytorium where idUzytkownika = -1",
                delegate(object o, DataPortalResult<ExecuteDataSetQuery> e)
                {
                    if (e.Error == null)
                    {
                        var ilosc = e.Object.DataSet.Tables[0].Rows[0]["ilosc"];
                        var maxData = e.Object.DataSet.Tables[0].Rows[0]["maxData"];

                        // Both server values must be present; on a server with no such rows max is
                        // NULL and the deeper check stays on.
                        if (ilosc != null && ilosc != DBNull.Value && maxData != null && maxData != DBNull.Value)
                        {
                            // Example: local count 120, server count 120 and the same newest
                            // DataModyfikacji mean no module file changed, so the file rescan is
                            // skipped.
                            if ((long)localCacheCount == (int)ilosc && (DateTime)maxData == maxDateTimeDev)
                                sprawdzGlebiej = false;
                        }
                    }
                    ape.AssignResult(e);
                }
            );
            yield return 1;
            if (ape.GetFirstError() != null)
                yield break;

            // The rescan compares module repository files with the server's user -1 rows; when the
            // server lists none, FillFromRepository is not called.
            if (sprawdzGlebiej == true)
            {
                string activeItemsSql = "select PelnaSciezka, IdUzytkownika, NazwaModulu, NazwaMaszyny, DataModyfikacji from konfRepozytorium where idUzytkownika = -1 ";
                ExecuteDataSetQuery.BeginExecute(activeItemsSql, delegate(object o, DataPortalResult<ExecuteDataSetQuery> e)
                {
                    if (e.Error == null)
                        currentRepositoryItems = e.Object.DataSet.Tables[0];
                    ape.AssignResult(e);
                });
                yield return 2;
                if (ape.GetFirstError() != null)
                    yield break;
                if (currentRepositoryItems.Rows.Count > 0)
                {
                    FillFromRepository(FillType.Refresh, currentRepositoryItems);
                }
            }

            long maxServerDateTimeUs = GetMaxCacheServerTimestamp(Sessions.Current.UserIdInt);
            long maxServerDateTimeDev = GetMaxCacheServerTimestamp(0);

            SqlInBuilder sib = new SqlInBuilder();

            // Server rows carry ZnacznikModyfikacji as bytes, while the cache stores the converted
            // number in ZnacznikModyfikacjiZSerwera; the diff below compares those two.
            var cmdStr = "select IdElementu,NazwaModulu, PelnaSciezka, IdUzytkownika,ZnacznikModyfikacji from konfRepozytorium  where IdUzytkownika in (0," + Sessions.Current.UserIdInt.ToString() + ")";
            string cmdStrCache = "select NazwaModulu, PelnaSciezka, IdUzytkownika,ZnacznikModyfikacjiZSerwera from konfRepozytorium  where IdUzytkownika in (0," + Sessions.Current.UserIdInt.ToString() + ")";
            var query = new ExecuteDataSetQuery(cmdStr);
            query.BeginExecute(delegate(object o, DataPortalResult<ExecuteDataSetQuery> e)
            {
                if (e.Error != null)
                {
                    ape.AssignResult(e);
                    return;
                }
                try
                {
                    // Keyed by path#module#user, for example "grp\a.xml#Mod#0", so the same path
                    // in another module or for another user stays distinct. Entries matched by a
                    // local row are removed, leaving only server rows the cache lacks.
                    ExtendedDictionary<string, DataRow> dart = new ExtendedDictionary<string,DataRow>();
                    foreach (DataRow dr in e.Object.DataSet.Tables[0].Rows)
                    {
                        dart[(string)dr["PelnaSciezka"] + "#" + (string)dr["NazwaModulu"] + "#" + dr["IdUzytkownika"].ToString()] = dr;
                    }

                    // The local side of the diff reads the cache for the same users, keeping the
                    // shared connection open through the loop and the commit.
                    DbCommand cmd = CreateCommand();
                    cmd.Connection = GetDbCacheConnection();
                    OpenConn(cmd.Connection);
                    cmd.CommandText = cmdStrCache;
                    DbDataReader dr2 = cmd.ExecuteReader();
                    DbTransaction dt = null;
                    while (dr2.Read())
                    {
                        string pelSciezka = (string)dr2["PelnaSciezka"];
                        string nazwamodulu = (string)dr2["NazwaModulu"];
                        object idUzytkownika = dr2["IdUzytkownika"];
                        object zmod = dr2["ZnacznikModyfikacjiZSerwera"];
                        string d = pelSciezka + "#" + nazwamodulu + "#" + idUzytkownika.ToString();
                        DataRow dr3 = null;
                        if (dart.TryGetValue(d, out dr3))
                        {
                            // Matching row: download it again only when the server stamp differs
                            // from the one stored at the last sync.
                            long zmodCache = BytesToInt64((byte[])dr3["ZnacznikModyfikacji"]);
                            if (zmodCache != (long)zmod)
                            {
                                sib.Add(dr3["IdElementu"]);
                            }
                            dart.Remove(d);
                        }
                        else
                        {
                            // A local row with no server counterpart is deleted; the transaction
                            // is opened only on the first such delete and committed after the
                            // loop.
                            if (dt == null)
                                dt = cmd.Connection.BeginTransaction();
                            DeleteRepositoryCache(cmd.Connection, nazwamodulu, pelSciezka, (long)idUzytkownika);
                        }
                    }
                    // What remains in the dictionary exists on the server but not locally, so it
                    // is queued for download as well.
                    foreach (var dc in dart)
                    {
                        sib.Add(dc.Value["IdElementu"]);
                    }
                    if (dt != null)
                        dt.Commit();
                    CloseConn(cmd.Connection);

                }
                catch (Exception ex)
                {
                    ape.AssignResult(new AsyncArgs { Error = ex });
                    return;
                }
                ape.AssignResult(e);
            });
            yield return 3;
            if (ape.GetFirstError() != null)
                yield break;

            // An empty queue means the cache already matches, and the enumerator ends after stage
            // 3.
            if (sib.Count > 0)
            {
                // One request fetches full rows, including Element, for all queued ids through the
                // IN list built by sib.
                string sel = selectRepozytorium.QueryString + " where IdElementu in (" + sib.Make() + ")";
                ExecuteDataSetQuery qw = new ExecuteDataSetQuery(sel);
                qw.BeginExecute(delegate(object o, DataPortalResult<ExecuteDataSetQuery> e)
                {
                    if (e.Error != null)
                    {
                        ape.AssignResult(e);
                        return;
                    }
                    try
                    {
                        DbConnection conn = GetDbCacheConnection();
                        // The insert never sets IdElementu, so local ids are assigned by the cache
                        // itself and the row is found by user, path and module instead of by
                        // server id.
                        DbCommand cmd = CreateCommand("select IdElementu from konfRepozytorium where IdUzytkownika = @IdUzytkownika and PelnaSciezka=@PelnaSciezka and NazwaModulu = @NazwaModulu", conn);
                        cmd.Parameters.Add(CreateParameter("IdUzytkownika", DbType.Int32));
                        cmd.Parameters.Add(CreateParameter("PelnaSciezka", DbType.String));
                        cmd.Parameters.Add(CreateParameter("NazwaModulu", DbType.String));

                        OpenConn(conn);
                        DbTransaction t = conn.BeginTransaction();

                        var dr = e.Object.DataSet.Tables[0].Rows;
                        if (dr.Count > 0)
                        {
                            
                            foreach (DataRow drd in dr)
                            {
                                cmd.Parameters[0].Value = drd["IdUzytkownika"];
                                cmd.Parameters[1].Value = drd["PelnaSciezka"];
                                cmd.Parameters[2].Value = drd["NazwaModulu"];
                                
                                // ExecuteScalar returns null when no local row matches. SQLite
                                // returns integers as long, hence the cast below.
                                var obj = cmd.ExecuteScalar();
                                string idElementu = null;
                                // Found: overwrite payload, date and stamp in place. Not found:
                                // insert the whole server row.
                                if (obj != null)
                                {
                                    UpdateRepositoryCache(conn, (long)obj, (byte[])drd["Element"], (DateTime)drd["DataModyfikacji"], BytesToInt64((byte[])drd["ZnacznikModyfikacji"]));
                                }
                                else
                                {
                                    AddToRepositoryCache(conn, drd);
                                }
                            }
                            
                        }
                        t.Commit();
                        CloseConn(conn);
                        ape.AssignResult(e);
                    }
                    catch (Exception ex)
                    {
                        ape.AssignResult(new AsyncArgs { Error = ex });                        
                    }
                });
                yield return 4;
            }
        }

        private void BeginRefreshCache(AsyncHandler finished)
        {
            Sync.BeginRunEnumeratorAH("BeginRefreshCache", this.RefreshCacheEnumerator, finished);
        }

        /// <summary>
        /// Returns false after copying the template, meaning a new empty cache, and true when a
        /// working file is already there. File.Copy throws if the template is missing, and
        /// BeginInit reports that.
        /// </summary>
        private bool Prepare()
        {
            if (!File.Exists(RepositoryCacheFullFilePath))
            {
                File.Copy(RepositoryCacheTemplateFullFilePath, RepositoryCacheFullFilePath);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// This overload leaves the connection open so it can run inside the transaction in
        /// FillFromRepository. datetime() makes SQLite return text, which is parsed here. A module
        /// with no rows yields 1 Jan 2000, so every file counts as newer.
        /// </summary>
        private DateTime GetMaxCacheDateTime(DbConnection conn, string moduleName, int idUzytkownika)
        {
            string sql = null;
            sql = "select datetime(max(DataModyfikacji)) from konfRepozytorium where IdUzytkownika=" + idUzytkownika.ToString() + " and NazwaModulu=@NazwaModulu";
            DbCommand cmd = CreateCommand(sql, conn);
            AddParamWithValue(cmd, "NazwaModulu", DbType.String, moduleName);
            var result = cmd.ExecuteScalar();
            if (result == null || result == DBNull.Value)
                return new DateTime(2000, 1, 1);
            return DateTime.Parse(result.ToString());
        }

        /// <summary>
        /// Opens and closes the shared connection itself, so it must not run while a transaction on
        /// that connection is in progress.
        /// </summary>
        private DateTime GetMaxCacheDateTime(int idUzytkownika)
        {
            var conn = GetDbCacheConnection();
            OpenConn(conn);

            string sql = null;
            sql = "select datetime(max(DataModyfikacji)) from konfRepozytorium where IdUzytkownika=" + idUzytkownika.ToString();
            DbCommand cmd = CreateCommand(sql, conn);
            var result = cmd.ExecuteScalar();

            CloseConn(conn);

            if (result == null || result == DBNull.Value)
                return new DateTime(2000, 1, 1);
            return DateTime.Parse(result.ToString());
        }

        /// <summary>
        /// SQLite returns count(*) as a long, so the cast holds even for an empty set, which gives
        /// 0.
        /// </summary>
        private long GetCountCache(int idUzytkownika)
        {
            var conn = GetDbCacheConnection();
            OpenConn(conn);

            string sql = null;
            sql = "select count(*) from konfRepozytorium where IdUzytkownika=" + idUzytkownika.ToString();
            DbCommand cmd = CreateCommand(sql, conn);

            var result = cmd.ExecuteScalar();

            CloseConn(conn);

            return (long)result;
        }

        /// <summary>
        /// sum() over no rows is NULL, which makes the cast throw; the catch turns that into 0.
        /// </summary>
        private long GetSumCache(int idUzytkownika)
        {
            var conn = GetDbCacheConnection();
            OpenConn(conn);

            string sql = null;
            sql = "select sum(IdElementu) from konfRepozytorium where IdUzytkownika=" + idUzytkownika.ToString();
            DbCommand cmd = CreateCommand(sql, conn);

            var result = cmd.ExecuteScalar();

            CloseConn(conn);

            try
            {
                return (long)result;
            }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// Largest server stamp stored for the given user, or 0 when the user has no rows.
        /// </summary>
        private long GetMaxCacheServerTimestamp(int idUzytkownika)
        {
            var conn = GetDbCacheConnection();
            OpenConn(conn);

            string sql = null;
            sql = "select max(ZnacznikModyfikacjiZSerwera) from konfRepozytorium where IdUzytkownika=" + idUzytkownika.ToString();
            DbCommand cmd = CreateCommand(sql, conn);
            var result = cmd.ExecuteScalar();

            CloseConn(conn);

            if (result == null || result == DBNull.Value)
                return 0;
            return (long)result;
        }

        /// <summary>
        /// Holder classes so dictionary lookups through GetOrDefault can be tested against null.
        /// </summary>
        class RepCustomContainer
        {
            public DataRow Row;
        }

        /// <summary>
        /// Add: the cache is empty and every module file is inserted. Refresh: existing rows are
        /// compared, then updated, inserted or deleted.
        /// </summary>
        enum FillType
        {
            Add, Refresh
        }

        class REL
        {
            public string PelnaSciezka;
            public string NazwaModulu;
        }

        /// <summary>
        /// Fills a freshly copied cache. Module files are written first, synchronously, as user -1
        /// rows, then the server rows for user 0 and the current user are inserted in one
        /// transaction. Only after that insert succeeds are the cached commands released and
        /// finished called with an empty result.
        /// </summary>
        void BeginFillCache(AsyncHandler finished)
        {
            string s = selectRepozytorium.QueryString + " where IdUzytkownika in (0," + Sessions.Current.UserIdInt.ToString() + ")";
            SELTENIX.ERP.Konfiguracje.BO.Procedures.ExecuteDataSetQuery dsq = new ExecuteDataSetQuery(s);

            FillFromRepository(FillType.Add, null);

            dsq.BeginExecute(delegate(object o, DataPortalResult<ExecuteDataSetQuery> e)
            {
                if (e.Error != null)
                {
                    finished.Invoke(this, new AsyncArgs { Error = e.Error });
                    return;
                }

                try
                {
                    DbConnection con = GetDbCacheConnection();
                    OpenConn(con);
                    // temp_store=MEMORY keeps SQLite's temporary structures in memory while the
                    // bulk insert runs.
                    DbCommand cm = CreateCommand("PRAGMA temp_store = MEMORY",con);
                    cm.ExecuteNonQuery();
                    cm.Dispose();
                    DbTransaction dt = con.BeginTransaction();
                    DataRowCollection drc = e.Object.DataSet.Tables[0].Rows;
                    if (drc.Count > 0)
                    {
                        foreach (DataRow dr in drc)
                        {
                            AddToRepositoryCache(con, dr);
                        }
                    }
                    dt.Commit();
                    CloseConn(con);
                    FinishedRepositorySync();
                    finished.Invoke(this, AsyncArgs.Empty);
                }
                catch (Exception ex)
                {
                    finished.Invoke(this, new AsyncArgs { Error = ex });                    
                }
            });
        }

        /// <summary>
        /// Mirrors module repository files into the user -1 rows of the cache within one
        /// transaction. With dt null every file is inserted. With dt, which holds the server's user
        /// -1 rows, only files listed there and newer than the module's newest cached date are
        /// written. Cached user -1 rows whose path#module no longer matches any file are then
        /// deleted.
        /// </summary>
        private void FillFromRepository(FillType fillType, DataTable dt)
        {
            ExtendedDictionary<string, RepCustomContainer> rclist = new ExtendedDictionary<string, RepCustomContainer>();

            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // The key has no user part, since dt holds only user -1 rows.
                    rclist.Add((string)row["PelnaSciezka"] + "#" + (string)row["NazwaModulu"], new RepCustomContainer { Row = row });
                }
            }

            ExtendedDictionary<string, REL> relist = new ExtendedDictionary<string, REL>();

            DbConnection conn = GetDbCacheConnection();
            OpenConn(conn);
            DbTransaction tr = conn.BeginTransaction();

            foreach (ModuleRepository x in RepositoryHelper.GetRepositoriesEnumerable())
            {
                // Newest cached date for this module, read with the connection-taking overload so
                // the open transaction survives.
                DateTime dtm = GetMaxCacheDateTime(conn, x.ModuleName, -1);
                foreach (IFileStructureFileItem item in RepositoryHelper.GetRepositoryFiles(x, ""))
                {
                    // The module repositories name files with '/', the repository table with '\' (group\name).
                    string repositoryPath = item.RepositoryPath.Replace('/', '\\');
                    relist.Add(repositoryPath + "#" + x.ModuleName, new REL { NazwaModulu = x.ModuleName, PelnaSciezka = repositoryPath });
                    if (dt != null)
                    {
                        RepCustomContainer rl = rclist.GetOrDefault(repositoryPath + "#" + x.ModuleName);
                        if (rl != null)
                        {
                            DateTime dtM = item.ModifiedTime;
                            // Example: newest cached date for the module is 10:00. A file modified
                            // at 10:05 is read and written; one modified at 09:50 is skipped
                            // without being opened.
                            if (dtM > dtm)
                            {
                                var cont = x.Repository.GetFileReadStream(item.RepositoryPath);
                                byte[] buf = new byte[cont.Length];
                                cont.Read(buf, 0, (int)cont.Length);
                                cont.Close();
                                cont.Dispose();

                                // Returns null when the cached row is not older than the file
                                // (skip), -1 when no row exists (insert), and otherwise the id to
                                // update.
                                var idel = GetElementIdWhenEarlier(conn, x.ModuleName, repositoryPath, -1, null, item.ModifiedTime);
                                if (idel == null)
                                    continue;

                                if (idel == -1)
                                {
                                    AddToRepositoryCache(conn, repositoryPath, buf, -1, x.ModuleName, null, item.ModifiedTime, null);
                                }
                                else
                                    UpdateRepositoryCache(conn, idel.Value, buf, item.ModifiedTime, null);
                            }
                        }
                    }
                    else
                    {
                        // Add mode writes every file without comparing, because the cache was just
                        // copied from the template.
                        var cont = x.Repository.GetFileReadStream(item.RepositoryPath);
                        byte[] buf = new byte[cont.Length];
                        cont.Read(buf, 0, (int)cont.Length);
                        cont.Close();
                        cont.Dispose();

                        AddToRepositoryCache(conn, repositoryPath, buf, -1, x.ModuleName, null, item.ModifiedTime, null);
                    }
                }
            }
            // Cleanup pass: any cached module-file row whose path#module is no longer produced by
            // the repositories is removed.
            if (dt != null)
            {
                DbCommand cmd = CreateCommand();
                cmd.Connection = conn;
                cmd.CommandText = "select IdElementu, NazwaModulu, PelnaSciezka from konfRepozytorium where idUzytkownika = -1";
                DbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    string nazwaModuluR = (string)dr["NazwaModulu"];
                    string pelnaSciezkaR = (string)dr["PelnaSciezka"];
                    string lk = pelnaSciezkaR + "#" + nazwaModuluR;
                    REL rl = relist.GetOrDefault(lk);
                    if (rl == null)
                    {
                        DeleteRepositoryCache(conn, nazwaModuluR, pelnaSciezkaR);
                    }
                }
                dr.Close();
                cmd.Dispose();
            }
            tr.Commit();

            CloseConn(conn);
        }

        /// <summary>
        /// Removes the rows for a module and path for every user.
        /// </summary>
        private void DeleteRepositoryCache(DbConnection conn, DataRow dataRow)
        {
            DeleteRepositoryCache(conn, (string)dataRow["NazwaModulu"], (string)dataRow["PelnaSciezka"]);
        }

        /// <summary>
        /// User-specific delete used by the server diff; it touches only the given user's row.
        /// </summary>
        private
        void DeleteRepositoryCache(DbConnection conn, string nazwaModulu, string pelnaSciezka, long idUzytkownika)
        {
            if (_DeleteCommand2 == null)
            {
                DbCommand cmd = CreateCommand();
                cmd.CommandText = "delete from konfRepozytorium where NazwaModulu=@NazwaModulu and PelnaSciezka=@PelnaSciezka and IdUzytkownika=@IdUzytkownika";
                DbParameter par1 = CreateParameter("NazwaModulu", DbType.String);
                DbParameter par2 = CreateParameter("PelnaSciezka", DbType.String);
                DbParameter par4 = CreateParameter("IdUzytkownika", DbType.Int32);
                cmd.Parameters.Add(par1);
                cmd.Parameters.Add(par2);
                cmd.Parameters.Add(par4);

                _DeleteCommand2 = cmd;
            }

            // Rebinding only when the connection differs lets the cached command follow whichever
            // connection the caller passes.
            if (_DeleteCommand2.Connection != conn)
                _DeleteCommand2.Connection = conn;
            _DeleteCommand2.Parameters["NazwaModulu"].Value = nazwaModulu;
            _DeleteCommand2.Parameters["PelnaSciezka"].Value = pelnaSciezka;
            _DeleteCommand2.Parameters["IdUzytkownika"].Value = idUzytkownika;
            _DeleteCommand2.ExecuteNonQuery();
        }


        void DeleteRepositoryCache(DbConnection conn, string nazwaModulu, string pelnaSciezka)
        {
            if (_DeleteCommand == null)
            {
                DbCommand cmd = CreateCommand();
                cmd.CommandText = "delete from konfRepozytorium where NazwaModulu=@NazwaModulu and PelnaSciezka=@PelnaSciezka";
                DbParameter par1 = CreateParameter("NazwaModulu", DbType.String);
                DbParameter par2 = CreateParameter("PelnaSciezka", DbType.String);
                cmd.Parameters.Add(par1);
                cmd.Parameters.Add(par2);

                _DeleteCommand = cmd;
            }

            if (_DeleteCommand.Connection != conn)
                _DeleteCommand.Connection = conn;
            _DeleteCommand.Parameters["NazwaModulu"].Value = nazwaModulu;
            _DeleteCommand.Parameters["PelnaSciezka"].Value = pelnaSciezka;
            _DeleteCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Overwrites the payload, date and server stamp of one row, found by its local id.
        /// Module-file updates pass a null stamp.
        /// </summary>
        void UpdateRepositoryCache(DbConnection conn, long idElementu, byte[] element, DateTime dataModyfikacji, long? znacznikModyfikacjiZSerwera)
        {
            if (_UpdateCommand == null)
            {
                DbCommand cmd = CreateCommand();
                cmd.CommandText = "update konfRepozytorium set Element=@Element, DataModyfikacji=@DataModyfikacji, ZnacznikModyfikacjiZSerwera=@ZnacznikModyfikacjiZSerwera where IdElementu = @IdElementu";
                DbParameter par1 = CreateParameter("Element", DbType.Object);
                DbParameter par2 = CreateParameter("DataModyfikacji", DbType.DateTime);
                DbParameter par4 = CreateParameter("ZnacznikModyfikacjiZSerwera", DbType.Int64);
                DbParameter par5 = CreateParameter("IdElementu", DbType.Int64);
                cmd.Parameters.Add(par1);
                cmd.Parameters.Add(par2);
                cmd.Parameters.Add(par4);
                cmd.Parameters.Add(par5);

                _UpdateCommand = cmd;
            }

            if (_UpdateCommand.Connection != conn)
                _UpdateCommand.Connection = conn;
            _UpdateCommand.Parameters["Element"].Value = element;
            _UpdateCommand.Parameters["IdElementu"].Value = idElementu;
            _UpdateCommand.Parameters["DataModyfikacji"].Value = dataModyfikacji;
            _UpdateCommand.Parameters["ZnacznikModyfikacjiZSerwera"].Value = znacznikModyfikacjiZSerwera;
            _UpdateCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Disposes every cached command and resets its field; each one is rebuilt on its next use.
        /// </summary>
        void FinishedRepositorySync()
        {
            if (_AddCommand != null)
                _AddCommand.Dispose();
            _AddCommand = null;
            if (_UpdateCommand != null)
                _UpdateCommand.Dispose();
            _UpdateCommand = null;
            if (_DeleteCommand != null)
                _DeleteCommand.Dispose();
            _DeleteCommand = null;
            if (_DeleteCommand2 != null)
                _DeleteCommand2.Dispose();
            _DeleteCommand2 = null;
            if (_GetElementCommand != null)
                _GetElementCommand.Dispose();
            _GetElementCommand = null;
        }

        /// <summary>
        /// Variant for server rows: converts the server's byte stamp to a number before inserting.
        /// </summary>
        void AddToRepositoryCache(DbConnection conn, DataRow rd)
        {
            var dane = rd["ZnacznikModyfikacji"];
            long v = BytesToInt64((byte[])dane);
            AddToRepositoryCache(conn, rd["PelnaSciezka"], rd["Element"], rd["IdUzytkownika"],
                rd["NazwaModulu"], rd["NazwaMaszyny"], rd["DataModyfikacji"], v);
        }

        /// <summary>
        /// Values are taken as objects so DataRow fields and locally built values can share one
        /// insert. IdElementu is left for the database to assign.
        /// </summary>
        void AddToRepositoryCache(DbConnection conn, object pelnaSciezka, object element, object idUzytkownika,
            object nazwaModulu, object nazwaMaszyny, object dataModyfikacji, object znacznikModyfikacji)
        {
            if (_AddCommand == null)
            {
                DbCommand cmd = CreateCommand();
                cmd.CommandText = "insert into konfRepozytorium (PelnaSciezka, Element, IdUzytkownika, NazwaModulu, NazwaMaszyny, DataModyfikacji, ZnacznikModyfikacjiZSerwera) values(@PelnaSciezka, @Element, @IdUzytkownika, @NazwaModulu, @NazwaMaszyny, @DataModyfikacji, @ZnacznikModyfikacjiZSerwera)";
                DbParameter par1 = CreateParameter("PelnaSciezka", DbType.String);
                DbParameter par2 = CreateParameter("Element", DbType.Object);
                DbParameter par3 = CreateParameter("IdUzytkownika", DbType.Int32);
                DbParameter par4 = CreateParameter("NazwaModulu", DbType.String);
                DbParameter par5 = CreateParameter("NazwaMaszyny", DbType.String);
                DbParameter par6 = CreateParameter("DataModyfikacji", DbType.DateTime);
                DbParameter par7 = CreateParameter("ZnacznikModyfikacjiZSerwera", DbType.Int64);
                cmd.Parameters.Add(par1);
                cmd.Parameters.Add(par2);
                cmd.Parameters.Add(par3);
                cmd.Parameters.Add(par4);
                cmd.Parameters.Add(par5);
                cmd.Parameters.Add(par6);
                cmd.Parameters.Add(par7);

                _AddCommand = cmd;
            }

            if (_AddCommand.Connection != conn)
                _AddCommand.Connection = conn;
            _AddCommand.Parameters["PelnaSciezka"].Value = pelnaSciezka;
            _AddCommand.Parameters["Element"].Value = element;
            _AddCommand.Parameters["IdUzytkownika"].Value = idUzytkownika;
            _AddCommand.Parameters["NazwaModulu"].Value = nazwaModulu;
            _AddCommand.Parameters["NazwaMaszyny"].Value = nazwaMaszyny;
            _AddCommand.Parameters["DataModyfikacji"].Value = dataModyfikacji;
            _AddCommand.Parameters["ZnacznikModyfikacjiZSerwera"].Value = znacznikModyfikacji;
            _AddCommand.ExecuteNonQuery();
        }

        static Assembly liteAss;

        /// <summary>
        /// Answers runtime requests for System.Data.SQLite with the assembly already loaded by
        /// Wrapper. Otherwise it loads the assembly from D40 on a version-4 runtime and from D35 on
        /// any other. Other names return null, so the runtime continues its usual search.
        /// </summary>
        static Assembly MyResolveEventHandler(object sender,
                                      ResolveEventArgs args)
        {
            if (args.Name.Contains("System.Data.SQLite"))
            {
                if (liteAss != null)
                    return liteAss;
                Version version = Environment.Version;
                string path = Path.GetDirectoryName(typeof(ISession).Assembly.Location);
                if (version.Major == 4)
                {
                    Assembly rasr = Assembly.LoadFrom(Path.Combine(path, "D40\\System.Data.SQLite.dll"));
                    liteAss = rasr;
                    return rasr;
                    
                }
                else
                {
                    Assembly rasr = Assembly.LoadFrom(Path.Combine(path, "D35\\System.Data.SQLite.dll"));
                    liteAss = rasr;
                    return rasr;
                }
            }
            return null;
        }

        ICacheDbWrapper wrapper;
        /// <summary>
        /// Built on first use. It loads the runtime-specific SQLite assembly and wrapper library,
        /// registers MyResolveEventHandler so that dependencies resolve to that same SQLite
        /// assembly, and instantiates the first type implementing ICacheDbWrapper. All connections,
        /// commands and parameters of this class come from it.
        /// </summary>
        private ICacheDbWrapper Wrapper
        {
            get
            {
                if (wrapper == null)
                {
                    Version ver = Environment.Version;
                    string dllPath = null;
                    string path = Path.GetDirectoryName(typeof(ISession).Assembly.Location);
                    
                    AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(MyResolveEventHandler);
                    if (ver.Major == 4)
                    {
                        Assembly ras = Assembly.LoadFrom(Path.Combine(path, "D40\\System.Data.SQLite.dll"));
                        liteAss = ras;
                        dllPath = Path.Combine(Ops.ExecutionPath, @"D40\SqliteNet40Wrapper.dll");
                    }
                    else
                    {
                        Assembly ras = Assembly.LoadFrom(Path.Combine(path, "D35\\System.Data.SQLite.dll"));
                        liteAss = ras;
                        dllPath = Path.Combine(Ops.ExecutionPath, @"D35\\SqliteNet35Wrapper.dll");
                    }

                    Assembly ass = null;
                    ass = Assembly.LoadFile(dllPath);
                    foreach (Type t in ass.GetTypes())
                    {
                        if (typeof(ICacheDbWrapper).IsAssignableFrom(t))
                        {
                            wrapper = (ICacheDbWrapper)Activator.CreateInstance(t);
                            break;
                        }
                    }
                }
                return wrapper;
            }
        }

        /// <summary>
        /// Follows InnerException down to the deepest exception.
        /// </summary>
        private Exception GetMostInner(Exception ex)
        {
            if (ex.InnerException != null)
                return GetMostInner(ex.InnerException);
            return ex;
        }
        

        DbConnection cacheConn;
        /// <summary>
        /// One connection object serves the whole class; each operation opens it through OpenConn
        /// and closes it with CloseConn.
        /// </summary>
        private DbConnection GetDbCacheConnection()
        {
            if (cacheConn == null)
            {
                cacheConn = Wrapper.CreateConnection("Data Source=" + RepositoryCacheFullFilePath);
            }
            return cacheConn;
        }

        /// <summary>
        /// The command is created without a connection and bound afterwards to the one passed in.
        /// </summary>
        private DbCommand CreateCommand(string p, DbConnection conn)
        {
            var cmd = Wrapper.CreateCommand(p, (DbConnection)null);
            cmd.Connection = conn;
            return cmd;
        }

        /// <summary>
        /// Skipping Open when the connection is already open lets nested steps reuse a connection
        /// an outer step opened.
        /// </summary>
        private void OpenConn(DbConnection conn)
        {
            if (conn.State != ConnectionState.Open)
                conn.Open();
        }

        /// <summary>
        /// Closes unconditionally, which also ends any outer use of the shared connection, so
        /// helpers that close must not run inside a transaction.
        /// </summary>
        private void CloseConn(DbConnection conn)
        {
            conn.Close();
        }

        private DbCommand CreateCommand()
        {
            return Wrapper.CreateCommand();
        }

        private DbParameter CreateParameter(string parName, DbType dbType)
        {
            return Wrapper.CreateParameter(parName, dbType);
        }

        /// <summary>
        /// Hex text of the bytes, stopping at the first 0xFF: {0x0A, 0x1B, 0xFF, 0x01} gives
        /// "0A1B".
        /// </summary>
        private string ReadHex(byte[] bytes)
        {
            StringBuilder sn = new StringBuilder(bytes.Length * 2);
            foreach (byte bt in bytes)
            {
                if (bt == 0xff)
                    break;
                sn.Append(bt.ToString("X2"));
            }
            return sn.ToString();
        }

        /// <summary>
        /// Reads an 8-byte big-endian value: on little-endian machines the bytes are reversed
        /// before BitConverter reads them. Example: 00 00 00 00 00 00 01 02 gives 258.
        /// </summary>
        long BytesToInt64(byte[] zm)
        {
            if (BitConverter.IsLittleEndian)
                Array.Reverse(zm);
            var asd = BitConverter.ToInt64(zm, 0);
            return asd;
        }

        /// <summary>
        /// Inverse of BytesToInt64: 258 becomes 00 00 00 00 00 00 01 02.
        /// </summary>
        byte[] Int64ToBytes(long value)
        {
            byte[] vd = BitConverter.GetBytes(value);
            if (BitConverter.IsLittleEndian)
                Array.Reverse(vd);
            return vd;
        }

        /// <summary>
        /// Base query for full server rows; callers append their own where clause.
        /// </summary>
        public static TestableQueryString selectRepozytorium = new TestableQueryString("select * from konfRepozytorium");

        DbCommand _GetElementCommand = null;

        /// <summary>
        /// Checks the module-file row (NazwaMaszyny null) for the given path, module and user.
        /// Returns -1 when none exists, the row id when its date is earlier than dt, and null when
        /// the cached row is as new or newer.
        /// </summary>
        private long? GetElementIdWhenEarlier(DbConnection conn, string moduleName, string repositoryPath, int userId, string machineName, DateTime dt)
        {
            if (_GetElementCommand == null)
            {
                _GetElementCommand = CreateCommand();
                _GetElementCommand.CommandText = "select IdElementu, DataModyfikacji from konfRepozytorium where PelnaSciezka = @PelnaSciezka and NazwaModulu=@NazwaModulu and IdUzytkownika = @IdUzytkownika and nazwaMaszyny is null";
                // Parameters are added once, when the command is built; later calls only change
                // their values.
                AddParamWithValue(_GetElementCommand, "PelnaSciezka", DbType.String, repositoryPath);
                AddParamWithValue(_GetElementCommand, "NazwaModulu", DbType.String, moduleName);
                AddParamWithValue(_GetElementCommand, "IdUzytkownika", DbType.Int32, userId);
            }
            if (_GetElementCommand.Connection != conn)
                _GetElementCommand.Connection = conn;

            _GetElementCommand.Parameters["PelnaSciezka"].Value = repositoryPath;
            _GetElementCommand.Parameters["NazwaModulu"].Value = moduleName;
            _GetElementCommand.Parameters["IdUzytkownika"].Value = userId;

            long retval;

            DbDataReader dr = _GetElementCommand.ExecuteReader();
            
            if (!dr.HasRows)
            {
                dr.Close();
                return new long?(-1);
            }
            else
            {
                dr.Read();
                retval = (long)dr["IdElementu"];
                DateTime dt2 = (DateTime)dr["DataModyfikacji"];
                dr.Close();

                DateTime dd = DateTime.Now;
                // Shifts the stored time back by the local UTC offset before comparing it with the
                // file time. At UTC+2, 12:00 becomes 10:00.
                dt2 = dt2.AddMinutes(-(dd - dd.ToUniversalTime()).TotalMinutes);

                if (dt2 < dt)
                {
                    return new long?(retval);
                }
                else
                    return null;
            }
        }

        private void AddParamWithValue(DbCommand _GetElementCommand, string p, DbType dbType, object value)
        {
            var pa = CreateParameter(p, dbType);
            pa.Value = value;
            _GetElementCommand.Parameters.Add(pa);
        }

        /// <summary>
        /// Every item returned by BeginGet is also kept here so DropCache can later release its
        /// payload.
        /// </summary>
        List<CachedRepositoryItem> readItems = new List<CachedRepositoryItem>();

        /// <summary>
        /// where is appended as it stands after WHERE, so callers pass a complete SQLite condition.
        /// With readFull the Element blob is read and readTime set; otherwise items carry metadata
        /// only. finished is invoked before the method returns, with either the list or the error.
        /// </summary>
        public void BeginGet(string where, bool readFull, AsyncHandler<List<CachedRepositoryItem>> finished)
        {
            try
            {
                DateTime dt = DateTime.Now;

                DateTime dt2 = DateTime.Now;

                //bez using, zamykane w przerwie wykonywania
                DbConnection conn = GetDbCacheConnection();
                var dt2a = (DateTime.Now - dt).TotalMilliseconds;

                dt = DateTime.Now;
                OpenConn(conn);
                var dt2b = (DateTime.Now - dt).TotalMilliseconds;

                dt = DateTime.Now;
                DbCommand cmd = CreateCommand();
                cmd.Connection = conn;
                if (readFull)
                    cmd.CommandText = "select IdElementu, IdUzytkownika, PelnaSciezka, NazwaModulu, NazwaMaszyny, DataModyfikacji,Element from konfRepozytorium where " + where;
                else
                    cmd.CommandText = "select IdElementu, IdUzytkownika, PelnaSciezka, NazwaModulu, NazwaMaszyny, DataModyfikacji from konfRepozytorium where " + where;
                DbDataReader dr = cmd.ExecuteReader();
                var dt2c = (DateTime.Now - dt).TotalMilliseconds;

                dt = DateTime.Now; double dt2d = 0;
                List<CachedRepositoryItem> rj = new List<CachedRepositoryItem>();

                bool first = true;

                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        CachedRepositoryItem newitem = new CachedRepositoryItem();
                        readItems.Add(newitem);

                        object idel = dr["IdElementu"];

                        if (first)
                        {
                            dt2d = (DateTime.Now - dt).TotalMilliseconds;
                            first = false;
                        }

                        object iduz = dr["IdUzytkownika"];
                        object pels = dr["PelnaSciezka"];
                        object nzmod = dr["NazwaModulu"];
                        object nzmas = dr["NazwaMaszyny"];
                        object damod = dr["DataModyfikacji"];
                        if (readFull)
                        {
                            var el = (byte[])dr["Element"];

                            newitem.readTime = DateTime.Now;
                            newitem.Element = el;
                        }

                        newitem.IdElementu = Convert.ToInt32(idel);
                        newitem.IdUzytkownika = Convert.ToInt32(iduz);
                        newitem.PelnaSciezka = (string)pels;
                        if ((nzmas != DBNull.Value) && (nzmas != null))
                            newitem.NazwaMaszyny = (string)nzmas;
                        if ((nzmod != DBNull.Value) && (nzmod != null))
                            newitem.NazwaModulu = (string)nzmod;
                        // Parsed from the value's text, so the value works whether the provider
                        // returns a DateTime or a string.
                        newitem.DataModyfikacji = DateTime.Parse(damod.ToString());
                        rj.Add(newitem);
                    }
                }
                var dt2e = (DateTime.Now - dt).TotalMilliseconds;

                dt = DateTime.Now;
                dr.Close();

                CloseConn(conn);
                var dt2f = (DateTime.Now - dt).TotalMilliseconds;
                var dt4 = (DateTime.Now - dt2).TotalMilliseconds;
                
                finished.Invoke(this, new AsyncArgs<List<CachedRepositoryItem>> { Key = rj });
            }
            catch (Exception ex)
            {
                finished.Invoke(this, new AsyncArgs<List<CachedRepositoryItem>> { Error = ex });
            }
        }

        /// <summary>
        /// Returns the payload of one cached row. ExecuteScalar yields null when the id is absent,
        /// and the result is then null.
        /// </summary>
        internal byte[] GetItemElement(int IdElementu)
        {
            DbConnection conn = GetDbCacheConnection();
            OpenConn(conn);
            DbCommand cmd = CreateCommand();
            cmd.Connection = conn;
            cmd.CommandText = "select Element from konfRepozytorium where IdElementu =" + IdElementu.ToString();
            var val = (cmd.ExecuteScalar());
            CloseConn(conn);
            return (byte[])val;
        }

        /// <summary>
        /// Runs any statement against the cache file and discards any scalar it returns.
        /// </summary>
        internal void ExecSql(string sqliteQuery)
        {
            DbConnection conn = GetDbCacheConnection();
            OpenConn(conn);
            DbCommand cmd = CreateCommand();
            cmd.Connection = conn;
            cmd.CommandText = sqliteQuery;
            var val = (cmd.ExecuteScalar());
            CloseConn(conn);
        }

        /// <summary>
        /// Releases the payloads of items read through BeginGet whose accessTime is older than now
        /// minus lastAccessed. Example: with lastAccessed of 10 minutes, an item last accessed 15
        /// minutes ago has its Element set to null. The item objects themselves stay in readItems.
        /// </summary>
        internal void DropCache(TimeSpan lastAccessed)
        {
            long seg = 0;
            for (int i = 0; i < readItems.Count; i++)
            {
                var item = readItems[i];
                if (item.accessTime  < DateTime.Now - lastAccessed)
                {
                    if (item._Element != null)
                    {
                        seg+=item._Element.LongLength;
                        item.Element = null;
                    }
                }
            }
        }
    }
}
