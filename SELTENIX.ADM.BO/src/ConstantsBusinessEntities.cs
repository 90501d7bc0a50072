/*
 * Provides the business layer's database access: a connection string and LINQ to SQL contexts
 * resolved from one configuration key, row locks on the wspPodmiot, wspPrzedmiot and wspDokument
 * tables, and document cancellation through a stored procedure. A lock is a set of columns on the
 * row that names the holding session, with a claim time and an optional expiry time. The Set
 * methods claim it for the current session, and the Remove and BeginRemove methods clear it on a
 * given context or through the Csla data portal. SessionController keeps sysAktywnaSesja rows up
 * to date, and the lock queries join to those rows to report which login holds a lock.
 */
using System;
using System.Linq;
using Csla.Data;
using Csla; 
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using System.Transactions;
using SELTENIX.ADM.BO;
using SELTENIX.ADM.BO.DAL;
using System.Data.SqlClient;
using SELTENIX.ADM.BO.Procedures;

namespace SELTENIX.ADM.BO
{
    static class ConstantsBusinessEntities
    {
		/// <summary>
		/// This is the key passed to ConnectionsProvider and ContextManager, not the connection
		/// string itself.
		/// </summary>
		public const string DatabaseConfig = "SELTENIX.ADM.DAL.ConnectionString";
		
		/// <summary>
		/// Stays null until CRUDbyProcedures is first read, and then caches the result. Nothing
		/// synchronizes the first read, so two threads may both run the hook, but they store the
		/// same value.
		/// </summary>
		static bool? _CRUDbyProcedures = null;

		/// <summary>
		/// Csla's ContextManager shares one data context per key among nested callers and disposes
		/// it when the outermost manager is disposed, so callers should wrap it in using.
		/// </summary>
		internal static ContextManager<DaLinqDataContext> GetDataContext()
        {
            return ContextManager<DaLinqDataContext>.GetManager(DatabaseConfig);
        }

		/// <summary>
		/// Resolved through the provider on every read, not cached here.
		/// </summary>
		public static string ConnectionString
		{
			get
			{
				return SELTENIX.Core.Interfaces.Ops.ConnectionsProvider.GetConnectionString(DatabaseConfig); 
			}
		}	
		
		/// <summary>
		/// With object tracking off, entities read through this context cannot be submitted back
		/// with SubmitChanges, so it suits reads and direct ExecuteQuery or ExecuteCommand calls.
		/// </summary>
		public static DaLinqDataContext NewLinqDataContext()
		{
			return new DaLinqDataContext(ConnectionString) { ObjectTrackingEnabled = false };
		}

		/// <summary>
		/// Starts from true, lets OnCRUDbyProceduresBefore overwrite it, then caches it. Because
		/// that hook sets false, this property currently always returns false.
		/// </summary>
		public static bool CRUDbyProcedures
		{
			get
			{
				if (_CRUDbyProcedures == null)
				{
					bool b = true;
					OnCRUDbyProceduresBefore(ref b);
					_CRUDbyProcedures = b;
				}
				return (bool)_CRUDbyProcedures;
			}
		}

		#region SemaphoreOpen

        /// <summary>
        /// Claims the lock on a wspPodmiot row in one conditional update, which succeeds only while
        /// the session column is null. The {n} placeholders become SQL parameters through
        /// ExecuteQuery. A positive timeout sets the expiry; for example, 30 at 12:00:00 UTC gives
        /// 12:00:30, while zero or a negative value leaves it null. The update ignores the stored
        /// expiry, so an expired lock still blocks until it is cleared. On success the query
        /// returns IsOwn 1 with no SessionUid or Owner. Otherwise it returns the holder's session
        /// and login with IsOwn 0, even when the holder is this same session.
        /// </summary>
        public static SemaphoreInfo SetSemaforPodmiot(DaLinqDataContext ctx, Int64 id, int timeout)
        {
            var session = Sessions.Current;
                SemaphoreInfo semaphore = ctx.ExecuteQuery<SemaphoreInfo>(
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
                            session.SessionId.ToString(),
                            id,
                            timeout
                    ).FirstOrDefault();

                // Null only when no row has that id, because both branches of the query otherwise
                // return exactly one row.
                if (semaphore == null)
                    throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

                return semaphore;
        }

        /// <summary>
        /// Same claim and result shape as SetSemaforPodmiot, applied to wspPrzedmiot keyed by
        /// IdPrzedmiotu.
        /// </summary>
        public static SemaphoreInfo SetSemaforPrzedmiot(DaLinqDataContext ctx, Int64 id, int timeout)
        {
            var session = Sessions.Current;
                SemaphoreInfo semaphore = ctx.ExecuteQuery<SemaphoreInfo>(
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
                            session.SessionId.ToString(),
                            id,
                            timeout
                    ).FirstOrDefault();

                if (semaphore == null)
                    throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

                return semaphore;
        }

        /// <summary>
        /// Same claim and result shape as SetSemaforPodmiot, applied to wspDokument keyed by
        /// IdDokumentu.
        /// </summary>
        public static SemaphoreInfo SetSemaforDokument(DaLinqDataContext ctx, Int64 id, int timeout)
        {
            var session = Sessions.Current;
                SemaphoreInfo semaphore = ctx.ExecuteQuery<SemaphoreInfo>(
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
                            session.SessionId.ToString(),
                            id,
                            timeout
                    ).FirstOrDefault();

                if (semaphore == null)
                    throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

                return semaphore;
        }

        #endregion SemaphoreOpen
        #region SemaphoreClose 

        /// <summary>
        /// Nulls all three lock columns for the row whose IdPodmiotu is the formatted id, on the
        /// caller's context, so it runs within that context's connection and transaction. No result
        /// is returned, and an id that matches no row passes silently.
        /// </summary>
        internal static void RemoveSemaforPodmiot(Int64 id, DaLinqDataContext ctx)
        {
            var session = Sessions.Current;
            string commandText = string.Format(
                 @"update wspPodmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPodmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ",
                 session.SessionId.ToString(),
                 id
                 );

            ctx.ExecuteCommand(commandText);
        }
        /// <summary>
        /// Same lock release as RemoveSemaforPodmiot, for wspPrzedmiot.
        /// </summary>
        internal static void RemoveSemaforPrzedmiot(Int64 id, DaLinqDataContext ctx)
        {
            var session = Sessions.Current;
            string commandText = string.Format(
                 @"update wspPrzedmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPrzedmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ",
                 session.SessionId.ToString(),
                 id
                 );

            ctx.ExecuteCommand(commandText);
        }
        /// <summary>
        /// Same lock release as RemoveSemaforPodmiot, for wspDokument.
        /// </summary>
        internal static void RemoveSemaforDokument(Int64 id, DaLinqDataContext ctx)
        {
            var session = Sessions.Current;
            string commandText = string.Format(
                 @"update wspDokument set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdDokumentu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ",
                 session.SessionId.ToString(),
                 id
                 );

            ctx.ExecuteCommand(commandText);
        }


        #region asynch
        /// <summary>
        /// Builds the same update as RemoveSemaforPodmiot and hands it to the Csla data portal
        /// instead of a caller's context. The handler is called when the portal finishes, with the
        /// command object as Argument and any failure in Error rather than thrown. The session is
        /// read on the calling thread when the text is built.
        /// </summary>
        internal static void BeginRemoveSemaforPodmiot(Int64 id, AsyncHandler handler)
        {
            var session = Sessions.Current;
            string commandText = string.Format(
                 @"update wspPodmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPodmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ",
                 session.SessionId.ToString(),
                 id
                 );

            ExecuteSqlQuery query = new ExecuteSqlQuery(commandText);
            DataPortal.BeginExecute<ExecuteSqlQuery>(query, (o, e) => handler(o, new AsyncArgs { Argument = e.Object, Error = e.Error, UserState = e.UserState }));

        }//BeginRemoveSemaforPodmiot()
        /// <summary>
        /// Asynchronous counterpart of RemoveSemaforPrzedmiot, with the same handler contract as
        /// BeginRemoveSemaforPodmiot.
        /// </summary>
        internal static void BeginRemoveSemaforPrzedmiot(Int64 id, AsyncHandler handler)
        {
            var session = Sessions.Current;
            string commandText = string.Format(
                 @"update wspPrzedmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPrzedmiotu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ",
                 session.SessionId.ToString(),
                 id
                 );

            ExecuteSqlQuery query = new ExecuteSqlQuery(commandText);
            DataPortal.BeginExecute<ExecuteSqlQuery>(query, (o, e) => handler(o, new AsyncArgs { Argument = e.Object, Error = e.Error, UserState = e.UserState }));

        }//BeginRemoveSemaforPrzedmiot()
        /// <summary>
        /// Asynchronous counterpart of RemoveSemaforDokument, with the same handler contract as
        /// BeginRemoveSemaforPodmiot.
        /// </summary>
        internal static void BeginRemoveSemaforDokument(Int64 id, AsyncHandler handler)
        {
            var session = Sessions.Current;
            string commandText = string.Format(
                 @"update wspDokument set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdDokumentu={1} --and UIdSesjiZakladaSemafor='{0}'
                                ",
                 session.SessionId.ToString(),
                 id
                 );

            ExecuteSqlQuery query = new ExecuteSqlQuery(commandText);
            DataPortal.BeginExecute<ExecuteSqlQuery>(query, (o, e) => handler(o, new AsyncArgs { Argument = e.Object, Error = e.Error, UserState = e.UserState }));

        }//BeginRemoveSemaforDokument()
        #endregion

        #endregion SemaphoreClose

        #region cancel dokument

        /// <summary>
        /// Runs wspPrAnulujDokument through the data portal with the element Uid, the document
        /// GUID, the session id and a 1/0 flag that tells the procedure whether to release the
        /// lock.
        /// </summary>
        internal static void BeginCancelDokument(ISupportsCommitInfo dok, bool OpuscicSemafor, AsyncHandler handler)
        {
            IEditableStatus so = dok as IEditableStatus;
            // A document that reports itself as not editable gets an immediate synchronous
            // callback with AsyncArgs.Empty and no SQL. Objects that do not implement
            // IEditableStatus always proceed.
            if (so != null && !so.IsEditable)
            {
                handler(null, AsyncArgs.Empty);
                return;
            }

            // The procedure takes the flag as a number, so true becomes 1 and false stays 0.
            int semaforOpusc = 0;
            if (OpuscicSemafor) semaforOpusc = 1;

            // A hard cast: a document that is not an IBusinessElement throws InvalidCastException
            // here, before anything is sent.
            IBusinessElement il = (IBusinessElement)dok;

            var session = Sessions.Current;
            string commandText = string.Format(
                 @"exec dbo.[wspPrAnulujDokument] {0},'{1}','{2}',{3}
                                ",
                 (Int64)il.Uid, dok.GUID.ToString(), session.SessionId.ToString(),semaforOpusc
                 );

            ExecuteSqlQuery query = new ExecuteSqlQuery(commandText);
            DataPortal.BeginExecute<ExecuteSqlQuery>(query, (o, e) => handler(o, new AsyncArgs { Argument = e.Object, Error = e.Error, UserState = e.UserState }));

        }//BeginCancelDokument()

        #endregion cancel dokument

        #region CRUD by procedures ext.

        /// <summary>
        /// The only place that decides CRUDbyProcedures. It overwrites the default true with false.
        /// </summary>
        private static void OnCRUDbyProceduresBefore(ref bool byProcedures)
        {
            byProcedures = false;
        }
        #endregion CRUD by procedures ext.

    }//static class ConstantsBusinessEntities


    
    //-------------------------------------------------------------------------------
    public static class SessionController 
    {

        /// <summary>
        /// Opens a private context for this one command and disposes it afterwards.
        /// </summary>
        internal static void UpdateSession()
        {
            using (DaLinqDataContext ctx = new DaLinqDataContext(ConstantsBusinessEntities.ConnectionString))
            {
                UpdateSession(ctx);
            }
        }

        /// <summary>
        /// Records each session's activity at most once every 10 minutes.
        /// </summary>
        internal static void UpdateSession(DaLinqDataContext ctx)
        {
            // Read before taking the lock, so the key refers to the caller's session.
            var session = Sessions.Current;

            // The command runs inside the lock so that concurrent callers cannot both see a stale
            // throttle and write twice.
            lock (lockobject)
            {
                // The throttle uses local time while the stored value is UTC; only the interval
                // matters here. The last write time is kept per session.
                string sessionKey = session.SessionId.ToString();
                // Written runs only after ExecuteCommand returns, so a failed command leaves the
                // session due and the next call retries.
                if (sessionThrottle.IsDue(sessionKey)) 
                {
                    // Updates the last-activity time, or inserts the row if none exists. An
                    // inserted row gets its creation time and the user id as its login, but not a
                    // last-activity time. These rows supply the Owner login that the lock queries
                    // report.
                    ctx.ExecuteCommand(@"update dbo.sysAktywnaSesja set DataOstatniejAktywnosci={0} where UIDSesji={1}
                                     if @@rowcount=0 begin
                                        insert into dbo.sysAktywnaSesja (UIDSesji,DataUtworzenia,LoginUzytkownika)
                                        values ({1},{0},{2})
                                     end",
                        DateTime.UtcNow,
                        session.SessionId.ToString(),
                        session.UserId);
                    sessionThrottle.Written(sessionKey);
                }
            }
        }
        
        /// <summary>
        /// One lock for all sessions, so writes for different sessions also wait on each other.
        /// </summary>
        static object lockobject = new object();
        /// <summary>
        /// Shared by every session in the process. It holds a last-write time per session key.
        /// </summary>
        static readonly SessionThrottle sessionThrottle = new SessionThrottle();
    }//class SessionController 



}//namespace SELTENIX.ADM.BO
