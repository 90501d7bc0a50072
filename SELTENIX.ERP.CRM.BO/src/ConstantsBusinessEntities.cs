/*
 * Holds the shared helpers of the CRM business layer: the connection-string name, transaction
 * scopes, LINQ to SQL data contexts, and row locks on the wspPodmiot, wspPrzedmiot and wspDokument
 * tables. A lock lives in three columns of the row itself (session uid, set time, expiry). The
 * SetSemafor methods fill them through a conditional update, and the Remove and BeginRemove
 * methods clear them. The synchronous methods run on a DaLinqDataContext passed in by the caller,
 * so they take part in that context's work. The Begin methods build SQL text, send it through the
 * CSLA data portal and report back through an AsyncHandler. Every lock and cancel method reads the
 * session id from Sessions.Current, so a current session must exist when it is called.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Transactions;
using SELTENIX.ERP.CRM.BO.DAL;
using Csla.Data;

namespace SELTENIX.ERP.CRM.BO
{
    /// <summary>
    /// Klasa pomocnicza zawieraj¹ca sta³e oraz metody globalne
    /// </summary>
    public static class ConstantsBusinessEntities
    {
        /// <summary>
        /// Nazwa konfiguracji polaczenia z baza danych
        /// </summary>
        public const string DatabaseConfig = "SELTENIX.ERP.CRM.DAL.ConnectionString";
        /// <summary>
        /// Zapamietana wartosc flagi CRUDbyProcedures
        /// </summary>
        private static bool? _CRUDbyProcedures;
        /// <summary>
        /// Tworzy obiekt TransactionScope z domyœlnymi ustawieniami i timeoutem na poziomie 1h
        /// </summary>
        /// <returns></returns>
        public static TransactionScope TransactionScopeNew()
        {
            // Required joins an ambient transaction when one exists and starts a new one
            // otherwise. When it joins, the ambient transaction's isolation level must also be
            // ReadCommitted, or the constructor throws ArgumentException. The 3600 s timeout can
            // still be lowered by the machine-wide maximum transaction timeout.
            return new TransactionScope(TransactionScopeOption.Required,
                new TransactionOptions()
                {
                    IsolationLevel = IsolationLevel.ReadCommitted,
                    Timeout = TimeSpan.FromSeconds(3600) //w sekundach
                });
        }
        /// <summary>
        /// Zwraca menad¿era kontekstu dla aktualnie wykonywanej operacji
        /// </summary>
        /// <returns>Obiekt menad¿era kontekstu</returns>
        internal static ContextManager<DaLinqDataContext> GetDataContext()
        {
            // CSLA's ContextManager keys the shared DataContext by this configuration name and
            // counts its references. Nested calls within one operation therefore reuse one context
            // and connection. Every caller must dispose the manager it gets, and the context is
            // closed when the last one is disposed.
            return ContextManager<DaLinqDataContext>.GetManager(DatabaseConfig);
        }
        /// <summary>
        /// Zwraca lancuch polaczenia z baza danych
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                // The name is resolved through ConnectionsProvider on every read; nothing is
                // cached in this class.
                return SELTENIX.Core.Interfaces.Ops.ConnectionsProvider.GetConnectionString(DatabaseConfig);
            }
        }
        /// <summary>
        /// Tworzy nowy obiekt kontekstu DataLINQ
        /// </summary>
        /// <returns>Obiekt kontekstu</returns>
        public static DaLinqDataContext NewLinqDataContext()
        {
            // With object tracking off, the context serves reads only: SubmitChanges would throw,
            // and deferred loading of associations is switched off. The caller owns the new
            // context and must dispose it.
            return new DaLinqDataContext(ConnectionString) { ObjectTrackingEnabled = false };
        }
        /// <summary>
        /// Globalny flag okreœlający, czy w ca³ym CRUD u¿ywamy procedur sk³adowanych, czy zapytañ SQL.
        /// </summary>
        public static bool CRUDbyProcedures
        {
            get
            {
                // The first read stores true, and nothing else in the class assigns the field, so
                // every read returns true.
                if (_CRUDbyProcedures == null)
                {
                    bool val = true;
                    _CRUDbyProcedures = val;
                }
                return _CRUDbyProcedures.Value;
            }
        }
        /// <summary>
        /// Ustawia semafor dla wskazanego podmiotu (jesli to mozliwe) i zwraca informacje o ustawieniu oraz inne informacje
        /// </summary>
        /// <param name="ctx">Aktualny kontekst</param>
        /// <param name="id">Id podmiotu</param>
        /// <returns>Informacje o semaforze</returns>
        public static SemaphoreInfo SetSemaforPodmiot(DaLinqDataContext ctx, long id, int timeout)
        {
            SELTENIX.Core.Interfaces.ISession session = SELTENIX.Core.Interfaces.Sessions.Current;
            // One batch both takes the lock and reports its state. The update succeeds only when
            // no session holds the row, so of two sessions asking for the same id, only one gets
            // rowcount 1. With timeout 0 or less, @datetimeout stays null and the lock has no
            // expiry; for example, timeout 600 set at 12:00:00 UTC expires at 12:10:00. On
            // failure, the holder's set time, session uid, expiry and login (null without a
            // sysAktywnaSesja row) come back with IsOwn 0. A row already locked by the calling
            // session also ends here, with IsOwn 0.
            string sql = @"declare @date datetime, @timeout int, @datetimeout datetime, @b bit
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
                                ";
            // ExecuteQuery turns {0}, {1} and {2} into SQL parameters and fills SemaphoreInfo by
            // matching the column aliases. On success, SessionUid and Owner are not selected, so
            // they are not filled from the result.
            SemaphoreInfo info = ctx.ExecuteQuery<SemaphoreInfo>(sql, session.SessionId.ToString(), id, timeout).FirstOrDefault();
            // An empty result happens only when no row has this IdPodmiotu: the update then
            // touches nothing, and the fallback select returns no rows.
            if (info == null) throw new SELTENIX.Core.Interfaces.LocalizationKeyException(SELTENIX.Core.Interfaces.LocalizationKeys.lkElementNotFound);
            return info;
        }
        /// <summary>
        /// Ustawia semafor dla wskazanego przedmiotu (jesli to mozliwe) i zwraca informacje o ustawieniu oraz inne informacje
        /// </summary>
        /// <param name="ctx">Aktualny kontekst</param>
        /// <param name="id">Id przedmiotu</param>
        /// <returns>Informacje o semaforze</returns>
        public static SemaphoreInfo SetSemaforPrzedmiot(DaLinqDataContext ctx, long id, int timeout)
        {
            SELTENIX.Core.Interfaces.ISession session = SELTENIX.Core.Interfaces.Sessions.Current;
            // This is the same batch as in SetSemaforPodmiot, applied to wspPrzedmiot and keyed by
            // IdPrzedmiotu, with the same no-expiry rule for a timeout of 0 or less.
            string sql = @"declare @date datetime, @timeout int, @datetimeout datetime, @b bit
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
                                ";
            SemaphoreInfo info = ctx.ExecuteQuery<SemaphoreInfo>(sql, session.SessionId.ToString(), id, timeout).FirstOrDefault();
            // An unknown IdPrzedmiotu produces no row and ends here.
            if (info == null) throw new SELTENIX.Core.Interfaces.LocalizationKeyException(SELTENIX.Core.Interfaces.LocalizationKeys.lkElementNotFound);
            return info;
        }
        /// <summary>
        /// Ustawia semafor dla wskazanego dokumentu (jesli to mozliwe) i zwraca informacje o ustawieniu oraz inne informacje
        /// </summary>
        /// <param name="ctx">Aktualny kontekst</param>
        /// <param name="id">Id dokumentu</param>
        /// <returns>Informacje o semaforze</returns>
        public static SemaphoreInfo SetSemaforDokument(DaLinqDataContext ctx, long id, int timeout)
        {
            SELTENIX.Core.Interfaces.ISession session = SELTENIX.Core.Interfaces.Sessions.Current;
            // This is the same batch as in SetSemaforPodmiot, applied to wspDokument and keyed by
            // IdDokumentu.
            string sql = @"declare @date datetime, @timeout int, @datetimeout datetime, @b bit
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
                                ";
            SemaphoreInfo info = ctx.ExecuteQuery<SemaphoreInfo>(sql, session.SessionId.ToString(), id, timeout).FirstOrDefault();
            // An unknown IdDokumentu produces no row and ends here.
            if (info == null) throw new SELTENIX.Core.Interfaces.LocalizationKeyException(SELTENIX.Core.Interfaces.LocalizationKeys.lkElementNotFound);
            return info;
        }
        /// <summary>
        /// Usuwa semafor dla wskazanego podmiotu
        /// </summary>
        /// <param name="id">Id podmiotu</param>
        /// <param name="ctx">Aktualny kontekst</param>
        internal static void RemoveSemaforPodmiot(long id, DaLinqDataContext ctx)
        {
            SELTENIX.Core.Interfaces.ISession session = SELTENIX.Core.Interfaces.Sessions.Current;
            // The values are formatted into the SQL text before it runs. The session id lands only
            // in the trailing SQL comment, so the update clears the lock columns whichever session
            // set them. An unknown id updates nothing and raises no error.
            string sql = string.Format(@"update wspPodmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPodmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ", session.SessionId.ToString(), id);
            // This runs on the caller's context, so the clearing shares that context's connection
            // and any transaction it is in.
            ctx.ExecuteCommand(sql);
        }
        /// <summary>
        /// Usuwa semafor dla wskazanego przedmiotu
        /// </summary>
        /// <param name="id">Id przedmiotu</param>
        /// <param name="ctx">Aktualny kontekst</param>
        internal static void RemoveSemaforPrzedmiot(long id, DaLinqDataContext ctx)
        {
            SELTENIX.Core.Interfaces.ISession session = SELTENIX.Core.Interfaces.Sessions.Current;
            // This is the same unconditional clear as in RemoveSemaforPodmiot, here for
            // wspPrzedmiot by IdPrzedmiotu.
            string sql = string.Format(@"update wspPrzedmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPrzedmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ", session.SessionId.ToString(), id);
            ctx.ExecuteCommand(sql);
        }
        /// <summary>
        /// Usuwa semafor dla wskazanego dokumentu
        /// </summary>
        /// <param name="id">Id dokumentu</param>
        /// <param name="ctx">Aktualny kontekst</param>
        internal static void RemoveSemaforDokument(long id, DaLinqDataContext ctx)
        {
            SELTENIX.Core.Interfaces.ISession session = SELTENIX.Core.Interfaces.Sessions.Current;
            // This is the same unconditional clear as in RemoveSemaforPodmiot, here for
            // wspDokument by IdDokumentu.
            string sql = string.Format(@"update wspDokument set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdDokumentu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ", session.SessionId.ToString(), id);
            ctx.ExecuteCommand(sql);
        }
        /// <summary>
        /// Asynchronicznie usuwa semafor dla wskazanego podmiotu
        /// </summary>
        /// <param name="id">Id podmiotu</param>
        /// <param name="handler">Obsluga zakonczenia operacji</param>
        internal static void BeginRemoveSemaforPodmiot(long id, SELTENIX.Core.Interfaces.AsyncHandler handler)
        {
            SELTENIX.Core.Interfaces.ISession session = SELTENIX.Core.Interfaces.Sessions.Current;
            // The SQL text matches RemoveSemaforPodmiot, but no context is passed in; the text
            // travels inside a command object instead.
            string sql = string.Format(@"update wspPodmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPodmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ", session.SessionId.ToString(), id);
            // The update runs wherever the data portal executes the command, not on a context or
            // transaction of the caller.
            SELTENIX.ERP.CRM.BO.Procedures.ExecuteSqlQuery query = new Procedures.ExecuteSqlQuery(sql);
            // BeginExecute returns at once; the callback below runs when the portal finishes,
            // carrying either the returned command or an error.
            Csla.DataPortal.BeginExecute(
                query,
                delegate(object o, Csla.DataPortalResult<SELTENIX.ERP.CRM.BO.Procedures.ExecuteSqlQuery> e)
                {
                    // Failures are not thrown to the caller; they reach the handler through
                    // AsyncArgs.Error, so handlers must check it. Argument carries the command
                    // object returned by the portal.
                    handler.Invoke(o, new SELTENIX.Core.Interfaces.AsyncArgs() { Argument=e.Object, Error=e.Error, UserState=e.UserState });
                }
            );
        }
        /// <summary>
        /// Asynchronicznie usuwa semafor dla wskazanego przedmiotu
        /// </summary>
        /// <param name="id">Id przedmiotu</param>
        /// <param name="handler">Obsluga zakonczenia operacji</param>
        internal static void BeginRemoveSemaforPrzedmiot(long id, SELTENIX.Core.Interfaces.AsyncHandler handler)
        {
            SELTENIX.Core.Interfaces.ISession session = SELTENIX.Core.Interfaces.Sessions.Current;
            // This is the asynchronous form of RemoveSemaforPrzedmiot; the SQL is identical and is
            // sent through the data portal.
            string sql = string.Format(@"update wspPrzedmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPrzedmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ", session.SessionId.ToString(), id);
            SELTENIX.ERP.CRM.BO.Procedures.ExecuteSqlQuery query = new Procedures.ExecuteSqlQuery(sql);
            Csla.DataPortal.BeginExecute(
                query,
                delegate(object o, Csla.DataPortalResult<SELTENIX.ERP.CRM.BO.Procedures.ExecuteSqlQuery> e)
                {
                    // Errors reach the handler through AsyncArgs.Error, as in
                    // BeginRemoveSemaforPodmiot.
                    handler.Invoke(o, new SELTENIX.Core.Interfaces.AsyncArgs() { Argument = e.Object, Error = e.Error, UserState = e.UserState });
                }
            );
        }
        /// <summary>
        /// Asynchronicznie usuwa semafor dla wskazanego dokumentu
        /// </summary>
        /// <param name="id">Id dokumentu</param>
        /// <param name="handler">Obsluga zakonczenia operacji</param>
        internal static void BeginRemoveSemaforDokument(long id, SELTENIX.Core.Interfaces.AsyncHandler handler)
        {
            SELTENIX.Core.Interfaces.ISession session = SELTENIX.Core.Interfaces.Sessions.Current;
            // This is the asynchronous form of RemoveSemaforDokument; the SQL is identical and is
            // sent through the data portal.
            string sql = string.Format(@"update wspDokument set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdDokumentu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ", session.SessionId.ToString(), id);
            SELTENIX.ERP.CRM.BO.Procedures.ExecuteSqlQuery query = new Procedures.ExecuteSqlQuery(sql);
            Csla.DataPortal.BeginExecute(
                query,
                delegate(object o, Csla.DataPortalResult<SELTENIX.ERP.CRM.BO.Procedures.ExecuteSqlQuery> e)
                {
                    // Errors reach the handler through AsyncArgs.Error, as in
                    // BeginRemoveSemaforPodmiot.
                    handler.Invoke(o, new SELTENIX.Core.Interfaces.AsyncArgs() { Argument = e.Object, Error = e.Error, UserState = e.UserState });
                }
            );
        }
        /// <summary>
        /// Asynchronicznie anuluje zmiany wskazanego dokumentu
        /// </summary>
        internal static void BeginCancelDokument(SELTENIX.Core.Interfaces.ISupportsCommitInfo dok, bool OpuscicSemafor, SELTENIX.Core.Interfaces.AsyncHandler handler)
        {
            // A document that exposes IEditableStatus and reports itself not editable is skipped:
            // the handler is called synchronously with AsyncArgs.Empty, and nothing reaches the
            // database. An object without that interface always goes on to the procedure.
            SELTENIX.Core.Interfaces.IEditableStatus eds = dok as SELTENIX.Core.Interfaces.IEditableStatus;
            if (eds != null && !eds.IsEditable)
            {
              // The return right after this call means the handler runs exactly once on this path.
              handler(null, SELTENIX.Core.Interfaces.AsyncArgs.Empty);
              return;
            }

            // The procedure gets the flag as an integer: OpuscicSemafor true becomes 1, and false
            // becomes 0.
            int opusc = OpuscicSemafor ? 1 : 0;
            // This is a direct cast, so a dok that does not also implement IBusinessElement throws
            // InvalidCastException here, before any SQL is built.
            SELTENIX.Core.Interfaces.IBusinessElement be = (SELTENIX.Core.Interfaces.IBusinessElement)dok;
            SELTENIX.Core.Interfaces.ISession session = SELTENIX.Core.Interfaces.Sessions.Current;
            // The arguments, in order, are the element Uid unquoted, the document GUID and the
            // session id as quoted strings, and then the flag. With OpuscicSemafor true, the call
            // ends in ,1.
            string sql = string.Format(@"exec dbo.[wspPrAnulujDokument] {0},'{1}','{2}',{3}
                                ", be.Uid, dok.GUID.ToString(), session.SessionId.ToString(), opusc);
            SELTENIX.ERP.CRM.BO.Procedures.ExecuteSqlQuery query = new Procedures.ExecuteSqlQuery(sql);

            // The procedure call is sent through the data portal in the same way as the
            // asynchronous lock removal.
            Csla.DataPortal.BeginExecute(
                query,
                delegate(object o, Csla.DataPortalResult<SELTENIX.ERP.CRM.BO.Procedures.ExecuteSqlQuery> e)
                {
                    // Errors from the procedure arrive in AsyncArgs.Error rather than as
                    // exceptions, and the handler is invoked on success and on failure.
                    handler.Invoke(o, new SELTENIX.Core.Interfaces.AsyncArgs() { Argument = e.Object, Error = e.Error, UserState = e.UserState });
                }
            );
        }
    }
}
