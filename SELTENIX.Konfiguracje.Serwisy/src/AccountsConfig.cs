/*
 * Holds the list of HostingAccount entries that ConfigurationController reads from and writes to
 * XML.
 */
using System.Collections.Generic;

namespace SELTENIX.Konfiguracje.Serwisy
{
    public class AccountsConfig
    {
        private List<HostingAccount> _Accounts = new List<HostingAccount>();
        public List<HostingAccount> Accounts { get { return _Accounts; } set { _Accounts = value; } }
    }
}
