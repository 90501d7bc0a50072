using System.Security.Principal;

namespace SELTENIX.Core.Interfaces
{
    public static partial class Ops
    {
        /// <summary>Użytkownik bieżącej sesji (np. sesji serwera API po zalogowaniu konta).</summary>
        public static IPrincipal User { get; set; }
    }
}
