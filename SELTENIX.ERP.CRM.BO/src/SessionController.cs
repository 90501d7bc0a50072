using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CRM.BO.DAL;
using static SELTENIX.Core.Interfaces.Ops;

namespace SELTENIX.ERP.CRM.BO
{
    /// <summary>
    /// Aktualizuje informacje o aktywnej sesji w bazie danych
    /// </summary>
    public static class SessionController
    {
        /// <summary>
        /// Aktualizuje aktywna sesje w nowym kontekscie
        /// </summary>
        internal static void UpdateSession()
        {
            // A separate context, disposed at once, keeps this update out of any caller's context.
            using (DaLinqDataContext ctx = new DaLinqDataContext(ConstantsBusinessEntities.ConnectionString))
            {
                UpdateSession(ctx);
            }
        }
        /// <summary>
        /// Aktualizuje aktywna sesje, nie czesciej niz co 10 minut
        /// </summary>
        internal static void UpdateSession(DaLinqDataContext ctx)
        {
            SELTENIX.Core.Interfaces.ISession session = SELTENIX.Core.Interfaces.Sessions.Current;
            // The lock keeps two threads from both passing the ten-minute check and writing at the
            // same moment.
            lock(lockobject)
            { 
              // The last write time is kept per session, so each session is throttled on its own.
              string sessionKey = session.SessionId.ToString();
              if (sessionThrottle.IsDue(sessionKey))
              {
                // The first call updates the activity time; if no row exists yet, it inserts one,
                // using the same UTC time as its creation date.
                ctx.ExecuteCommand(@"update dbo.sysAktywnaSesja set DataOstatniejAktywnosci={0} where UIDSesji={1}
                                     if @@rowcount=0 begin
                                        insert into dbo.sysAktywnaSesja (UIDSesji,DataUtworzenia,LoginUzytkownika)
                                        values ({1},{0},{2})
                                     end",DateTime.UtcNow, session.SessionId.ToString(), session.UserId);
                // This uses local time for the throttle check while the database gets UTC; the two
                // must not be mixed.
                sessionThrottle.Written(sessionKey);
              }
            }
        }
        private static object lockobject = new object();
        private static readonly SessionThrottle sessionThrottle = new SessionThrottle();
    }
}
