/*
 * The converters module's initializer turns on automatic type registration and signals completion
 * at once when initialised. On run, it stores the core service in Cops, registers the business
 * types found in the assembly that holds hanDokumentFinansowy, and then signals completion.
 */
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;
using Csla;
using Csla.Serialization;
using Csla.Validation;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;
using SELTENIX.ERP.Konwertery.WFMagWin;
using SELTENIX.ERP.Sys.BO;

namespace SELTENIX.ERP.Konwertery.Client
{
    public class ModuleInit : ModuleInitiatorBase
    {
        public override string GetName()
        {
            return "SELTENIX.ERP.Konwertery";
        }

        public ModuleInit()
        {
            this.AutoRegisterTypes = true;
        }

        public override void BeginRun(AsyncHandler finished)
        {
            // This is assigned first, before Cops.Registry and Cops.Business are read below.
            Cops.Core = CoreService;

            ICoreRegistryService registry = Cops.Registry;

            Cops.Business.AutoRegisterBusinessTypes(typeof(hanDokumentFinansowy).Assembly);

            // Completion is reported synchronously, after registration has returned.
            finished(this, AsyncArgs.Empty);
        }

        public override void BeginInit(AsyncHandler asyncHandler)
        {
            // Same setting as the constructor.
            this.AutoRegisterTypes = true;
            asyncHandler(this, AsyncArgs.Empty);
        }
    }
}
