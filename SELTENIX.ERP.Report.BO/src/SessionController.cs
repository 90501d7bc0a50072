using System;
using SELTENIX.ERP.Report.BO.DAL;

namespace SELTENIX.ERP.Report.BO
{
    /// <summary>
    /// Zarzadzanie i uaktualnianie sesji
    /// </summary>
    public static class SessionController
    {
        private static object lockobject = new Object();
        private static readonly Core.Interfaces.SessionThrottle sessionThrottle = new Core.Interfaces.SessionThrottle();

        /// <summary>
        /// Uaktualnia sesja
        /// </summary>
        internal static void UpdateSession()
        {
            // Opens and disposes its own context. Use the overload to reuse an existing
            // connection.
            using (var ctx = new DaLinqDataContext(ConstantsBusinessEntities.ConnectionString))
            {
                UpdateSession(ctx);
            }
        }
        /// <summary>
        /// Uaktualnia sesja
        /// </summary>
        internal static void UpdateSession(DaLinqDataContext ctx)
        {
            var session = Core.Interfaces.Sessions.Current;
            // The lock also covers the database command, so concurrent callers wait for it instead
            // of writing twice.
            lock (lockobject)
 
            {
                // The last write time is kept per session, so each session's first call always
                // writes and its later calls are skipped for 10 minutes.
                string sessionKey = session.SessionId.ToString();
                if (sessionThrottle.IsDue(sessionKey))
                {
                    //uaktualnia sesj co 10 minut
                    ctx.ExecuteCommand(@"update dbo.sysAktywnaSesja set DataOstatniejAktywnosci={0} where UIDSesji={1}
                                     if @@rowcount=0 begin
                                        insert into dbo.sysAktywnaSesja (UIDSesji,DataUtworzenia,LoginUzytkownika)
                                        values ({1},{0},{2})
                                     end",
                        DateTime.UtcNow, session.SessionId.ToString(), session.UserId);
                    sessionThrottle.Written(sessionKey);
                }
            }
        }
    }
}
