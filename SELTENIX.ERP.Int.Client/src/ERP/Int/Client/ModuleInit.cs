/*
 * Module entry point that turns on automatic type registration and, when the module runs,
 * registers the intDefinicja and intPozycjaDefinicji business types with their factories through
 * Cops.
 */
using SELTENIX.ERP.Int.BO;

namespace SELTENIX.ERP.Int.Client
{
    using Core.Interfaces;
    using Core.Client.Business;
    using Core.Client.Modules;
    using ERP.Int.WinForms;

    public class ModuleInit : ModuleInitiatorBase
    {
        public ModuleInit()
        { 
            AutoRegisterTypes = true;
        }

        public override string GetName()
        {
            return "SELTENIX.ERP.Mag";
        }

        /// <summary>
        /// Cops.Core is assigned before the registrations below. finished is called synchronously
        /// once both types and factories are registered.
        /// </summary>
        public override void BeginRun(AsyncHandler finished)
        {
            Cops.Core = CoreService;
            Cops.Business.RegBusinessType<intDefinicja>();
            Cops.Business.RegBusinessObjectFactory(typeof(SELTENIX.ERP.Int.BO.intDefinicja), new intDefinicjaFactory());

            Cops.Business.RegBusinessType<intPozycjaDefinicji>();
            Cops.Business.RegBusinessObjectFactory(typeof(SELTENIX.ERP.Int.BO.intPozycjaDefinicji), new intPozycjaDefinicjiFactory());



            finished(this, AsyncArgs.Empty);
        }

        public override void BeginInit(AsyncHandler asyncHandler)
        {
            AutoRegisterTypes = true;
            asyncHandler(this, AsyncArgs.Empty);
        }
    }
}
