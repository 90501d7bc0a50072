using System;
using System.Security.Principal;

namespace SELTENIX.ERP.Sys.BO.Security
{
    /// <summary>
    /// Tożsamość użytkownika sesji: nazwa i identyfikator sesji na serwerze.
    /// </summary>
    [Serializable]
    public partial class Identity : IIdentity
    {
        public string Name { get; set; }
        public string SessionId { get; set; }

        public string AuthenticationType
        {
            get { return "SELTENIX"; }
        }

        public bool IsAuthenticated
        {
            get { return !string.IsNullOrEmpty(SessionId); }
        }
    }
}
