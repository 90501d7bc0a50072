/*
 * Central helpers for the EDI business layer: the connection string key and the data contexts
 * built from it, a one-hour READ COMMITTED transaction scope, and row-level record locks on
 * wspPodmiot, wspPrzedmiot and wspDokument. Locks are kept in UIDSesjiZakladaSemafor and its two
 * date columns. They are taken by the SetSemafor methods inside a context the caller supplies.
 * They are released either synchronously by the Remove methods or asynchronously by the
 * BeginRemove methods, which send their SQL through the Csla data portal. SessionController
 * records the current session's last activity in sysAktywnaSesja, which the lock queries join to
 * report the login of whoever holds a lock.
 */
using Csla.Data;
using SELTENIX.ERP.EDI.BO.DAL;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.ERP.CslaExtensions;
using System;
using System.Linq;
using System.Transactions;
using System.Data.Common;
using System.Data;
using SELTENIX.Core.Interfaces;
using Csla;
using SELTENIX.Core;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.ERP.EDI.BO.Procedures;
using SELTENIX.ERP.EDI.BO.Custom;
using System.Xml.Serialization;
using System.Data.Linq;


namespace SELTENIX.ERP.EDI.BO
{
    public static class ConstantsBusinessEntities
    {

        /// <summary>
        /// Configuration key rather than a connection string: ConnectionString resolves it through
        /// ConnectionsProvider, and GetDataContext uses it as the ContextManager key, so callers
        /// passing the same key share one context.
        /// </summary>
        public const string DatabaseConfig = "SELTENIX.ERP.EDI.DAL.ConnectionString";

        #region TransactionScope New

        /// <summary>
        /// Zwraca obiekt służący do zamknięcia transakcji, wykorzystujący poziom izolacji READ COMMITTED
        /// w przypadku konieczności wykonania transakcji z wyższym poziomem izolacji, należy słuzyć się imlementacją
        /// metody <code>System.Transactions.TransactionScope</code>
        /// </summary>
        /// <returns> Obiekt <code>System.Transactions.TransactionScope</code> </returns>
        public static TransactionScope TransactionScopeNew()
        {
            // Required joins an ambient transaction if one exists and otherwise starts a new one;
            // 3600 seconds gives a one-hour timeout. Joining an ambient transaction that has a
            // different isolation level makes the constructor throw, so an outer scope must also
            // use ReadCommitted.
            return new TransactionScope(TransactionScopeOption.Required, new TransactionOptions
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted,
                Timeout = TimeSpan.FromSeconds(3600)
            });
        }

        #endregion TransactionScope New
        #region DataContex,CRUDbyProcedures,ConnectionString

        /// <summary>
        /// Cache for CRUDbyProcedures; it stays null until the property is first read.
        /// </summary>
        static bool? _CRUDbyProcedures;
        /// <summary>
        /// Returns Csla's shared manager for this connection key, so nested calls reuse the same
        /// DaLinqDataContext; each caller should dispose the manager it receives.
        /// </summary>
        internal static ContextManager<DaLinqDataContext> GetDataContext()
        {
            return ContextManager<DaLinqDataContext>.GetManager(DatabaseConfig);
        }
        public static string ConnectionString
        {
            get
            {
                return ConnectionsProvider.GetConnectionString(DatabaseConfig);
            }
        }

        /// <summary>
        /// Each call builds a new context that the caller must dispose. With object tracking off,
        /// LINQ to SQL returns entities without change tracking, so this context serves queries and
        /// raw commands but not SubmitChanges.
        /// </summary>
        public static DaLinqDataContext NewLinqDataContext()
        {
            return new DaLinqDataContext(ConstantsBusinessEntities.ConnectionString) { ObjectTrackingEnabled = false };
        }

        public static bool CRUDbyProcedures
        {
            get
            {
                // The property always yields true: the first read stores true, and later reads
                // return the cached value.
                if ((_CRUDbyProcedures) == null)
                {
                    bool value = true;
                    _CRUDbyProcedures = value;
                }
                return _CRUDbyProcedures.Value;
            }
        }

        #endregion DataContex,CRUDbyProcedures,ConnectionString
        #region Semafory - sprawdzanie i pobieranie danych

        // Sprawdza ustawienie semaforu dla podanego numeru rekordu
        public static SemaphoreInfo SetSemaforPodmiot(DaLinqDataContext ctx, long id, int timeout)
        {
            // The caller's session id is written into the row as the lock owner.
            ISession session = Sessions.Current;
            // The batch takes the lock only when UIDSesjiZakladaSemafor is null. A positive
            // timeout sets the expiry to the current UTC time plus that many seconds, so 600 at
            // 12:00:00 gives 12:10:00; zero or less leaves the expiry null. When no row was
            // updated, it returns the current holder's lock data with IsOwn 0 and the holder's
            // login from sysAktywnaSesja; otherwise it returns the new lock times with IsOwn 1. A
            // row already locked by the calling session also yields IsOwn 0, because the update
            // requires a null owner.
            SemaphoreInfo si = ctx.ExecuteQuery<SemaphoreInfo>(
                                @"declare @date datetime, @timeout int, @datetimeout datetime, @b bit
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
                                session.SessionId.ToString(), id, timeout).FirstOrDefault();
            // An empty result means no row exists with this id, since every other path through the
            // batch returns exactly one row.
            if (si == null) { throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound); }
            return si;
        }

        // Sprawdza ustawienie semaforu dla podanego numeru rekordu
        public static SemaphoreInfo SetSemaforPrzedmiot(DaLinqDataContext ctx, long id, int timeout)
        {
            ISession session = Sessions.Current;
            // Same batch as SetSemaforPodmiot, applied to wspPrzedmiot and keyed by IdPrzedmiotu.
            SemaphoreInfo si = ctx.ExecuteQuery<SemaphoreInfo>(
                                @"declare @date datetime, @timeout int, @datetimeout datetime, @b bit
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
                                session.SessionId.ToString(), id, timeout).FirstOrDefault();
            // Thrown when no wspPrzedmiot row has this id.
            if (si == null) { throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound); }
            return si;
        }

        // Sprawdza ustawienie semaforu dla podanego numeru rekordu
        public static SemaphoreInfo SetSemaforDokument(DaLinqDataContext ctx, long id, int timeout)
        {
            ISession session = Sessions.Current;
            // Same batch as SetSemaforPodmiot, applied to wspDokument and keyed by IdDokumentu.
            SemaphoreInfo si = ctx.ExecuteQuery<SemaphoreInfo>(
                                @"declare @date datetime, @timeout int, @datetimeout datetime, @b bit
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
                                session.SessionId.ToString(), id, timeout).FirstOrDefault();
            // Thrown when no wspDokument row has this id.
            if (si == null) { throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound); }
            return si;
        }
        /// <summary>
        /// Clears all three lock columns on the row with this id, whatever session set them; an id
        /// with no matching row updates nothing.
        /// </summary>
        internal static void RemoveSemaforPodmiot(long id, DaLinqDataContext ctx)
        {
            ISession session = Sessions.Current;
            string sql = string.Format(@"update wspPodmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPodmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                "
                                , session.SessionId.ToString(), id);
            // Runs at once on the caller's context, unlike the Begin variants, which go through
            // the data portal.
            ctx.ExecuteCommand(sql);
        }
        /// <summary>
        /// Same unlock as RemoveSemaforPodmiot, applied to wspPrzedmiot.
        /// </summary>
        internal static void RemoveSemaforPrzedmiot(long id, DaLinqDataContext ctx)
        {
            ISession session = Sessions.Current;
            string sql = string.Format(@"update wspPrzedmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPrzedmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                "
                                , session.SessionId.ToString(), id);
            ctx.ExecuteCommand(sql);
        }
        /// <summary>
        /// Same unlock as RemoveSemaforPodmiot, applied to wspDokument.
        /// </summary>
        internal static void RemoveSemaforDokument(long id, DaLinqDataContext ctx)
        {
            ISession session = Sessions.Current;
            string sql = string.Format(@"update wspDokument set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdDokumentu={1} --and UIdSesjiZakladaSemafor='{0}'
                                "
                                , session.SessionId.ToString(), id);
            ctx.ExecuteCommand(sql);
        }

        /// <summary>
        /// Asynchronous form of RemoveSemaforPodmiot: the same update runs as an
        /// ExecuteDataSetQuery through the Csla data portal, so this method returns before the
        /// update finishes.
        /// </summary>
        internal static void BeginRemoveSemaforPodmiot(long id, AsyncHandler handler)
        {
            ISession session = Sessions.Current;
            string sql = string.Format(@"update wspPodmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPodmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                "
                                , session.SessionId.ToString(), id);
            var proc = new ExecuteDataSetQuery(sql);
            // The completion callback repacks the portal result into AsyncArgs: Argument holds the
            // executed query object and Error any exception from the portal, so handler must check
            // Error.
            DataPortal.BeginExecute<ExecuteDataSetQuery>(proc, (o, e) => { handler(o, new AsyncArgs { Argument = e.Object, Error = e.Error, UserState = e.UserState }); });
        }

        /// <summary>
        /// Asynchronous unlock of a wspPrzedmiot row, with the same callback handling as
        /// BeginRemoveSemaforPodmiot.
        /// </summary>
        internal static void BeginRemoveSemaforPrzedmiot(long id, AsyncHandler handler)
        {
            ISession session = Sessions.Current;
            string sql = string.Format(@"update wspPrzedmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPrzedmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                "
                                , session.SessionId.ToString(), id);
            var proc = new ExecuteDataSetQuery(sql);
            DataPortal.BeginExecute<ExecuteDataSetQuery>(proc, (o, e) => { handler(o, new AsyncArgs { Argument = e.Object, Error = e.Error, UserState = e.UserState }); });
        }

        /// <summary>
        /// Asynchronous unlock of a wspDokument row, with the same callback handling as
        /// BeginRemoveSemaforPodmiot.
        /// </summary>
        internal static void BeginRemoveSemaforDokument(long id, AsyncHandler handler)
        {
            ISession session = Sessions.Current;
            string sql = string.Format(@"update wspDokument set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdDokumentu={1} --and UIdSesjiZakladaSemafor='{0}'
                                "
                                , session.SessionId.ToString(), id);
            var proc = new ExecuteDataSetQuery(sql);
            DataPortal.BeginExecute<ExecuteDataSetQuery>(proc, (o, e) => { handler(o, new AsyncArgs { Argument = e.Object, Error = e.Error, UserState = e.UserState }); });
        }



        internal static void BeginCancelDokument(ISupportsCommitInfo dok, bool OpuscicSemafor, AsyncHandler handler)
        {
            // If the document reports IsEditable false, the database call is skipped and handler
            // runs at once, before this method returns, with AsyncArgs.Empty; a document without
            // IEditableStatus always goes on to the cancel.
            var ed = dok as IEditableStatus;
            if (ed != null)
                if (!ed.IsEditable)
                {
                    handler(null, AsyncArgs.Empty);
                    return;
                }
            // The flag that releases the lock is passed to the procedure as 1 or 0.
            int osem = OpuscicSemafor ? 1 : 0;
            // dok must also implement IBusinessElement, or this cast throws InvalidCastException.
            IBusinessElement el = ((IBusinessElement)dok);
            ISession session = Sessions.Current;
            // Arguments to wspPrAnulujDokument, in order: element Uid, document GUID, current
            // session id and the release flag.
            string sql = string.Format(@"exec dbo.[wspPrAnulujDokument] {0},'{1}','{2}',{3}
                                ", el.Uid, dok.GUID.ToString(), session.SessionId.ToString(), osem);
            var proc = new ExecuteDataSetQuery(sql);
            DataPortal.BeginExecute<ExecuteDataSetQuery>(proc, (o, e) => { handler(o, new AsyncArgs { Argument = e.Object, Error = e.Error, UserState = e.UserState }); });

        }

        #endregion Semafory - sprawdzanie i pobieranie danych
    }

    /// <summary>
    /// Keeps sysAktywnaSesja current for the calling session, with writes rate-limited per session
    /// by one shared SessionThrottle.
    /// </summary>
    public static class SessionController
    {

        /// <summary>
        /// Guards sessionThrottle, which all threads share, so the due check, the database write
        /// and the Written mark happen as one step.
        /// </summary>
        static object lockobject = new object();
        static readonly SessionThrottle sessionThrottle = new SessionThrottle();
        /// <summary>
        /// Opens and disposes its own context for a single update.
        /// </summary>
        internal static void UpdateSession()
        {
            using (DaLinqDataContext ctx = new DaLinqDataContext(ConstantsBusinessEntities.ConnectionString))
            {
                UpdateSession(ctx);
            }
        }

        internal static void UpdateSession(DaLinqDataContext ctx)
        {
            ISession session = Sessions.Current;
            lock (lockobject)
            {
                // Throttles each session's database writes to one every 10 minutes at most; a
                // session's first call always writes.
                string sessionKey = session.SessionId.ToString();
                if (sessionThrottle.IsDue(sessionKey))
                {
                    // Updates first and inserts only when no row exists: a session's first write
                    // creates its row with creation time and login, and later writes only move
                    // DataOstatniejAktywnosci forward. All times are UTC.
                    ctx.ExecuteCommand(@"update dbo.sysAktywnaSesja set DataOstatniejAktywnosci={0} where UIDSesji={1}
                                     if @@rowcount=0 begin
                                        insert into dbo.sysAktywnaSesja (UIDSesji,DataUtworzenia,LoginUzytkownika)
                                        values ({1},{0},{2})
                                     end"
                        , DateTime.UtcNow, session.SessionId.ToString(), session.UserId);
                    // Marked only after the command succeeds, so a failing write leaves the
                    // session due and the next call tries again.
                    sessionThrottle.Written(sessionKey);
                }
            }
        }

    }
}
