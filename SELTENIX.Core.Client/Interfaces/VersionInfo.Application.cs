using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client
{
    public static partial class VersionInfo
    {
        /// <summary>Program, w którym pracują moduły (to samo co <see cref="ApplicationVersionInfo.Application"/>).</summary>
        public static ApplicationEnum Application
        {
            get { return Ops.VersionInfo.Application; }
        }

        /// <summary>Kod programu (np. "SELTENIX.Faktura"; to samo co <see cref="ApplicationVersionInfo.ApplicationCode"/>).</summary>
        public static string ApplicationCode
        {
            get { return Ops.VersionInfo.ApplicationCode; }
        }
    }
}
