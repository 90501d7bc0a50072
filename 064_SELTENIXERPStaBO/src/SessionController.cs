using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sta.BO.DAL;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Sta.BO
{
    public static class SessionController {
        static object lockobject=new object();
        static readonly Dictionary<string, DateTime> lastUpdates = new Dictionary<string, DateTime>();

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
                    DateTime sesLast;
                    if (!lastUpdates.TryGetValue(sesKey, out sesLast) || sesLast.AddMinutes(10) < DateTime.Now) {

                        ctx.ExecuteCommand(@"update dbo.sysAktywnaSesja set DataOstatniejAktywnosci={0} where UIDSesji={1}
                                     if @@rowcount=0 begin
                                        insert into dbo.sysAktywnaSesja (UIDSesji,DataUtworzenia,LoginUzytkownika)
                                        values ({1},{0},{2})
                                     end", DateTime.UtcNow, ses.SessionId.ToString(), ses.UserId);
                        DateTime lastUpdate = DateTime.Now;
                        List<string> stale = new List<string>();
                        foreach (KeyValuePair<string, DateTime> entry in lastUpdates)
                            if (entry.Value.AddMinutes(10) < lastUpdate) stale.Add(entry.Key);
                        foreach (string staleKey in stale) lastUpdates.Remove(staleKey);
                        lastUpdates[sesKey] = lastUpdate;
                    }
                }
        }
    }
}
