/*
 * Central helpers for the Sta business objects: the connection-string key and the data contexts
 * built from it, a standard transaction scope, and row-level "semaphore" locks on wspPodmiot,
 * wspPrzedmiot and wspDokument rows. A lock is taken by writing the current session's id, a UTC
 * start time and an optional expiry into the row, but only when no session is recorded there yet.
 * It is released by nulling those columns again, either synchronously on the caller's context or
 * asynchronously through ExecuteDataSetQuery and the data portal. Sessions.Current links each lock
 * to a sysAktywnaSesja row, which is how a competing holder's login is reported.
 */
using System;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Transactions;
using Csla;
using Csla.Data;
using SELTENIX.ERP.Sta.BO.DAL;
using SELTENIX.ERP.Sta.BO.Procedures;
using SELTENIX.Core.Interfaces;



namespace SELTENIX.ERP.Sta.BO {
    public static class ConstantsBusinessEntities {
        /// <summary>
        /// A configuration key, not the connection string itself; ConnectionString and
        /// GetDataContext resolve it each time they are used.
        /// </summary>
        public const string DatabaseConfig = "SELTENIX.ERP.Sta.DAL.ConnectionString";
        
        /// <summary>
        /// Required joins an ambient transaction when one exists and otherwise starts a new one;
        /// the 3600 s timeout gives the scope one hour before it aborts.
        /// </summary>
        public static TransactionScope TransactionScopeNew() {
            return new TransactionScope(TransactionScopeOption.Required,
                new TransactionOptions {
                                           IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted,
                                           Timeout = TimeSpan.FromSeconds(3600)
                                       });
        }
        

        /// <summary>
        /// Null until the CRUDbyProcedures getter first runs.
        /// </summary>
        private static bool? _CRUDbyProcedures;
        /// <summary>
        /// CSLA's ContextManager is keyed by the DatabaseConfig name, so nested callers in the same
        /// context share one DaLinqDataContext instead of each opening their own.
        /// </summary>
        internal static ContextManager<DaLinqDataContext> GetDataContext()
        {
            return ContextManager<DaLinqDataContext>.GetManager(DatabaseConfig);
        }

        /// <summary>
        /// When set, the status records' factories and saves do nothing.
        /// </summary>
        public static bool IgnoreBusinessRules;

        /// <summary>
        /// Looked up through Ops.ConnectionsProvider on every read and not cached here.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                return Ops.ConnectionsProvider.GetConnectionString(DatabaseConfig);
            }
        }

        /// <summary>
        /// With object tracking off, loaded entities are not change-tracked, so this context serves
        /// reads and direct ExecuteQuery or ExecuteCommand calls, not SubmitChanges.
        /// </summary>
        public static DaLinqDataContext NewLinqDataContext()
        {
            return new DaLinqDataContext(ConnectionString) { ObjectTrackingEnabled = false };
        }

        /// <summary>
        /// The first read stores true in the backing field, so this getter returns true from then
        /// on.
        /// </summary>
        public static bool CRUDbyProcedures
        {
            get
            {
                if (!_CRUDbyProcedures.HasValue)
                {
                    _CRUDbyProcedures = true;
                }
                return (_CRUDbyProcedures ?? false);
            }
        }

        public static SemaphoreInfo SetSemaforPodmiot(DaLinqDataContext ctx, long id, int timeout) {
            var ses = Sessions.Current;

            // A row already locked by this same session also fails the UPDATE, so a repeated call
            // returns IsOwn 0 with this session's own id as SessionUid.
            var rs =
                ctx.ExecuteQuery<SemaphoreInfo>(@"declare @date datetime, @timeout int, @datetimeout datetime, @b bit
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
                                ",
                             ses.SessionId.ToString(),
                             id, timeout);

            // An empty result means no row has this IdPodmiotu: the UPDATE changed nothing and the
            // fallback SELECT found nothing. This is reported as lkElementNotFound.
            var ret = rs.FirstOrDefault();
            if (ret == null)
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
            return ret;
        }

        /// <summary>
        /// Same lock protocol as SetSemaforPodmiot, applied to the wspPrzedmiot row whose
        /// IdPrzedmiotu equals id.
        /// </summary>
        public static SemaphoreInfo SetSemaforPrzedmiot(DaLinqDataContext ctx, long id, int timeout)
        {
            var ses = Sessions.Current;

            var rs =
                ctx.ExecuteQuery<SemaphoreInfo>(@"declare @date datetime, @timeout int, @datetimeout datetime, @b bit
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
                                ",
                             ses.SessionId.ToString(),
                             id, timeout);

            var ret = rs.FirstOrDefault();
            if (ret == null)
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
            return ret;
        }

        /// <summary>
        /// Same lock protocol for wspDokument, keyed by IdDokumentu; IsOwn tells the caller whether
        /// it now holds the lock or must show the returned Owner.
        /// </summary>
        public static SemaphoreInfo SetSemaforDokument(DaLinqDataContext ctx, long id, int timeout)
        {
            var ses = Sessions.Current;

            var rs =
                ctx.ExecuteQuery<SemaphoreInfo>(@"declare @date datetime, @timeout int, @datetimeout datetime, @b bit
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
                                ",
                             ses.SessionId.ToString(),
                             id, timeout);

            // An empty result means no wspDokument row has this id.
            var ret = rs.FirstOrDefault();
            if (ret == null)
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
            return ret;
        }

        
        /// <summary>
        /// Clears all three lock columns of the wspPodmiot row, whichever session set them. The
        /// statement runs on ctx, so it joins that context's connection and transaction.
        /// </summary>
        internal static void RemoveSemaforPodmiot(long id, DaLinqDataContext ctx) {
            var ses = Sessions.Current;
            var stm =
                String.Format(
                              @"update wspPodmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPodmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ",
                              ses.SessionId.ToString(), id);


            ctx.ExecuteCommand(stm);
        }

        /// <summary>
        /// Same release for wspPrzedmiot; an id with no row updates nothing and raises no error.
        /// </summary>
        internal static void RemoveSemaforPrzedmiot(long id, DaLinqDataContext ctx)
        {
            var ses = Sessions.Current;
            var stm =
                String.Format(
                              @"update wspPrzedmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPrzedmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ",
                              ses.SessionId.ToString(), id);


            ctx.ExecuteCommand(stm);
        }

        /// <summary>
        /// Same release for wspDokument.
        /// </summary>
        internal static void RemoveSemaforDokument(long id, DaLinqDataContext ctx)
        {
            var ses = Sessions.Current;
            var stm =
                String.Format(
                              @"update wspDokument set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdDokumentu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ",
                              ses.SessionId.ToString(), id);


            ctx.ExecuteCommand(stm);
        }

        /// <summary>
        /// This runs the same UPDATE through ExecuteDataSetQuery on the data portal, so it uses its
        /// own connection and is outside any caller transaction. The portal result is repacked into
        /// AsyncArgs, with the command as Argument and any failure in Error.
        /// </summary>
        internal static void BeginRemoveSemaforPodmiot(long id, AsyncHandler handler)
        {
            var ses = Sessions.Current;
            var stm =
                String.Format(
                              @"update wspPodmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPodmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ",
                              ses.SessionId.ToString(), id);
            var cmd = new ExecuteDataSetQuery(stm);
            DataPortal.BeginExecute(cmd, (o, e) =>
                handler.Invoke(o, new AsyncArgs { Argument = e.Object, Error = e.Error, UserState = e.UserState })
                );         
        }

        /// <summary>
        /// Asynchronous release for wspPrzedmiot, with the same AsyncArgs repacking as
        /// BeginRemoveSemaforPodmiot.
        /// </summary>
        internal static void BeginRemoveSemaforPrzedmiot(long id, AsyncHandler handler)
        {
            var ses = Sessions.Current;
            var stm =
                String.Format(
                              @"update wspPrzedmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPrzedmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ",
                              ses.SessionId.ToString(), id);
            var cmd = new ExecuteDataSetQuery(stm);
            DataPortal.BeginExecute(cmd, (o, e) =>
                                         handler.Invoke(o, new AsyncArgs { Argument = e.Object, Error = e.Error, UserState = e.UserState })
                );
        }

        /// <summary>
        /// Asynchronous release for wspDokument, with the same AsyncArgs repacking as
        /// BeginRemoveSemaforPodmiot.
        /// </summary>
        internal static void BeginRemoveSemaforDokument(long id, AsyncHandler handler)
        {
            var ses = Sessions.Current;
            var stm =
                String.Format(
                              @"update wspDokument set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdDokumentu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ",
                              ses.SessionId.ToString(), id);
            var cmd = new ExecuteDataSetQuery(stm);
            DataPortal.BeginExecute(cmd, (o, e) =>
                                         handler.Invoke(o, new AsyncArgs { Argument = e.Object, Error = e.Error, UserState = e.UserState })
                );
        }

        /// <summary>
        /// Cancels a document by calling wspPrAnulujDokument with its Uid as a long, its GUID, the
        /// current session id, and OpuscicSemafor as 1 or 0.
        /// </summary>
        internal static void BeginCancelDokument(ISupportsCommitInfo dok, bool OpuscicSemafor, AsyncHandler handler)
        {
            // A document that reports IsEditable false never reaches the database; instead the
            // handler is called at once, synchronously, with AsyncArgs.Empty. Objects that do not
            // implement IEditableStatus always go on to the call.
            var editable = dok as IEditableStatus;
            if (editable != null && !editable.IsEditable)
            {
                handler.Invoke(null, AsyncArgs.Empty);
                return;
            }
            var zw = OpuscicSemafor ? 1 : 0;            
            // dok must also implement IBusinessElement; otherwise this cast throws
            // InvalidCastException before anything runs.
            var dk = (IBusinessElement)dok;
            var ses = Sessions.Current;
            var stm =
                String.Format(
                              @"exec dbo.[wspPrAnulujDokument] {0},'{1}','{2}',{3}
                                ",
                              (long)dk.Uid, dok.GUID, ses.SessionId.ToString(), zw);
            var cmd = new ExecuteDataSetQuery(stm);
            DataPortal.BeginExecute(cmd, (o, e) =>
                                         handler.Invoke(o, new AsyncArgs { Argument = e.Object, Error = e.Error, UserState = e.UserState })
                );
        }
    }
}
