using System;
using System.Threading;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO;

namespace SELTENIX.ERP.API.Server
{
    /// <summary>
    /// Usługa logowania serwera API (<see cref="Ops.Permissions"/>, rejestruje ją start serwera): loguje
    /// poleceniem modułu uprawnień <see cref="LoginUserCommand"/> i ustawia sesję zalogowanego użytkownika.
    /// </summary>
    public class LoginService : IPermissions
    {
        public void Login(string userName, string password)
        {
            var cmd = new LoginUserCommand
            {
                UserName = userName,
                UserPassword = password,
                DeviceName = Environment.MachineName,
                CmdType = LoginUserCommand.CommandType.Login
            };
            cmd = DataPortal.Execute(cmd);
            if (cmd.Result != LoginUserCommand.LoginResult.Ok)
                throw new Exception("Nieprawidłowa nazwa użytkownika lub błędne hasło");
            Sessions.Current = cmd.CreatedSession;
        }

        public void BeginLogin(IUserCredentials credentials, EventHandler<LoginEventArgs> handler)
        {
            if (credentials == null)
            {
                handler(this, new LoginEventArgs { CanEnter = false });
                return;
            }
            var password = credentials as IUserPasswordCredentials;
            ThreadPool.QueueUserWorkItem(state =>
            {
                try
                {
                    Login(credentials.Name, password == null ? null : password.Password);
                }
                catch (Exception ex)
                {
                    handler(this, new LoginEventArgs { CanEnter = false, Error = ex });
                    return;
                }
                handler(this, new LoginEventArgs { CanEnter = true });
            });
        }
    }
}
