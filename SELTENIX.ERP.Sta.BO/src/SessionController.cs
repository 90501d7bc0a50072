/*
 * Records the current session's activity in sysAktywnaSesja, no more often than the shared
 * SessionThrottle reports it as due.
 */
using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sta.BO.DAL;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Sta.BO
{
    public static class SessionController {
        static object lockobject=new object();
        static readonly SessionThrottle sessionThrottle = new SessionThrottle();

        internal static void UpdateSession()
        {
            using (var ctx = new DaLinqDataContext(ConstantsBusinessEntities.ConnectionString))
                UpdateSession(ctx);
        }

        internal static void UpdateSession(DaLinqDataContext ctx)
        {
            var ses = Sessions.Current;

                lock (lockobject) {
                    string sesKey = ses.SessionId.ToString();
                    // The check and the write share one lock, so two threads cannot both see a
                    // session as due. The UPDATE stamps the UTC last-activity time, and when no
                    // row exists an INSERT creates one with that time and the user id. Written
                    // runs only after success, so a failed write is retried on the next call.
                    if (sessionThrottle.IsDue(sesKey)) {

                        ctx.ExecuteCommand(@"update dbo.sysAktywnaSesja set DataOstatniejAktywnosci={0} where UIDSesji={1}
                                     if @@rowcount=0 begin
                                        insert into dbo.sysAktywnaSesja (UIDSesji,DataUtworzenia,LoginUzytkownika)
                                        values ({1},{0},{2})
                                     end", DateTime.UtcNow, ses.SessionId.ToString(), ses.UserId);
                        sessionThrottle.Written(sesKey);
                    }
                }
        }
    }
}
