/*
 * Gives the business layer its database contexts and a row lock on wspPodmiot and wspDokument
 * records, both reached through the DatabaseConfig key. The lock lives in the
 * UIDSesjiZakladaSemafor column. The SetSemafor methods claim it for the current session and
 * report who holds it, the Remove and BeginRemove methods clear it only for its own session, and
 * BeginCancelDokument leaves the release choice to the AnulujDokument procedure. Every lock method
 * reads Sessions.Current, so a current session is required.
 */
using System.Linq;
using Csla.Data;
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.ERP.Tag.BO.DAL;

namespace SELTENIX.ERP.Tag.BO
{
    internal static class ConstantsBusinessEntities
    {
        /// <summary>
        /// One key serves both the connection string lookup and the shared context manager, so both
        /// paths reach the same database.
        /// </summary>
        public const string DatabaseConfig = "SELTENIX.ERP.Tag.DAL.ConnectionString";

        /// <summary>
        /// When true, every factory and data method first requires an authenticated user.
        /// </summary>
        public const bool RequireAuthenticationForAllMethods = false;
        
        internal static ContextManager<DaLinqDataContext> GetDataContext()
        {
            // Uses the CSLA context manager for this key, so nested data methods reuse one
            // DaLinqDataContext instead of each opening its own.
            return ContextManager<DaLinqDataContext>.GetManager(DatabaseConfig);
        }
               
        public static string ConnectionString
        {
            // Looked up through ConnectionsProvider on every read; this class caches nothing.
            get { return ConnectionsProvider.GetConnectionString(DatabaseConfig); }
        }

        public static DaLinqDataContext NewLinqDataContext()
        {
            // A new context on each call, owned and disposed by the caller; with object tracking
            // off, loaded entities are not change-tracked, which suits read-only queries.
            return new DaLinqDataContext(ConnectionString) { ObjectTrackingEnabled = false };
        }


        /// <summary>
        /// Claims the lock in one SQL batch whose update matches only when no session holds the
        /// row, so two racing sessions cannot both win. A timeout of 30 gives an expiry of the UTC
        /// start plus 30 seconds, and 0 or less leaves it null. On success IsOwn is 1 with only the
        /// start and expiry. Otherwise the holder's start, session id, expiry and login come back
        /// with IsOwn 0, even when the holder is this session. An id with no row returns nothing,
        /// so Single throws.
        /// </summary>
        public static SemaphoreInfo SetSemaforPodmiot(DaLinqDataContext ctx, long id, int timeout)
        {
            ISession session = Sessions.Current;
            SemaphoreInfo res;
            // The stored expiry is not part of the update condition, so a row whose
            // DataWygasnieciaSemafor has passed still blocks until it is removed.
            res = ctx.ExecuteQuery<SemaphoreInfo>(@"declare @date datetime, @timeout int, @datetimeout datetime, @b bit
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
                                ", session.SessionId.ToString(), id, timeout).Single();

            return res;
        }

        /// <summary>
        /// Same batch as SetSemaforPodmiot, applied to wspDokument by IdDokumentu, with the same
        /// IsOwn, timeout and missing-row results.
        /// </summary>
        public static SemaphoreInfo SetSemaforDokument(DaLinqDataContext ctx, long id, int timeout)
        {
            ISession session = Sessions.Current;
            SemaphoreInfo res;
            res = ctx.ExecuteQuery<SemaphoreInfo>(@"declare @date datetime, @timeout int, @datetimeout datetime, @b bit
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
                                ", session.SessionId.ToString(), id, timeout).Single();

            return res;
        }


        /// <summary>
        /// Clears the lock columns only where this session is the holder, so a lock held by another
        /// session stays and a repeated call changes nothing; ExecuteCommand sends the values as
        /// parameters.
        /// </summary>
        internal static void RemoveSemaforPodmiot(long id, DaLinqDataContext ctx)
        {            
            var session = Sessions.Current;            
            var cmd = @"update wspPodmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPodmiotu={1} and UIdSesjiZakladaSemafor={0}
                                ";
            ctx.ExecuteCommand(cmd, session.SessionId.ToString(), id);            
        }        
        internal static void RemoveSemaforDokument(long id, DaLinqDataContext ctx)
        {            
            var session = Sessions.Current;            
            var cmd = @"update wspDokument set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdDokumentu={1} and UIdSesjiZakladaSemafor={0}
                                ";
            ctx.ExecuteCommand(cmd, session.SessionId.ToString(), id);
        }


        /// <summary>
        /// The session id is read on the calling thread and written into the SQL text. The text
        /// then runs as an ExecuteDataSetQuery command through the data portal, and the handler
        /// gets the finished command as Argument, or the Error.
        /// </summary>
        internal static void BeginRemoveSemaforPodmiot(long id, SELTENIX.Core.Interfaces.AsyncHandler handler)
        {
            var session = Sessions.Current;
            var cmd =string.Format(@"update wspPodmiot set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdPodmiotu={1} and UIdSesjiZakladaSemafor='{0}'
                                ", session.SessionId.ToString(),id);
            var proc = new SELTENIX.ERP.Tag.BO.Procedures.ExecuteDataSetQuery(cmd);
            Csla.DataPortal.BeginExecute(proc, (o, e) => handler(o, new Core.Interfaces.AsyncArgs() { Argument = e.Object, Error = e.Error, UserState = e.UserState }));
        }
        /// <summary>
        /// Asynchronous release for wspDokument, built the same way as BeginRemoveSemaforPodmiot.
        /// </summary>
        internal static void BeginRemoveSemaforDokument(long id, SELTENIX.Core.Interfaces.AsyncHandler handler)
        {
            var session = Sessions.Current;
            var cmd =string.Format(@"update wspDokument set UIdSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdDokumentu={1} and UIdSesjiZakladaSemafor='{0}'
                                ", session.SessionId.ToString(),id);
            var proc =new SELTENIX.ERP.Tag.BO.Procedures.ExecuteDataSetQuery(cmd);
            Csla.DataPortal.BeginExecute(proc, (o, e) => handler(o, new Core.Interfaces.AsyncArgs() { Argument = e.Object, Error = e.Error, UserState = e.UserState }));
        }


        /// <summary>
        /// Runs AnulujDokument asynchronously with the document's Uid, its GUID, the session id,
        /// and 1 or 0 from OpuscicSemafor. The dok argument must also implement IBusinessElement,
        /// or the cast throws before anything is sent.
        /// </summary>
        internal static void BeginCancelDokument(ISupportsCommitInfo dok, bool OpuscicSemafor, SELTENIX.Core.Interfaces.AsyncHandler handler)
        {
            var lockIndicator = OpuscicSemafor?1:0;
            var obj = (IBusinessElement)dok;
            var session = Sessions.Current;
            var cmd =string.Format(@"exec dbo.[AnulujDokument] {0},'{1}','{2}',{3}
                                ",(long)obj.Uid,dok.GUID,session.SessionId.ToString(),lockIndicator);
            var proc =new SELTENIX.ERP.Tag.BO.Procedures.ExecuteDataSetQuery(cmd);
            Csla.DataPortal.BeginExecute(proc, (o, e) => handler(o, new Core.Interfaces.AsyncArgs() { Argument = e.Object, Error = e.Error, UserState = e.UserState }));
        }
    }
}
