using System.Security.Principal;
using System.Threading;

namespace SELTENIX.Core.Interfaces
{
    public static partial class Ops
    {
        /// <summary>
        /// Nadaje bieżącemu wątkowi tożsamość użytkownika bieżącej sesji (przed poleceniem
        /// wykonywanym na nim wprost); bez sesji wątek zostaje bez zmian.
        /// </summary>
        public static void AssignUserToThread()
        {
            var session = CurrentSession;
            if (session == null || session.User == null) return;
            Thread.CurrentPrincipal = new GenericPrincipal(new GenericIdentity(session.User.UserLogin ?? ""), new string[0]);
        }
    }
}
