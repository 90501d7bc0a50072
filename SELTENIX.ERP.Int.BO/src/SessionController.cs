using System;
using SELTENIX.ERP.Int.BO.DAL;
using SELTENIX.Core.Interfaces;
using Csla;

namespace SELTENIX.ERP.Int.BO
{
    public static class SessionController
    {
        static object lockobject=new object();
        static readonly SessionThrottle sessionThrottle = new SessionThrottle();
        /// <summary>
        /// Opens its own context and disposes of it once the update is done.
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
            var session = Sessions.Current;
            // The last write times are kept per session, so each session is throttled on its own.
            lock (lockobject)
            {
                // Writes each session at most once per 10 minutes of local time. For example, after
                // a write at 12:00, that session's calls up to about 12:10 do nothing.
                string sessionKey = session.SessionId.ToString();
                if (sessionThrottle.IsDue(sessionKey))
                {
                    // Upsert: the row is inserted when this session has none yet. The times
                    // written are UTC, unlike the local-time throttle.
                    ctx.ExecuteCommand(@"update dbo.sysAktywnaSesja set DataOstatniejAktywnosci={0} where UIDSesji={1}
                                     if @@rowcount=0 begin
                                        insert into dbo.sysAktywnaSesja (UIDSesji,DataUtworzenia,LoginUzytkownika)
                                        values ({1},{0},{2})
                                     end", DateTime.UtcNow, session.SessionId.ToString(), session.UserId);
                    sessionThrottle.Written(sessionKey);
                }
            }
        }
    }
}
