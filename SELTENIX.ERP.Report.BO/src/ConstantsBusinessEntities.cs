/*
 * Central data-access helpers for the report business layer. One configuration key feeds the
 * transaction scopes, the LINQ data contexts and the connection string. The rest is row-level
 * locking ("semaphores") on the wspPodmiot, wspPrzedmiot and wspDokument tables. Set methods stamp
 * the current session id and a UTC start and expiry onto a row only when no session holds it, and
 * otherwise report who does. Remove methods clear those columns through a given context, Begin
 * methods do the same asynchronously through the CSLA data portal, and BeginCancelDokument runs a
 * cancel procedure that way; all of them read Sessions.Current.
 */
using System;
using System.Linq;
using System.Transactions;
using Csla;
using Csla.Data;
using SELTENIX.ERP.Report.BO.DAL;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Report.BO
{
    public static class ConstantsBusinessEntities
    {
        /// <summary>
        /// Defines database configuration,
        /// zeby nie zaczarowywac nazuw bo moze ich byc wiele
        /// </summary>
        public const string DatabaseConfig = "SELTENIX.ERP.Report.DAL.ConnectionString";
        /// <summary>
        /// Required joins an ambient transaction if one exists and otherwise starts a new one, at
        /// read-committed isolation with a one-hour timeout (3600 seconds); the caller must call
        /// Complete before disposing it, or the work rolls back.
        /// </summary>
        public static TransactionScope TransactionScopeNew()
        {
            return new TransactionScope(TransactionScopeOption.Required,
                new TransactionOptions
                {
                    IsolationLevel = IsolationLevel.ReadCommitted,
                    Timeout = TimeSpan.FromSeconds(3600)
                });
        }
        /// <summary>
        /// CSLA's ContextManager keys the context by the DatabaseConfig name, so nested callers in
        /// the same context share one DaLinqDataContext until the last manager is disposed; callers
        /// should wrap it in using.
        /// </summary>
        internal static ContextManager<DaLinqDataContext> GetDataContext()
        {
            return ContextManager<DaLinqDataContext>.GetManager(DatabaseConfig);
        }
        /// <summary>
        /// Pobiera parametry polaczenia z baza danych
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                // Turning the configuration key into the actual connection string is left to
                // ConnectionsProvider; this property adds no caching.
                return ConnectionsProvider.GetConnectionString(DatabaseConfig);
            }
        }
        /// <summary>
        /// Pobiera nazwe polaczenia z bazy danych, musi zwracac zawsze nowa intancje objektu bo sesja jest zamykana w programie,
        /// a poniewaz nie wiadomo kiedy lub czy to si wykona przez uzytkownika, objekt MyDataContext o to dba
        /// </summary>
        public static DaLinqDataContext NewLinqDataContext()
        {
            // With tracking off, entities read through this context are not change-tracked, so it
            // suits queries and ExecuteCommand or ExecuteQuery rather than SubmitChanges.
            return new DaLinqDataContext(ConnectionString) { ObjectTrackingEnabled = false };
        }
        /// <summary>
        /// Filled lazily on first read and cached in the backing field; as written it always
        /// resolves to true.
        /// </summary>
        public static bool CRUDbyProcedures { get { if (!_CRUDbyProcedures.HasValue) { bool crud = true; _CRUDbyProcedures = crud; } return _CRUDbyProcedures.Value; } }
        private static bool? _CRUDbyProcedures;


        /// <summary>
        /// Ustawia semafor,info ktory czlowiek pracuje nad obiektem
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="id"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        public static SemaphoreInfo SetSemaforPodmiot(DaLinqDataContext ctx, long id, int timeout)
        {
            // The caller's session id is what gets written into the row as the lock owner, and it
            // is later joined to sysAktywnaSesja to name the holder.
            var session = Sessions.Current;
            // ExecuteQuery sends {0}, {1} and {2} as SQL parameters. The update claims the row
            // only while UIDSesjiZakladaSemafor is null, so @@rowcount 0 means another session
            // holds it, the same session already holds it, or the id is missing. That branch
            // returns the holder's data with IsOwn 0; success returns the new times with IsOwn 1.
            // Example: timeout 300 at 12:00:00 UTC gives LockTimeout 12:05:00, while timeout 0 or
            // less leaves the expiry null.
            var info = ctx.ExecuteQuery<SemaphoreInfo>(@"declare @date datetime, @timeout int, @datetimeout datetime, @b bit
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
                                ", session.SessionId.ToString(), id, timeout).FirstOrDefault();
            // Both SQL branches select exactly one row when the id exists, so null here only means
            // no row with that id.
            if (info == null)
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

            return info;
        }
        /// <summary>
        /// Ustawia semafor,info ktory czlowiek pracuje nad obiektem
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="id"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        public static SemaphoreInfo SetSemaforPrzedmiot(DaLinqDataContext ctx, long id, int timeout)
        {
            var session = Sessions.Current;
            // Same claim-or-report logic as SetSemaforPodmiot, applied to wspPrzedmiot keyed by
            // IdPrzedmiotu.
            var info = ctx.ExecuteQuery<SemaphoreInfo>(@"declare @date datetime, @timeout int, @datetimeout datetime, @b bit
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
                                ", session.SessionId.ToString(), id, timeout).FirstOrDefault();
            // Null means no wspPrzedmiot row has this id, since the lock-held branch still returns
            // that row.
            if (info == null)
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

            return info;
        }
        /// <summary>
        /// Ustawia semafor,info ktory czlowiek pracuje nad objektem
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="id"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        public static SemaphoreInfo SetSemaforDokument(DaLinqDataContext ctx, long id, int timeout)
        {
            var session = Sessions.Current;
            // Same claim-or-report logic, applied to wspDokument keyed by IdDokumentu; callers
            // should check IsOwn before editing.
            var info = ctx.ExecuteQuery<SemaphoreInfo>(@"declare @date datetime, @timeout int, @datetimeout datetime, @b bit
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
            // Null means no wspDokument row has this id.
            if (info == null)
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

            return info;
        }
        /// <summary>
        /// Usuwa semafor
        /// </summary>
        /// <param name="id"></param>
        /// <param name="ctx"></param>
        internal static void RemoveSemaforPodmiot(long id, DaLinqDataContext ctx)
        {
            var session = Sessions.Current;

            // NIE ZAWEZAJ Warunku where , czasem mogla nie ustawic semafora ale wyjfunkcjonowa krok dalej 
            var queryPodmiot = String.Format(@"update wspPodmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPodmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ", session.SessionId.ToString(), id);
            // The session id lands only inside a SQL comment, so the update clears the lock
            // whichever session holds it. It succeeds silently when nothing was locked or the id
            // does not exist.
            ctx.ExecuteCommand(queryPodmiot);
        }

        /// <summary>
        /// Usuwa semafor
        /// </summary>
        /// <param name="id"></param>
        /// <param name="ctx"></param>
        internal static void RemoveSemaforPrzedmiot(long id, DaLinqDataContext ctx)
        {
            var session = Sessions.Current;

            // NIE ZAWEZAJ Warunku where , czasem mogla nie ustawic semafora ale wyjfunkcjonowa krok dalej 
            var queryPrzedmiot = String.Format(@"update wspPrzedmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPrzedmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ", session.SessionId.ToString(), id);
            // Runs within whatever transaction the given context is in, so the release only
            // persists once that transaction commits.
            ctx.ExecuteCommand(queryPrzedmiot);
        }
        /// <summary>
        /// Usuwa semafor
        /// </summary>
        /// <param name="id"></param>
        /// <param name="ctx"></param>
        internal static void RemoveSemaforDokument(long id, DaLinqDataContext ctx)
        {
            var session = Sessions.Current;

            // NIE ZAWEZAJ Warunku where , czasem mogla nie ustawic semafora ale wyjfunkcjonowa krok dalej 
            var queryDokument = String.Format(@"update wspDokument set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdDokumentu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ", session.SessionId.ToString(), id);
            // Unlike the Set methods, this text is built with String.Format and sent as literal
            // SQL; the id is a long, so it is always numeric text.
            ctx.ExecuteCommand(queryDokument);
        }
        /// <summary>
        /// Same update text as RemoveSemaforPodmiot, but sent through the CSLA data portal as an
        /// ExecuteDataSetQuery command; the method returns at once and the handler runs later.
        /// </summary>
        internal static void BeginRemoveSemaforPodmiot(long id, AsyncHandler handler)
        {
            var session = Sessions.Current;
            var query = String.Format(@"update wspPodmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPodmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ", session.SessionId.ToString(), id);
            Procedures.ExecuteDataSetQuery c = new Procedures.ExecuteDataSetQuery(query);
            // The lambda passes CSLA's completion arguments on as AsyncArgs. The handler runs both
            // on success and on failure, so it must inspect Error before using Argument.
            DataPortal.BeginExecute<Procedures.ExecuteDataSetQuery>(c, (o, e) => handler(o, new AsyncArgs
            {
                Argument = e.Object,
                Error = e.Error,
                UserState = e.UserState
            }));
        }

        /// <summary>
        /// Asynchronous counterpart of RemoveSemaforPrzedmiot; like it, the lock is cleared whoever
        /// holds it.
        /// </summary>
        internal static void BeginRemoveSemaforPrzedmiot(long id, AsyncHandler handler)
        {
            var session = Sessions.Current;
            var query = String.Format(@"update wspPrzedmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPrzedmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ", session.SessionId.ToString(), id);
            Procedures.ExecuteDataSetQuery c = new Procedures.ExecuteDataSetQuery(query);
            // Completion is reported only through the handler; nothing is thrown to the caller of
            // this method.
            DataPortal.BeginExecute<Procedures.ExecuteDataSetQuery>(c, (o, e) => handler(o, new AsyncArgs
            {
                Argument = e.Object,
                Error = e.Error,
                UserState = e.UserState
            }));
        }
        /// <summary>
        /// Asynchronous counterpart of RemoveSemaforDokument.
        /// </summary>
        internal static void BeginRemoveSemaforDokument(long id, AsyncHandler handler)
        {
            var session = Sessions.Current;
            var query = String.Format(@"update wspDokument set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdDokumentu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ", session.SessionId.ToString(), id);
            Procedures.ExecuteDataSetQuery c = new Procedures.ExecuteDataSetQuery(query);
            DataPortal.BeginExecute<Procedures.ExecuteDataSetQuery>(c, (o, e) => handler(o, new AsyncArgs
            {
                Argument = e.Object,
                Error = e.Error,
                UserState = e.UserState
            }));
        }
        /// <summary>
        /// Asks the database procedure wspPrAnulujDokument to cancel the document's pending work,
        /// optionally releasing its lock, and reports completion through the handler.
        /// </summary>
        internal static void BeginCancelDokument(ISupportsCommitInfo dok, bool OpuscicSemafor, AsyncHandler handler)
        {
            var ie = dok as IEditableStatus;
            // A document that implements IEditableStatus and reports itself not editable skips the
            // database call. Objects without IEditableStatus always go on to the procedure.
            if (ie != null && !ie.IsEditable)
            {
                // In this case the handler is invoked synchronously, before the method returns,
                // with empty arguments and no error.
                handler(null, AsyncArgs.Empty);
                return;
            }
            // The bool becomes the procedure's last argument: true gives 1 (release the lock),
            // false gives 0.
            var afl = OpuscicSemafor ? 1 : 0;
            // The cast throws InvalidCastException if the document does not also implement
            // IBusinessElement.
            var id = (IBusinessElement)dok;
            var session = Sessions.Current;
            // The arguments are the element Uid unquoted, then the document GUID and the session
            // id as quoted strings, then the flag. For example, with OpuscicSemafor true the call
            // ends in ,1.
            var query = String.Format(@"exec dbo.[wspPrAnulujDokument] {0},'{1}','{2}',{3}
                                ", id.Uid, dok.GUID, session.SessionId, afl);

            Procedures.ExecuteDataSetQuery c = new Procedures.ExecuteDataSetQuery(query);
            DataPortal.BeginExecute<Procedures.ExecuteDataSetQuery>(c, (o, e) => handler(o, new AsyncArgs
            {
                Argument = e.Object,
                Error = e.Error,
                UserState = e.UserState
            }));
        }

    }
}
