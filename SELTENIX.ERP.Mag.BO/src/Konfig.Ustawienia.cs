namespace SELTENIX.ERP.Mag.BO
{
    public static partial class Konfig
    {
        /// <summary>Number of the company's locations (set when the company data are read).</summary>
        public static int IloscLokalizacji;

        /// <summary>Whether the program works on the offline (local, synchronized) database.</summary>
        public static bool Offline
        {
            get { return SELTENIX.Core.Interfaces.Ops.VersionInfo.IsOffline; }
        }

        /// <summary>Whether stock may go negative (configuration key Towary.StanUjemny).</summary>
        public static bool CzyStanUjemnyDozwolony
        {
            get { return (bool)SELTENIX.Core.Interfaces.Ops.Configurations["Towary.StanUjemny"]; }
        }
    }
}
