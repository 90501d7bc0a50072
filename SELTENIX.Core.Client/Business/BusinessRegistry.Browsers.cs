using SELTENIX.Core.Client.Services;

namespace SELTENIX.Core.Client.Business.Interfaces
{
    public partial interface IBusinessRegistryService
    {
        /// <summary>
        /// Lista otwierana dla zarejestrowanego typu biznesowego, gdy dla typu nie zarejestrowano własnej
        /// (program rejestruje tu listę ramy, <see cref="SELTENIX.Core.Client.Business.BrowserControl"/>).
        /// </summary>
        CreatedControlsCollectionElement DefaultBrowser { get; set; }
    }
}

namespace SELTENIX.Core.Client.Business
{
    public partial class BusinessRegistryService
    {
        public CreatedControlsCollectionElement DefaultBrowser { get; set; }
    }
}
