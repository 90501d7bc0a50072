using System;
using System.Security.Cryptography;
using Csla;

namespace SELTENIX.ERP.Sys.BO
{
    /// <summary>
    /// Połączenie z serwerem: pobiera klucz publiczny serwera, którym klient szyfruje dane logowania
    /// (np. token konta API w <see cref="ApiCheckAccountAccessCommand"/>).
    /// </summary>
    [Serializable]
    public partial class ConnectCommand : CommandBase
    {
        private string _KluczPubliczny;

        protected override void DataPortal_Execute()
        {
            _KluczPubliczny = KluczSerwera.Rsa.ToXmlString(false);
        }

        /// <summary>
        /// Szyfrator po stronie klienta: klucz publiczny serwera pobrany przez wykonanie komendy.
        /// </summary>
        public RSACryptoServiceProvider GetClientSideCryptoProvider()
        {
            var rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(_KluczPubliczny);
            return rsa;
        }
    }

    /// <summary>
    /// Para kluczy RSA serwera, jedna na proces; prywatnym kluczem serwer odszyfrowuje dane logowania.
    /// </summary>
    internal static class KluczSerwera
    {
        public static readonly RSACryptoServiceProvider Rsa = new RSACryptoServiceProvider(2048);
    }
}
