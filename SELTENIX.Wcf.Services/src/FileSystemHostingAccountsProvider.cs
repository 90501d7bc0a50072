/*
 * Loads hosting accounts from an XML file named in the HostingAccountsFilePath app setting and
 * hands out in-memory session ids mapped to account names. The first GetAccount or Refresh call
 * runs Init, which reads the file once and starts a FileSystemWatcher that reloads it on each
 * change. A reload replaces the whole list under accountsLocker, the same lock GetAccount takes,
 * so a lookup sees either the old list or the new one. Sessions exist only in this instance's
 * sessions dictionary, guarded by sessionLocker.
 */
using SELTENIX.HostingAccounts.Interfaces;
using SELTENIX.Konfiguracje.Serwisy;
using SELTENIX.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml;

namespace SELTENIX.Wcf.Services
{
    public class FileSystemHostingAccountsProvider : IHostingAccountsProvider
    {
        Object accountsLocker = new Object();
        Object initLocker = new Object();
        private List<HostingAccount> accounts;
        bool initiated = false;
        private string accountsFileName;

        /// <summary>
        /// Double-checked: the outer test skips the lock once loading has succeeded, and the inner
        /// test stops a thread that waited on initLocker from loading a second time. If the setting
        /// is missing or LoadFile throws, initiated stays false and the next call tries again.
        /// </summary>
        void Init()
        {
            if (!initiated)
            {
                lock (initLocker)
                {
                    if (!initiated)
                    {
                        accountsFileName = ConfigurationManager.AppSettings["HostingAccountsFilePath"];
                        if (accountsFileName == null || accountsFileName == "")
                        {
                            throw new Exception("HostingAccountsFilePath not found in appsettings section");
                        }

                        LoadFile();
                        if (!initiated)
                        {
                            FileSystemWatcher watcher = new FileSystemWatcher(
                                  Path.GetDirectoryName(accountsFileName),
                                  Path.GetFileName(accountsFileName));

                            watcher.Changed += (o, e) =>
                                {
                                    try
                                    {
                                        LoadFile();
                                    }
                                    catch (Exception)
                                    {
                                        // The file may be locked or partly written; a later
                                        // change event loads it again.
                                    }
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
            try
            {
                var doc = new XmlDocument();
                doc.Load(accountsFileName);
                LoadAccounts(doc);
            }
            catch (Exception ex)
            {
                // Wraps any load or parse failure with the file name, so a structure error arrives
                // as this exception around the one thrown by LoadAccounts.
                throw new Exception("Exception in file " + accountsFileName, ex);
            }
        }

        void LoadAccounts(XmlDocument xfile)
        {
            try
            {
                lock (accountsLocker)
                {
                    accounts = new List<HostingAccount>();
                    var elements = xfile.GetElementsByTagName("Account");
                    foreach (XmlElement xh in elements)
                    {
                        var ch = new HostingAccount();
                        ch.AccountName = XmlHelper.GetAttributeValue(xh, "AccountName", true);
                        ch.AccountToken = XmlHelper.GetAttributeValue(xh, "AccountToken", true);
                        // Only the exact text "True" makes an account an admin; "true" or any
                        // other value gives false.
                        ch.IsAdmin = XmlHelper.GetAttributeValue(xh, "IsAdmin", false) == "True";
                        ch.SqlServerName = XmlHelper.GetAttributeValue(xh, "SqlServerName", false);
                        ch.SqlServerDatabaseName = XmlHelper.GetAttributeValue(xh, "SqlServerDatabaseName", false);
                        ch.SqlServerLoginName = XmlHelper.GetAttributeValue(xh, "SqlServerLoginName", false);
                        ch.SqlServerLoginPassword = XmlHelper.GetAttributeValue(xh, "SqlServerLoginPassword", false);
                        // These flags are not read from the file, so every loaded account is
                        // enabled and active.
                        ch.IsDisabled = false;
                        ch.IsActive = true;
                        accounts.Add(ch);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Incorrect HostingAcountsFileStructure", ex);
            }
        }

        public IHostingAccount GetAccount(string accountName)
        {
            Init();
            lock (accountsLocker)
            {
                // The match is exact and case-sensitive; with duplicate names the first in file
                // order wins, and an unknown name gives null.
                return accounts.FirstOrDefault(ca => ca.AccountName == accountName);
            }
        }
        /// <summary>
        /// After the first successful load this does nothing; later updates come only from the
        /// watcher.
        /// </summary>
        public void Refresh()
        {
            Init();
        }

        public string CreateSessionForAccount(IHostingAccount account, string appCode, string appVersion)
        {
            // Each call makes a new GUID, so every login gets its own session id; this class never
            // removes sessions, and they are lost with the instance.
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
                // A null session id makes TryGetValue throw ArgumentNullException.
                sessions.TryGetValue(session, out currentSession);
            }
            if (currentSession == null)
                throw new Exception("InvalidSessionId");
            // This can be null if the account was removed from the file after the session was
            // created.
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
