using System;
using SELTENIX.ERP.Int.BO.DAL;
using SELTENIX.Core.Interfaces;
using Csla;

namespace SELTENIX.ERP.Int.BO
{
    public static class SessionController
    {
        static object lockobject=new object();
        static DateTime lastUpdate;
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
            // The lock and timestamp are static, so all sessions in the process share one
            // 10-minute throttle; a write from one session delays writes for the others.
            lock (lockobject)
            {
                // Writes at most once per 10 minutes of local time. For example, after a write at
                // 12:00, calls up to about 12:10 do nothing.
                if (lastUpdate.AddMinutes(10) < DateTime.Now)
                {
                    // Upsert: the row is inserted when this session has none yet. The times
                    // written are UTC, unlike the local-time throttle.
                    ctx.ExecuteCommand(@"update dbo.sysAktywnaSesja set DataOstatniejAktywnosci={0} where UIDSesji={1}
                                     if @@rowcount=0 begin
                                        insert into dbo.sysAktywnaSesja (UIDSesji,DataUtworzenia,LoginUzytkownika)
                                        values ({1},{0},{2})
                                     end", DateTime.UtcNow, session.SessionId.ToString(), session.UserId);
                    lastUpdate = DateTime.Now;
                }
            }
        }
    }
}
