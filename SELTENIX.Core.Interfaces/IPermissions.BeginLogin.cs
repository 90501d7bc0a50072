using System;

namespace SELTENIX.Core.Interfaces
{
    public partial interface IPermissions
    {
        /// <summary>
        /// Loguje użytkownika; handler dostaje wynik (<see cref="LoginEventArgs.CanEnter"/>, a przy odmowie
        /// komunikat <see cref="LoginEventArgs.Message"/>). Po udanym logowaniu <see cref="Ops.CurrentSession"/>
        /// jest sesją użytkownika. Bez danych logowania (null) odmawia.
        /// </summary>
        void BeginLogin(IUserCredentials credentials, EventHandler<LoginEventArgs> handler);
    }
}
