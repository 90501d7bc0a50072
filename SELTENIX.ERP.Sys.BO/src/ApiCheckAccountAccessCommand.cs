using System;
using System.Security.Cryptography;
using System.Text;
using Csla;
using SELTENIX.API.Services;
using SELTENIX.Konfiguracje.Serwisy;

namespace SELTENIX.ERP.Sys.BO
{
    /// <summary>
    /// Sprawdza na serwerze dostęp konta API: nazwę konta i jego token (przesłany zaszyfrowany kluczem
    /// serwera z <see cref="ConnectCommand"/>) porównuje z kontami API w konfiguracji serwera API.
    /// Gdy się zgadzają, CanAccess jest prawdą, a SessionToken identyfikuje nową sesję.
    /// </summary>
    [Serializable]
    public partial class ApiCheckAccountAccessCommand : CommandBase
    {
        private string _AccountName;
        private byte[] _AccountToken;

        public string ApplicationCode { get; set; }
        public string ApplicationVersion { get; set; }
        public bool CanAccess { get; private set; }
        public string SessionToken { get; private set; }

        /// <summary>
        /// Dane konta; token jest szyfrowany podanym szyfratorem (kluczem publicznym serwera).
        /// </summary>
        public void AssignAccountData(string accountName, string accountToken, RSACryptoServiceProvider cryptoProvider)
        {
            _AccountName = accountName;
            _AccountToken = cryptoProvider.Encrypt(Encoding.UTF8.GetBytes(accountToken ?? string.Empty), false);
        }

        protected override void DataPortal_Execute()
        {
            string token = Encoding.UTF8.GetString(KluczSerwera.Rsa.Decrypt(_AccountToken, false));
            var account = new ApiAccountsProvider().GetAccount(_AccountName) as ApiAccount;
            CanAccess = account != null && account.AccountToken == token;
            SessionToken = CanAccess ? Guid.NewGuid().ToString() : null;
        }
    }
}
