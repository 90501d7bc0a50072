/*
 * Records each session's last activity in sysAktywnaSesja, writing no more often than the throttle
 * allows for that session id.
 */
using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Tag.BO.DAL;

namespace SELTENIX.ERP.Tag.BO
{
    /// <summary>
    /// Metody do konserwacji sesji
    /// </summary>
    public static class SessionController
    {
        private static object lockobject = new object();
        private static readonly SessionThrottle sessionThrottle = new SessionThrottle();

        //jesli sesja nie jest aktualizowana zbyt czesto
        internal static void UpdateSession()
        {
            using (var ctx = new DaLinqDataContext(ConstantsBusinessEntities.ConnectionString)) { UpdateSession(ctx); }
        }

        internal static void UpdateSession(DaLinqDataContext ctx)
        {
            var session = Sessions.Current;
            // Holding the lock across the due check, the write and the mark stops two threads of
            // one session from both writing.
            lock (lockobject)
            {
                string sessionKey = session.SessionId.ToString();
                if (sessionThrottle.IsDue(sessionKey))
                {
                    // Updates the activity time, or inserts the row with creation time and login
                    // when none exists.
                    ctx.ExecuteCommand(@"update dbo.sysAktywnaSesja set DataOstatniejAktywnosci={0} where UIDSesji={1}
                                     if @@rowcount=0 begin
                                        insert into dbo.sysAktywnaSesja (UIDSesji,DataUtworzenia,LoginUzytkownika)
                                        values ({1},{0},{2})
                                     end", DateTime.UtcNow, session.SessionId.ToString(), session.UserId);
                    // Marked only after the command succeeds; if it throws, the session stays due
                    // and the next call retries.
                    sessionThrottle.Written(sessionKey);
                }
            }
        }
    }
}
