/*
 * Describes a hosting customer account: its business identity, the SQL Server connection used for
 * writing, a separate set of read-only connection credentials, and the browsing limits and
 * customer details required by the hosting account interface. It is a settings object that can be
 * cloned, with change notifications only for the enabled flag. IsDisabled is derived from
 * IsEnabled, so a change to either raises notifications for both names. Clone builds an empty
 * instance and CopyTo fills every property, so a new property must also be added to CopyTo or
 * clones will leave it at its default.
 */
using System;
using SELTENIX.HostingAccounts.Interfaces;
using System.Security.Cryptography;
using System.ComponentModel;

namespace SELTENIX.Konfiguracje.Serwisy
{
    public class HostingAccount : ICloneable, IHostingAccount, System.ComponentModel.INotifyPropertyChanged
    {
        // informacje biznesowe o kliencie
        public string AccountName { get; set; }
        public string NIP { get; set; }
        public string AccountToken { get; set; }
        public bool IsAdmin { get; set; }

        // informacje o SQL Server
        public string SqlServerName { get; set; }
        public string SqlServerDatabaseName { get; set; }
        public string SqlServerLoginName { get; set; }
        public string SqlServerLoginPassword { get; set; }

        // aktywność w systemie
        // konto może być aktywne tylko jako PROD
        public bool IsActive { get; set; }

        // włączenie lub wyłączenie pracy w trybie batch
        public bool IsEnabled
        {
            get
            {
                return _IsEnabled;
            }

            set
            {
                // The value is stored before notifying, so handlers reading IsEnabled or
                // IsDisabled see the new state. Notifications go out on every set, even when the
                // value is unchanged.
                this._IsEnabled = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("IsEnabled"));
                    this.PropertyChanged(this, new PropertyChangedEventArgs("IsDisabled"));
                }
            }
        }

        public bool IsDisabled
        {
            get
            {
                return !this.IsEnabled;
            }

            set
            {
                // Inverts and delegates, so the stored field stays the single source of truth for
                // both properties.
                this.IsEnabled = !value;
            }
        }

        // dane read-only
        public string SqlServerNameForRead { get; set; }
        public string SqlServerLoginNameForRead { get; set; }
        public string SqlServerLoginPasswordForRead { get; set; }

        #region ICloneable Members

        public object Clone()
        {
            HostingAccount anotherHostingAccount = new HostingAccount();
            CopyTo(anotherHostingAccount);
            return anotherHostingAccount;
        }


        #endregion

        /// <summary>
        /// Copies field by field onto an existing instance and overwrites all its properties.
        /// Subscribers of the target stay attached and receive the IsEnabled and IsDisabled
        /// notifications when its flag is set.
        /// </summary>
        public void CopyTo(HostingAccount clone)
        {
            clone.AccountName = this.AccountName;
            clone.AccountToken = this.AccountToken;
            clone.IsActive = this.IsActive;
            clone.IsAdmin = this.IsAdmin;
            clone.IsEnabled = this.IsEnabled;
            clone.NIP = this.NIP;
            clone.SqlServerDatabaseName = this.SqlServerDatabaseName;
            clone.SqlServerLoginName = this.SqlServerLoginName;
            clone.SqlServerLoginNameForRead = this.SqlServerLoginNameForRead;
            clone.SqlServerLoginPassword = this.SqlServerLoginPassword;
            clone.SqlServerLoginPasswordForRead = this.SqlServerLoginPasswordForRead;
            clone.SqlServerName = this.SqlServerName;
            clone.BrowserRowLimit = this.BrowserRowLimit;
            clone.CanOverrideBrowserRowLimit = this.CanOverrideBrowserRowLimit;
            clone.SqlServerNameForRead = this.SqlServerNameForRead;
            clone.AllowDirectRead = this.AllowDirectRead;

            clone.CustomerContact = this.CustomerContact;
            clone.CustomerId = this.CustomerId;
            clone.CustomerName = this.CustomerName;
            clone.CustomerAddress = this.CustomerAddress;
        }

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private bool _IsEnabled;
        #endregion

        #region IHostingAccount members
        /// <summary>
        /// Copied by CopyTo along with the customer fields below.
        /// </summary>
        public int BrowserRowLimit {get; set;}

        public bool CanOverrideBrowserRowLimit { get; set; }

        public string CustomerContact { get; set; }

        public string CustomerAddress { get; set; }

        public string CustomerId { get; set; }

        public string CustomerName { get; set; }

        public bool AllowDirectRead { get; set; }
        #endregion
    }
}
