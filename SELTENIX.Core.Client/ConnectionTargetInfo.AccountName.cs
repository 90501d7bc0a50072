using System;

namespace SELTENIX.Core.Client
{
    public partial class ConnectionTargetInfo
    {
        /// <summary>Konto celu połączenia: część "Account=", bez niej baza ("Db="); null, gdy brak obu.</summary>
        public string AccountName
        {
            get
            {
                string account = null, db = null;
                foreach (var pair in (ConnectionTargetString ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int eq = pair.IndexOf('=');
                    if (eq < 0) continue;
                    string key = pair.Substring(0, eq).Trim().ToUpperInvariant();
                    if (key == "ACCOUNT") account = pair.Substring(eq + 1).Trim();
                    else if (key == "DB") db = pair.Substring(eq + 1).Trim();
                }
                return account ?? db;
            }
        }
    }
}
