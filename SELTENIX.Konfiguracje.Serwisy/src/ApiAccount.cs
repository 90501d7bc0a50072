/*
 * Holds one provider API account together with the SQL Server connection details used for it, as a
 * plain settings object that can be cloned and bound to. Only the enabled flag keeps a backing
 * field and raises change notifications. IsDisabled is its negation, so both names are announced
 * on every change and a binding to either stays current.
 */
using System;
using SELTENIX.ApiAccounts.Interfaces;
using System.ComponentModel;

namespace SELTENIX.Konfiguracje.Serwisy
{
    public class ApiAccount : ICloneable, INotifyPropertyChanged, IApiAccount
    {
        // informacje od API dostawcy
        public string AccountName { get; set;}
        public string AccountToken { get; set; }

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

            // Raises both notifications on every set, even when the value does not change, and
            // only if someone has subscribed.
            set
            {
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
                // Writing here goes through IsEnabled, so setting IsDisabled to true stores false
                // and raises the same two notifications.
                this.IsEnabled = !value;
            }
        }

        #region ICloneable, INotifyPropertyChanged Members

        public object Clone()
        {
            ApiAccount anotherHostingAccount = new ApiAccount();
            // The new object has no subscribers, so CopyTo raises no change events on it.
            CopyTo(anotherHostingAccount);
            return anotherHostingAccount;
        }

        public void CopyTo(ApiAccount clone)
        {
            clone.AccountName = this.AccountName;
            clone.AccountToken = this.AccountToken;
            clone.IsActive = this.IsActive;
            clone.IsEnabled = this.IsEnabled;
            clone.SqlServerDatabaseName = this.SqlServerDatabaseName;
            clone.SqlServerLoginName = this.SqlServerLoginName;
            clone.SqlServerLoginPassword = this.SqlServerLoginPassword;
            clone.SqlServerName = this.SqlServerName;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private bool _IsEnabled;
        #endregion
    }
}
