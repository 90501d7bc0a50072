using System;
using System.Collections.Generic;

namespace SELTENIX.ERP.Int.ShoperLib
{
    /// <summary>
    /// Keeps one WebAPI session per wrapper instance, shop and user. A session idle for three
    /// minutes or longer is replaced by a new login.
    /// </summary>
    public class ShoperSessionsContainer
    {
        public static ShoperSessionsContainer instance = new ShoperSessionsContainer();

        private class ShoperSession
        {
            public string sessionId;
            public DateTime lastAccessTime;
        }

        private Dictionary<string, ShoperSession> sessions = new Dictionary<string, ShoperSession>();
        private object locker = new object();

        internal string GetSession(WebApiWrapper api, string shopUrl, string user, string pass, Guid instanceId)
        {
            lock (locker)
            {
                var key = shopUrl + user + pass + instanceId;

                ShoperSession curSess;
                if (sessions.TryGetValue(key, out curSess) && curSess.lastAccessTime.AddMinutes(3) > DateTime.Now)
                {
                    curSess.lastAccessTime = DateTime.Now;
                    return curSess.sessionId;
                }

                curSess = new ShoperSession { sessionId = api.Login(user, pass), lastAccessTime = DateTime.Now };
                api._session = curSess.sessionId;
                sessions[key] = curSess;
                return curSess.sessionId;
            }
        }
    }
}
