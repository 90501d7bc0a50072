/*
 * Registers the business controller for the fiscal printer configuration type, then signals
 * completion through the supplied callback with empty async arguments.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Fiskalny.Client;

namespace SELTENIX.ERP.Fiskalny.EngineCustomizations
{
    static class Customizations
    {
        internal static void BeginMake(AsyncHandler finished)
        {
            Cops.Business.RegController(typeof(FiscalPrinterConfiguration), typeof(FiscalPrinterConfigurationBusinessController));
            finished(null, new AsyncArgs());
        }
    }
}
