/*
 * Decides whether the current session's user may perform a named action on a set of business
 * objects, and keeps a per-module cache of free-query structures. The permission check itself is a
 * single stored-procedure call in StaticCheckPermissionsForObjects. The instance overloads call it
 * directly. The async entry point either queues it on Sync for an embedded server or sends a
 * CheckObjectPermissionsCommand through the CSLA data portal. Every outcome is a MultiAccessResult
 * listing the checked uids and which of them are allowed or denied. The structure cache and its
 * lazy creation are both guarded by stLocker.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Tools;
using SELTENIX.Core.Interfaces.Zip;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    public class PermissionsProvider : IPermissionsProvider
    {
        #region db
        /// <summary>
        /// Role-to-user rows ordered by user id then role id; the nolock hint lets the read proceed
        /// without waiting on writers' locks.
        /// </summary>
        string rolesQry = "select * from uprInterRolaUzytkownik with (nolock) order by IdUzytkownika, IdRoli";

        private void ReadDbRoles(int userId)
        {
            var conn = new SqlConnection(ConstantsBusinessEntities.ConnectionString);
            var cmd = new SqlCommand(rolesQry, conn);
            var reader = cmd.ExecuteReader();
            while (reader.Read())
            {

            }
        }

        #endregion

        #region metarules

        #region structure

        /// <summary>
        /// Module name to loaded FreeQueryStructure; created lazily by Structure and filled by
        /// GetStructure.
        /// </summary>
        Dictionary<string, FreeQueryStructure> _Structure;

        private Dictionary<string, FreeQueryStructure> Structure
        {
            get
            {
                // Double-checked creation: the outer test skips the lock once the dictionary
                // exists, and the inner test stops two threads that both saw null from each
                // creating one.
                if (_Structure == null)
                    lock (stLocker)
                    {
                        if (_Structure == null)
                            _Structure = new Dictionary<string, FreeQueryStructure>();
                    }

                return _Structure;
            }
        }

        /// <summary>
        /// Lookup and insert happen under one lock, so each module is loaded at most once while
        /// InitModule succeeds. If InitModule throws, nothing is stored and the next call tries
        /// again. The lock is held during loading, so callers for other modules wait meanwhile.
        /// </summary>
        FreeQueryStructure GetStructure(string moduleName)
        {
            FreeQueryStructure retValue = null;
            lock (stLocker)
            {
                if (!Structure.TryGetValue(moduleName, out retValue))
                {
                    retValue = InitModule(moduleName);
                    Structure[moduleName] = retValue;
                }

            } 
            return retValue;
        }

        FreeQueryStructure InitModule(string moduleName)
        {
            // Resources are requested for the module's "Repository" under the running
            // application's code and version; only the files in the "FreeQuery" group feed the
            // reader.
            var res = Ops.Resources.GetResources(moduleName, "Repository", Ops.VersionInfo.ApplicationCode, Ops.VersionInfo.ApplicationVersion);
            var fqs = new FreeQueryStructure();
            var fqsReader = new FreeQueryStructureReader();
            IEnumerable<IFileStructureFileItem> autFiles = res.GetFiles("FreeQuery");
            fqsReader.Load(fqs, res, autFiles, moduleName);
            return fqs;
        }

        #endregion

        #endregion



        object userLocker = new object();
        /// <summary>
        /// Guards both the lazy creation of _Structure and every read or write of its entries.
        /// </summary>
        object stLocker = new object();

        #region rights

        public MultiAccessResult CheckPermissionsForObjects(Type objectType, IEnumerable<object> uids, string actionName)
        {
            return StaticCheckPermissionsForObjects(objectType, uids, actionName);
        }

        public MultiAccessResult CheckPermissionsForObjects(IEnumerable<object> objs, string actionName)
        {
            // The object type comes from the first item, so all items are expected to share it. An
            // empty sequence makes First throw, and an item that is not IUid becomes null and
            // faults on .Uid.
            return StaticCheckPermissionsForObjects(objs.First().GetType(), objs.Select(o => ((o as IUid).Uid)), actionName);
        }

        /// <summary>
        /// On an embedded server the check runs through Sync.ExecUnsafe and success calls finished
        /// at once, while an exception is passed back later through Sync.SyncDelayed. Otherwise the
        /// command goes to the data portal, and its callback forwards the error together with the
        /// command's Result, or null when no command object came back.
        /// </summary>
        public static void StaticBeginCheckPermissionsForObjects(Type objectType, IEnumerable<object> uids, string actionName, AsyncHandler<MultiAccessResult> finished)
        {
            if (Ops.ServerType == ServerTypeEnum.Embedded)
            {
                Sync.ExecUnsafe = () =>
                {
                    try
                    {
                        var result = PermissionsProvider.StaticCheckPermissionsForObjects(objectType, uids, actionName);
                        finished(null, new AsyncArgs<MultiAccessResult>
                        {
                            Key = result
                        });
                    }
                    catch (Exception ex)
                    {
                        Sync.SyncDelayed = () => finished(null, new AsyncArgs<MultiAccessResult> { Error = ex });
                    }
                };
            }
            else
            {
                // Uids are materialised into an array so the command carries a fixed list across
                // the portal.
                var cmd = new CheckObjectPermissionsCommand { BoType = objectType, uids = uids.ToArray(), ActionName = actionName };
                DataPortal.BeginExecute(cmd, (o, e) =>
                {
                    finished(null, new AsyncArgs<MultiAccessResult>
                    {
                        Error = e.Error,
                        Key = e.Object != null ? e.Object.Result : default(MultiAccessResult)
                    });
                });
            }
        }

        public static MultiAccessResult StaticCheckPermissionsForObjects(Type objectType, IEnumerable<object> uids, string actionName)
        {

            var objs = uids.ToArray();
            // No query runs for an empty list, a null first uid or a Guid first uid; everything is
            // reported allowed. For example, { someGuid, 5 } returns AllAllowed because only
            // element 0 is tested.
            if (objs.Length == 0 || objs[0] == null || objs[0] is Guid)
            {
                return new MultiAccessResult
                {
                    CheckedUids = objs,
                    AllAllowed = true, 
                    AllowedUids = objs,
                };
            }

            var objUids = SqlInBuilder.FromArray(objs);
            // If no usable uid list can be built for the procedure's @Uids, the check again
            // defaults to all allowed.
            if (objUids.IsNullOrEmpty())
            {
                return new MultiAccessResult
                {
                    CheckedUids = objs,
                    AllAllowed = true, 
                    AllowedUids = objs,
                };
            }

            // The factory registered for objectType must implement IFreeQueryProvider, or this
            // line throws on null.
            var uidColumnName = (Ops.BusinessObjectFactories[objectType] as IFreeQueryProvider).UidColumnName;

            // Suppress keeps the query out of any ambient transaction, so the permission read
            // never enlists in or waits on the caller's work.
            using (var trans = new System.Transactions.TransactionScope(
                System.Transactions.TransactionScopeOption.Suppress, 
                new System.Transactions.TransactionOptions {IsolationLevel = System.Transactions.IsolationLevel.ReadUncommitted }))
            {
                using (var conn = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
                {
                    var qry = "exec uprPrPermissionsCheck @UserId, @ObjectType, @ActionName, @UidColumn, @Uids";

                    var cmd = new SqlCommand(qry, conn);
                    cmd.Parameters.AddWithValue("@UserId", Ops.CurrentSession.UserId);
                    cmd.Parameters.AddWithValue("@ObjectType", objectType.FullName ?? string.Empty);
                    cmd.Parameters.AddWithValue("@ActionName", actionName ?? string.Empty);
                    // Qualified as type name plus column, e.g. uprKontekst with UidColumnName
                    // "IdKontekstu" gives "uprKontekst.IdKontekstu".
                    cmd.Parameters.AddWithValue("@UidColumn", objectType.Name + "." + uidColumnName);
                    cmd.Parameters.AddWithValue("@Uids", objUids);

                    conn.Open();

                    using (var reader = cmd.ExecuteReader())
                    {
                        // An empty result set means nothing is permitted.
                        if (!reader.HasRows)
                        {
                            return new MultiAccessResult
                            {
                                CheckedUids = objs,
                                AllDenied = true, 
                                DeniedUids = objs
                            };
                        }

                        // A first column named Permit carries one verdict for the whole set: int 1
                        // allows all uids, any other value denies all.
                        if (reader.GetName(0) == "Permit")
                        {
                            reader.Read();
                            if ((int)reader[0] == 1)
                            {
                                return new MultiAccessResult
                                {
                                    CheckedUids = objs,
                                    AllAllowed = true, 
                                    AllowedUids = objs,
                                };
                            }
                            else
                            {
                                return new MultiAccessResult
                                {
                                    CheckedUids = objs,
                                    AllDenied = true, 
                                    DeniedUids = objs
                                };
                            }
                        }

                        // In any other result shape, each row's first column is a uid that is not
                        // denied.
                        var notDeniedRows = new List<object>();
                        while (reader.Read())
                        {
                            notDeniedRows.Add(reader[0]);
                        }
                        // Only counts are compared, re-enumerating uids. With 3 uids, 3 rows give
                        // AllAllowed. With 2 rows, AllowedUids holds those two values, and neither
                        // AllAllowed nor AllDenied is set.
                        var all = notDeniedRows.Count == uids.Count();
                        if (all)
                        {
                            return new MultiAccessResult
                            {
                                CheckedUids = objs,
                                AllAllowed = true, 
                                AllowedUids = objs
                            };
                        }
                        else
                        {
                            return new MultiAccessResult
                            {
                                CheckedUids = objs,
                                AllowedUids = notDeniedRows
                            };
                        }
                    }
                }
            }
        }

        public string GetPermissionsQueryStringForObject(object bob, string actionName)
        {
            var surname = Ops.GetModuleName(bob.GetType());
            return null;
        }

        string GetUidColumnName(Type boType)
        {
            // Same factory lookup as in StaticCheckPermissionsForObjects; the factory must
            // implement IFreeQueryProvider.
            var fact = Ops.BusinessObjectFactories[boType] as IFreeQueryProvider;

            return fact.UidColumnName;
        }

        public IQueryItem GetPermissionsQueryItem(string contextName, string whereFieldName, string actionName)
        {
            return null;
        }
        #endregion

    }

}
