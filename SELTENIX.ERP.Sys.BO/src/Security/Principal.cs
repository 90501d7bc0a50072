using System;
using System.Security.Principal;

namespace SELTENIX.ERP.Sys.BO.Security
{
    /// <summary>
    /// Użytkownik sesji (np. sesji API) z tożsamością <see cref="Identity"/>.
    /// </summary>
    [Serializable]
    public partial class Principal : IPrincipal
    {
        public IIdentity Identity { get; set; }

        public bool IsInRole(string role)
        {
            return false;
        }
    }
}
