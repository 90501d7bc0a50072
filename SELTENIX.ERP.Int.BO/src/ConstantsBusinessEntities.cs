/*
 * Shared database helpers for the integration business objects. A fixed configuration key resolves
 * the connection string, from which LINQ to SQL contexts are made, either shared through a CSLA
 * context manager or created standalone and read-only. The Semafor part takes and releases per-row
 * session locks on wspPodmiot, wspPrzedmiot and wspDokument by writing the current session's id
 * and UTC times into lock columns. The synchronous methods run on a caller-supplied context, while
 * the Begin methods build SQL text and send it through the CSLA data portal, reporting back
 * through an AsyncHandler. A document can also be cancelled asynchronously through a stored
 * procedure.
 */
using System;
using System.Linq;
using SELTENIX.ERP.Int.BO.DAL;
using System.Data.Linq;
using System.Data;
using System.Data.SqlClient;
using Csla.Data;
using Csla;
using System.Transactions;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Int.BO
{
    public static class ConstantsBusinessEntities
    {
        /// <summary>
        /// A configuration key, not a connection string: ConnectionString and GetDataContext both
        /// pass it on to look up the real connection.
        /// </summary>
        public const String DatabaseConfig = "SELTENIX.ERP.Int.DAL.ConnectionString";
        /// <summary>
        /// The caller must call Complete and dispose the returned scope. Required joins an ambient
        /// transaction when one exists instead of starting a new one, so nested scopes commit or
        /// roll back together. Reads see only committed data, and the scope is allowed 3600
        /// seconds, one hour.
        /// </summary>
        public static TransactionScope TransactionScopeNew()
        {
            return new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted,
                Timeout = TimeSpan.FromSeconds(3600)
            });
        }

        #region DataContext
        internal static ContextManager<DaLinqDataContext> GetDataContext()
        {
            // GetManager hands out a manager keyed by the config name, so nested callers in the
            // same context share one DataContext; dispose the manager, usually with using, to
            // release it.
            return ContextManager<DaLinqDataContext>.GetManager(ConstantsBusinessEntities.DatabaseConfig);
        }
        public static string ConnectionString
        {
            // Looked up on every read; nothing is cached here.
            get { return SELTENIX.Core.Interfaces.Ops.ConnectionsProvider.GetConnectionString(DatabaseConfig); }
        }

        /// <summary>
        /// The caller owns the returned context and must dispose it.
        /// </summary>
        public static DaLinqDataContext NewLinqDataContext()
        {
            DaLinqDataContext dc = new DaLinqDataContext(ConnectionString);
            // With tracking off the context can only read: loaded entities are not change-tracked
            // and SubmitChanges throws.
            dc.ObjectTrackingEnabled = false;
            return dc;
        }

        #endregion
        #region CRUD DB utilities
        /// <summary>
        /// Null until CRUDbyProcedures is first read, then holds the cached result.
        /// </summary>
        private static bool? _CRUDbyProcedures;
        public static bool CRUDbyProcedures
        {
            get
            {
                // Computed on the first read only; later reads return the cached value.
                if (_CRUDbyProcedures == null)
                {
                    bool bCrud = true;

                    _CRUDbyProcedures = bCrud;
                }


                return _CRUDbyProcedures.Value;
            }
        }
        #endregion
        #region Semafor
        /// <summary>
        /// Tries to lock the wspPodmiot row with IdPodmiotu = id for the current session in one SQL
        /// batch and returns what the batch selects. ExecuteQuery sends {0}, {1} and {2} as query
        /// parameters rather than pasting them into the text.
        /// </summary>
        public static SemaphoreInfo SetSemaforPodmiot(DaLinqDataContext ctx, long id, int timeout)
        {
            ISession session = Sessions.Current;
            // The update matches only while no session holds the lock, so @@rowcount shows whether
            // this call took it. With timeout 600 at 10:00:00 UTC the expiry is 10:10:00; with
            // timeout 0 or less @datetimeout stays null and no expiry is stored. On success IsOwn
            // is 1 and SessionUid and Owner are not selected. Otherwise the holder's session,
            // login and times come back with IsOwn 0, even when this same session already holds
            // the lock.
            SemaphoreInfo ret = ctx.ExecuteQuery<SemaphoreInfo>(@"declare @date datetime, @timeout int, @datetimeout datetime, @b bit
                                                 set @date=getutcdate()
                                                 set @timeout={2}
                                                 if @timeout>0
                                                    set @datetimeout = dateadd(ss,@timeout,@date)
                                                 update wspPodmiot set UIDSesjiZakladaSemafor={0},DataZakladaniaSemafor=@date,DataWygasnieciaSemafor=@datetimeout where IdPodmiotu={1} and UIDSesjiZakladaSemafor is null
                                                 if @@rowcount=0 begin
                                                    set @b=0
                                                    select o.DataZakladaniaSemafor LockDateTime, o.UIDSesjiZakladaSemafor SessionUid, o.DataWygasnieciaSemafor LockTimeout, @b IsOwn, s.LoginUzytkownika Owner
                                                    from wspPodmiot o
                                                    left join sysAktywnaSesja s on s.UIDSesji=o.UIDSesjiZakladaSemafor
                                                    where o.IdPodmiotu={1}
                                                 end else begin
                                                    set @b=1
                                                    select @date LockDateTime, @datetimeout LockTimeout, @b IsOwn
                                                 end
                                ", session.SessionId.ToString(), id,timeout).FirstOrDefault();
            // A missing row also leaves @@rowcount at 0, but then the fallback select finds
            // nothing, so null means the id does not exist.
            if (ret == null) throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
            return ret;
        }

        /// <summary>
        /// Same batch as SetSemaforPodmiot, applied to wspPrzedmiot keyed by IdPrzedmiotu; results
        /// and the not-found exception follow the same rules.
        /// </summary>
        public static SemaphoreInfo SetSemaforPrzedmiot(DaLinqDataContext ctx, long id, int timeout)
        {
            ISession session = Sessions.Current;
            SemaphoreInfo ret = ctx.ExecuteQuery<SemaphoreInfo>(@"declare @date datetime, @timeout int, @datetimeout datetime, @b bit
                                                 set @date=getutcdate()
                                                 set @timeout={2}
                                                 if @timeout>0
                                                    set @datetimeout = dateadd(ss,@timeout,@date)
                                                 update wspPrzedmiot set UIDSesjiZakladaSemafor={0},DataZakladaniaSemafor=@date,DataWygasnieciaSemafor=@datetimeout where IdPrzedmiotu={1} and UIDSesjiZakladaSemafor is null
                                                 if @@rowcount=0 begin
                                                    set @b=0
                                                    select o.DataZakladaniaSemafor LockDateTime, o.UIDSesjiZakladaSemafor SessionUid, o.DataWygasnieciaSemafor LockTimeout, @b IsOwn, s.LoginUzytkownika Owner
                                                    from wspPrzedmiot o
                                                    left join sysAktywnaSesja s on s.UIDSesji=o.UIDSesjiZakladaSemafor
                                                    where o.IdPrzedmiotu={1}
                                                 end else begin
                                                    set @b=1
                                                    select @date LockDateTime, @datetimeout LockTimeout, @b IsOwn
                                                 end
                                ", session.SessionId.ToString(), id,timeout).FirstOrDefault();
            if (ret == null) throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
            return ret;
        }

        /// <summary>
        /// Same batch as SetSemaforPodmiot, applied to wspDokument keyed by IdDokumentu.
        /// </summary>
        public static SemaphoreInfo SetSemaforDokument(DaLinqDataContext ctx, long id, int timeout)
        {
            ISession session = Sessions.Current;
            SemaphoreInfo ret = ctx.ExecuteQuery<SemaphoreInfo>(@"declare @date datetime, @timeout int, @datetimeout datetime, @b bit
                                                 set @date=getutcdate()
                                                 set @timeout={2}
                                                 if @timeout>0
                                                    set @datetimeout = dateadd(ss,@timeout,@date)
                                                 update wspDokument set UIDSesjiZakladaSemafor={0},DataZakladaniaSemafor=@date,DataWygasnieciaSemafor=@datetimeout where IdDokumentu={1} and UIDSesjiZakladaSemafor is null
                                                 if @@rowcount=0 begin
                                                    set @b=0
                                                    select o.DataZakladaniaSemafor LockDateTime, o.UIDSesjiZakladaSemafor SessionUid, o.DataWygasnieciaSemafor LockTimeout, @b IsOwn, s.LoginUzytkownika Owner
                                                    from wspDokument o
                                                    left join sysAktywnaSesja s on s.UIDSesji=o.UIDSesjiZakladaSemafor
                                                    where o.IdDokumentu={1}
                                                 end else begin
                                                    set @b=1
                                                    select @date LockDateTime, @datetimeout LockTimeout, @b IsOwn
                                                 end
                                ", session.SessionId.ToString(), id, timeout).FirstOrDefault();
            if (ret == null) throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
            return ret;
        }

        /// <summary>
        /// Clears all three lock columns of the matching wspPodmiot row at once on ctx's
        /// connection, so it runs inside any transaction that connection has joined.
        /// </summary>
        internal static void RemoveSemaforPodmiot(long id, DaLinqDataContext ctx)
        {
            ISession session = Sessions.Current;
            var sql = @"update wspPodmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPodmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ";
            ctx.ExecuteCommand(sql, session.SessionId.ToString(), id);
        }

        /// <summary>
        /// Same as RemoveSemaforPodmiot, for the wspPrzedmiot row keyed by IdPrzedmiotu.
        /// </summary>
        internal static void RemoveSemaforPrzedmiot(long id, DaLinqDataContext ctx)
        {
            ISession session = Sessions.Current;
            var sql = @"update wspPrzedmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPrzedmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ";
            ctx.ExecuteCommand(sql, session.SessionId.ToString(), id);
        }

        /// <summary>
        /// Same as RemoveSemaforPodmiot, for the wspDokument row keyed by IdDokumentu.
        /// </summary>
        internal static void RemoveSemaforDokument(long id, DaLinqDataContext ctx)
        {
            ISession session = Sessions.Current;
            var sql = @"update wspDokument set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdDokumentu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ";
            ctx.ExecuteCommand(sql, session.SessionId.ToString(), id);
        }

        /// <summary>
        /// Asynchronous form of RemoveSemaforPodmiot. The SQL is built with String.Format, so id is
        /// written into the text and not sent as a parameter, then an ExecuteDataSetQuery command
        /// runs it through the data portal. The method returns before the update runs, and handler
        /// is called later.
        /// </summary>
        internal static void BeginRemoveSemaforPodmiot(long id, SELTENIX.Core.Interfaces.AsyncHandler handler)
        {
            ISession session = Sessions.Current;
            #region sql
            var sql = String.Format(@"update wspPodmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPodmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ",
                session.SessionId.ToString(), id);
            #endregion
            var proc = new Int.BO.Procedures.ExecuteDataSetQuery(sql);
            // Copies the CSLA result into AsyncArgs, so handler receives the command as Argument,
            // or Error when the execution failed.
            DataPortal.BeginExecute<SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery>(proc, (o, e) => {
                handler(o, new SELTENIX.Core.Interfaces.AsyncArgs() { Argument = e.Object, Error = e.Error, UserState = e.UserState });
            });
        }

        /// <summary>
        /// Asynchronous form of RemoveSemaforPrzedmiot, built and reported the same way as
        /// BeginRemoveSemaforPodmiot.
        /// </summary>
        internal static void BeginRemoveSemaforPrzedmiot(long id, SELTENIX.Core.Interfaces.AsyncHandler handler)
        {
            ISession session = Sessions.Current;
            #region sql
            var sql = String.Format(@"update wspPrzedmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPrzedmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ",
                session.SessionId.ToString(), id);
            #endregion
            var proc = new SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery(sql);
            DataPortal.BeginExecute<SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery>(proc, (o, e) => {
                handler(o, new SELTENIX.Core.Interfaces.AsyncArgs() { Argument = e.Object, Error = e.Error, UserState = e.UserState });
            });
        }

        /// <summary>
        /// Asynchronous form of RemoveSemaforDokument, built and reported the same way as
        /// BeginRemoveSemaforPodmiot.
        /// </summary>
        internal static void BeginRemoveSemaforDokument(long id, SELTENIX.Core.Interfaces.AsyncHandler handler)
        {
            ISession session = Sessions.Current;
            #region sql
            var sql = String.Format(@"update wspDokument set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdDokumentu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ",
                session.SessionId.ToString(), id);
            #endregion
            var proc = new SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery(sql);
            DataPortal.BeginExecute<SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery>(proc, (o, e) => {
                handler(o, new SELTENIX.Core.Interfaces.AsyncArgs() { Argument = e.Object, Error = e.Error, UserState = e.UserState });
            });
        }

        /// <summary>
        /// Cancels a document asynchronously through wspPrAnulujDokument, passing its Uid, its
        /// GUID, the current session id and OpuscicSemafor as 1 or 0.
        /// </summary>
        internal static void BeginCancelDokument(ISupportsCommitInfo dok, bool OpuscicSemafor, SELTENIX.Core.Interfaces.AsyncHandler handler)
        {
            var nentable = dok as IEditableStatus;
            // A document that reports itself not editable stops here: handler runs at once,
            // synchronously, with a null sender and AsyncArgs.Empty, and no SQL is sent. Objects
            // without IEditableStatus go on to the procedure.
            if (nentable!=null && !nentable.IsEditable)
            {
                handler(null, SELTENIX.Core.Interfaces.AsyncArgs.Empty);
                return;
            }
            var sl = OpuscicSemafor ? 1 : 0; 
            // Hard cast: a dok that is not also an IBusinessElement throws InvalidCastException
            // here, before anything is sent.
            var dok2 = (Core.Interfaces.IBusinessElement)dok;
            ISession session = Sessions.Current;
            #region sql
            // The GUID and session id are quoted as strings while Uid and the flag are bare
            // numbers, e.g. Uid 42 with the flag set gives exec dbo.[wspPrAnulujDokument]
            // 42,'…','…',1.
            var sql = String.Format(@"exec dbo.[wspPrAnulujDokument] {0},'{1}','{2}',{3}
                                ", (long)dok2.Uid, dok.GUID.ToString(), session.SessionId.ToString(),sl);
            #endregion
            var proc = new SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery(sql);
            // Same result adaptation as the Begin remove methods.
            DataPortal.BeginExecute<SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery>(proc, (o, e) =>
            {
                handler(o, new SELTENIX.Core.Interfaces.AsyncArgs() { Argument = e.Object, Error = e.Error, UserState = e.UserState });
            });
        }
        #endregion
    }
}
