using System;
using System.Collections.Generic;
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
              DateTime sessionLast;
              if(!lastUpdates.TryGetValue(sessionKey, out sessionLast) || sessionLast.AddMinutes(10d)<DateTime.Now)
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
                DateTime lastUpdate = DateTime.Now;
                List<string> stale = new List<string>();
                foreach (KeyValuePair<string, DateTime> entry in lastUpdates)
                    if (entry.Value.AddMinutes(10d) < lastUpdate) stale.Add(entry.Key);
                foreach (string staleKey in stale) lastUpdates.Remove(staleKey);
                lastUpdates[sessionKey] = lastUpdate;
              }
            }
        }
        private static object lockobject = new object();
        private static readonly Dictionary<string, DateTime> lastUpdates = new Dictionary<string, DateTime>();
    }
}
