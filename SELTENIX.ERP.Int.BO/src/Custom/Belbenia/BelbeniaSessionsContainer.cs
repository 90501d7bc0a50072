/*
 * Keeps one process-wide cache of web API session hashes, keyed by shop address, user and
 * password, so repeated calls reuse a login instead of logging in each time. All access goes
 * through one lock, so a login in progress blocks every other caller.
 */
using System;
using System.Collections.Generic;

using SELTENIX.ERP.Int.NorvaNor.WebApi;

namespace SELTENIX.ERP.Int.BO.Custom.Belbenia
{
    public class BelbeniaSessionsContainer
    {
        public static BelbeniaSessionsContainer instance = new BelbeniaSessionsContainer();

        /// <summary>
        /// Drops the cached session so the next GetSession logs in anew.
        /// </summary>
        internal void ClearSession(stWebApiBackendPortTypeClient ApiProxy, 
            string shopUrl, string user, string pass)
        {
            lock (locker)
            {
                var key = shopUrl + user + pass;
                if (sessions.ContainsKey(key)) sessions.Remove(key);
            }
        }

        internal string GetSession(stWebApiBackendPortTypeClient ApiProxy, 
            string shopUrl, string user, string pass)
        {
            lock(locker)
            {
                var key = shopUrl + user + pass;

                BelbeniaSession curSess;

                // A cached hash is reused only within 3 minutes of its last use, and each reuse
                // restarts that window: used at minute 0 and again at minute 2, it stays valid
                // until minute 5.
                if (sessions.TryGetValue(key, out curSess))
                    if (curSess.lastAccessTime.AddMinutes(3) > DateTime.Now)
                    {
                        curSess.lastAccessTime = DateTime.Now;
                        return curSess.sessionHash;
                    }

                // An expired entry makes the caller wait 2 seconds before logging in again, with
                // the lock still held.
                if (curSess != null) // zero wznawiamy bo blok "if" nie przeszedł
                    System.Threading.Thread.Sleep(2000); // poczekaj a straisz sie nie wygeneruje

                var loginReq = new doLogin()
                {
                    username = user,
                    password = pass
                };

                var loginRes = ApiProxy.doLogin(loginReq);

                curSess = new BelbeniaSession()
                {
                    loginTime = DateTime.Now,
                    shopUrl = shopUrl,
                    user = user,
                    pass = pass,
                    sessionHash = loginRes.hash
                };

                curSess.lastAccessTime = DateTime.Now;
                sessions[key]=curSess;

                return curSess.sessionHash;
           }
        }

        private Dictionary<string, BelbeniaSession> sessions = new Dictionary<string, BelbeniaSession>();
        private object locker = new object();
    }
}
