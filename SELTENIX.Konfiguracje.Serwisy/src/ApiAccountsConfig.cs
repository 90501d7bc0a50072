/*
 * Holds a list of ApiAccount entries as a settings object. The list starts empty, so it is not
 * null unless a caller assigns null through the setter.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using SELTENIX;
using SELTENIX.ApiAccounts;

namespace SELTENIX.Konfiguracje.Serwisy
{
  public class ApiAccountsConfig
  {
    private List<ApiAccount> _Accounts = new List<ApiAccount>();

    public List<ApiAccount> Accounts
    {
      get { return _Accounts; }
      set { _Accounts = value; }
    }
  }
}
