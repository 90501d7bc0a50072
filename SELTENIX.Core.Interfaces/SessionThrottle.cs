using System;
using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Ten-minute throttle of the session activity writes (<c>sysAktywnaSesja</c>) of the business parts, kept per
    /// session: a session is due when it has no write in the last ten minutes of local time. Not locked: its callers
    /// check and write under their own lock.
    /// </summary>
    public class SessionThrottle
    {
        readonly Dictionary<string, DateTime> lastUpdates = new Dictionary<string, DateTime>();

        public bool IsDue(string sessionKey)
        {
            DateTime last;
            return !lastUpdates.TryGetValue(sessionKey, out last) || last.AddMinutes(10) < DateTime.Now;
        }

        /// <summary>Notes a write of the session; sessions with no write in ten minutes are forgotten.</summary>
        public void Written(string sessionKey)
        {
            DateTime now = DateTime.Now;
            List<string> stale = new List<string>();
            foreach (KeyValuePair<string, DateTime> entry in lastUpdates)
                if (entry.Value.AddMinutes(10) < now) stale.Add(entry.Key);
            foreach (string staleKey in stale) lastUpdates.Remove(staleKey);
            lastUpdates[sessionKey] = now;
        }
    }
}
