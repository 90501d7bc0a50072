using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sta.BO.DAL;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Sta.BO
{
    public static class SessionController {
        static object lockobject=new object();
        private static DateTime lastUpdate;

        internal static void UpdateSession()
        {
            using (var ctx = new DaLinqDataContext(ConstantsBusinessEntities.ConnectionString))
                UpdateSession(ctx);
        }

        internal static void UpdateSession(DaLinqDataContext ctx)
        {
            var ses = Sessions.Current;

                lock (lockobject) {
                    if (lastUpdate.AddMinutes(10) < DateTime.Now) {

                        ctx.ExecuteCommand(@"update dbo.sysAktywnaSesja set DataOstatniejAktywnosci={0} where UIDSesji={1}
                                     if @@rowcount=0 begin
                                        insert into dbo.sysAktywnaSesja (UIDSesji,DataUtworzenia,LoginUzytkownika)
                                        values ({1},{0},{2})
                                     end", DateTime.UtcNow, ses.SessionId.ToString(), ses.UserId);
                        lastUpdate = DateTime.Now;
                    }
                }
        }
    }
}
