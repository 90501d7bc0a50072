/*
 * Serves hosting accounts from the accounts configuration read through ConfigurationController,
 * along with in-memory sessions mapped to account names. The first GetAccount or Refresh call
 * loads the configuration. It then starts a FileSystemWatcher on the config file path that reloads
 * when the file is changed or created. A reload swaps the list under accountsLocker, the lock that
 * GetAccount uses for its lookups.
 */
using SELTENIX.HostingAccounts.Interfaces;
using SELTENIX.Konfiguracje.Serwisy;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SELTENIX.Wcf.Services
{
    public class HostingAccountsProvider : IHostingAccountsProvider
    {
        Object accountsLocker = new Object();
        Object initLocker = new Object();
        private List<HostingAccount> accounts;
        bool initiated = false;

        /// <summary>
        /// The inner test keeps threads that waited on initLocker from loading twice; if LoadFile
        /// throws, initiated stays false and the next call retries.
        /// </summary>
        void Init()
        {
            if (!initiated)
            {
                lock (initLocker)
                {
                    if (!initiated)
                    {
                        LoadFile();
                        if (!initiated)
                        {
                            var fileName = ConfigurationController.GetAccountsConfigFilePath();

                            FileSystemWatcher watcher = new FileSystemWatcher(
                                  Path.GetDirectoryName(fileName),
                                  Path.GetFileName(fileName));

                            watcher.Changed += (o, e) =>
                                  {
                                      LoadFile();
                                  };
                            watcher.Created += (o, e) =>
                                  {
                                      LoadFile();
                                  };
                            watcher.EnableRaisingEvents = true;
                        }
                    }
                }
                initiated = true;
            }
        }

        void LoadFile()
        {
            // Declared outside the try so the wrapped error can name the file; it stays null if
            // getting the path itself fails.
            string fileName = null;
            try
            {
                fileName = ConfigurationController.GetAccountsConfigFilePath();
                var cfg = ConfigurationController.Instance.GetAccounts();
                LoadAccounts(cfg);
            }
            catch (Exception ex)
            {
                throw new Exception("Exception in file " + fileName, ex);
            }
        }

        void LoadAccounts(AccountsConfig loadedAccounts)
        {
            lock (accountsLocker)
            {
                // Stores the list object the configuration returned, without copying it.
                accounts = loadedAccounts.Accounts;
            }
        }

        void LoadAccounts(System.Xml.XmlDocument xfile)
        {
        }

        public IHostingAccount GetAccount(string accountName)
        {
            Init();
            lock (accountsLocker)
            {
                // The match is exact and case-sensitive; the first match wins for duplicates, and
                // the result is null if none match.
                return accounts.FirstOrDefault(ca => ca.AccountName == accountName);
            }
        }
        public void Refresh()
        {
            // Loads only on the first successful call; later changes arrive through the watcher.
            Init();
        }

        public string CreateSessionForAccount(IHostingAccount account, string appCode, string appVersion)
        {
            // Each call makes a fresh GUID session id; nothing in this class removes sessions.
            var sid = Guid.NewGuid().ToString();
            var session = new HostingSession()
            {
                accountName = account.AccountName,
                sessionId = sid
            };
            lock (sessionLocker)
            {
                sessions[sid] = session;
            }
            return sid;
        }

        public IHostingAccount GetAccountForSession(string session, string appCode, string appVersion)
        {
            HostingSession currentSession = null;
            lock (sessionLocker)
            {
                sessions.TryGetValue(session, out currentSession);
            }
            // An unknown id throws, while a known id whose account is no longer in the
            // configuration returns null.
            if (currentSession == null)
                throw new Exception("InvalidSessionId");
            var hostingAccount = this.GetAccount(currentSession.accountName);
            return hostingAccount;
        }


        class HostingSession
        {
            public string accountName;
            public string sessionId;
        }
        Dictionary<string, HostingSession> sessions = new Dictionary<string, HostingSession>();
        object sessionLocker = new object();
    }
}
