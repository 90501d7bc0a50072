using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Uprawnienia.BO
{
  public static class SessionController
  {
    static DateTime lastUpdate = DateTime.MinValue;
    static object lockobject = new object();
    internal static void UpdateSession()
    {
      using (var ctx = new DAL.DaLinqDataContext(ConstantsBusinessEntities.ConnectionString))
      {
        UpdateSession(ctx);
      }
    }
    internal static void UpdateSession(DAL.DaLinqDataContext ctx)
    {
      var s = Sessions.Current;
      // The check and the reset of lastUpdate must happen under one lock so two threads cannot
      // both pass the ten-minute test.
      lock (lockobject)
      {
        // Throttles writes to one per ten minutes per process; the timestamp is shared by all
        // sessions, so a call from one session can suppress another's update.
        if (lastUpdate.AddMinutes(10) < DateTime.Now)
        {
          // Upserts the session row: the update runs first, and only when it touched no row is a
          // new one inserted, keyed by the session id string.
          ctx.ExecuteCommand(
            @"update dbo.sysAktywnaSesja set DataOstatniejAktywnosci={0} where UIDSesji={1}
                                     if @@rowcount=0 begin
                                        insert into dbo.sysAktywnaSesja (UIDSesji,DataUtworzenia,LoginUzytkownika)
                                        values ({1},{0},{2})
                                     end", DateTime.UtcNow, s.SessionId.ToString(), s.UserId);
          lastUpdate = DateTime.Now;
        }
      }
    }
    
  }
}
