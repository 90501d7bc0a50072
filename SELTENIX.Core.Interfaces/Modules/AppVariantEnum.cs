namespace SELTENIX.Core.Interfaces
{
    /// <summary>Wariant programu (appSettings "AppVariant").</summary>
    public enum AppVariantEnum
    {
        Undefined,
        Analytics, CommandLine, Desktop, Developer, EditionToGo, Full, GabinetLekarski, Govany,
        KomfortWin, Light, Lite, Local, MagPremier, MagSynchroClient, MagUltima, Mobile, POSFirmowy,
        PSNet, Przedszkole, Small, St, Staff, Start, SubiektContrahent, Trial, Web, World, XmlRpcApi,
        Govany2,
    }

    public partial class ApplicationVersionInfo
    {
        /// <summary>Wariant programu z <see cref="ApplicationVariantStr"/> (wielkość liter bez znaczenia); Undefined, gdy inny.</summary>
        public AppVariantEnum ApplicationVariant
        {
            get
            {
                AppVariantEnum variant;
                return System.Enum.TryParse(ApplicationVariantStr, true, out variant) ? variant : AppVariantEnum.Undefined;
            }
        }
    }
}
