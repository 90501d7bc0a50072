/*
 * Loads API accounts from a configuration file on first use, keeps the list current through a file
 * watcher, and maps generated session ids to account names in memory. GetAccount and Refresh both
 * run Init, which loads the list once under a lock and starts watching the file. Later file
 * changes replace the whole list. Session lookups resolve the stored name through GetAccount, so
 * they see the latest loaded list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.ApiAccounts.Interfaces;
using SELTENIX.Konfiguracje.Serwisy;
using System.IO;

namespace SELTENIX.API.Services
{
    public class ApiAccountsProvider : IApiAccountsProvider
    {
        object accountsLocker = new object();
        object initLocker = new object();

        private class ApiSession
        {
            public string accountName;
            public string sessionId;
        }

        private List<ApiAccount> accounts;
        private bool initiated = false;

        /// <summary>
        /// Double-checked lock: if LoadFile throws, initiated stays false and no watcher is
        /// started, so the next call retries the load.
        /// </summary>
        private void Init()
        {
            if (!initiated)
                lock (initLocker)
                    if (!initiated)
                    {
                        LoadFile();

                        if (!initiated)
                        {
                            var filePath = ApiConfigurationController.GetAccountsConfigFilePath();
                            var watcher = new FileSystemWatcher(Path.GetDirectoryName(filePath), Path.GetFileName(filePath));
                            // Reload errors are swallowed, so a bad edit keeps the previous
                            // account list.
                            watcher.Changed += delegate { try { LoadFile(); } catch (Exception) { } };
                            watcher.Created += delegate { try { LoadFile(); } catch (Exception) { } };
                            watcher.EnableRaisingEvents = true;
                        }
                    }

            initiated = true;
        }

        private void LoadFile()
        {
            string path = null;
            try
            {
                path = ApiConfigurationController.GetAccountsConfigFilePath();

                var allAccounts = ApiConfigurationController.Instance.GetAccounts();

                LoadAccounts(allAccounts);
            }
            catch (Exception ex)
            {
                // path is still null here if reading the path itself failed.
                throw new Exception("Exception in file " + path, ex);
            }
        }

        private void LoadAccounts(ApiAccountsConfig loadedAccounts)
        {
            // The list reference is swapped whole under the lock readers use, so a reader sees
            // either the old or the new list.
            lock (accountsLocker)
                accounts = loadedAccounts.Accounts;
        }

        public IApiAccount GetAccount(string accountName)
        {
            Init();

            // Returns null when no account name matches exactly, with case counting.
            lock (accountsLocker)
                return accounts.FirstOrDefault(ca => ca.AccountName == accountName);
        }

        public void Refresh()
        {
            // Once the first load has succeeded this does nothing; later reloads come from the
            // watcher.
            Init();
        }

        Dictionary<string, ApiSession> sessions = new Dictionary<string, ApiSession>();
        object sessionLocker = new object();

        public string CreateSessionForAccount(IApiAccount account, string appCode, string appVersion)
        {
            var sessionId = Guid.NewGuid().ToString();
            var session = new ApiSession { accountName = account.AccountName, sessionId = sessionId };
            lock (sessionLocker)
                sessions[sessionId] = session;
            return sessionId;
        }

        public IApiAccount GetAccountForSession(string session, string appCode, string appVersion)
        {
            ApiSession retValue = null;
            lock (sessionLocker)
                sessions.TryGetValue(session, out retValue);
            if (retValue == null) throw new Exception("InvalidSessionId");
            // If the account has since left the file, this returns null rather than failing.
            return GetAccount(retValue.accountName);
        }
    }
}
