using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Uprawnienia.BO
{
  public static class SessionController
  {
    static object lockobject = new object();
    static readonly SessionThrottle sessionThrottle = new SessionThrottle();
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
      // The throttle's check and update must happen under one lock so two threads cannot
      // both pass the ten-minute test.
      lock (lockobject)
      {
        // Throttles writes to one per ten minutes per session; the timestamps are kept per session.
        string key = s.SessionId.ToString();
        if (sessionThrottle.IsDue(key))
        {
          // Upserts the session row: the update runs first, and only when it touched no row is a
          // new one inserted, keyed by the session id string.
          ctx.ExecuteCommand(
            @"update dbo.sysAktywnaSesja set DataOstatniejAktywnosci={0} where UIDSesji={1}
                                     if @@rowcount=0 begin
                                        insert into dbo.sysAktywnaSesja (UIDSesji,DataUtworzenia,LoginUzytkownika)
                                        values ({1},{0},{2})
                                     end", DateTime.UtcNow, s.SessionId.ToString(), s.UserId);
          sessionThrottle.Written(key);
        }
      }
    }
    
  }
}
