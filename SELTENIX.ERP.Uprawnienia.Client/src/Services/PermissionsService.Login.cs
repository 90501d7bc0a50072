using System;
using System.Threading;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Uprawnienia.Client.Services
{
    /// <summary>Logowanie bez okna (IPermissions.Login, np. sesja testów): BeginLogin, na którego wynik się czeka.</summary>
    partial class PermissionsService : IPermissions
    {
        /// <summary>
        /// Loguje użytkownika i czeka na wynik; odmowę albo błąd rzuca jako wyjątek. Dla programów
        /// bez pętli komunikatów okien (wyniki nie czekają na wątek interfejsu).
        /// </summary>
        public void Login(string userName, string password)
        {
            LoginEventArgs result = null;
            using (var done = new ManualResetEvent(false))
            {
                BeginLogin(new UserPasswordCredentials { Name = userName, Password = password }, (o, e) =>
                {
                    result = e;
                    done.Set();
                });
                done.WaitOne();
            }
            if (!result.CanEnter)
                throw result.Error ?? new Exception(result.Message);
        }
    }
}
