/*
 * Starts the library module and names it "SELTENIX.ERP.Biblioteka". BeginRun hands the core
 * service to Cops and registers business types from this assembly and from bibElement's assembly.
 * It then passes the finished callback to Customizations.BeginMake, so the module counts as
 * started only once customizations are built.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Client;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.Mag.BO;
using System.Reflection;
using SELTENIX.ERP.Biblioteka.Client;
using SELTENIX.ERP.Biblioteka.Winforms;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Biblioteka.Client.Lookups;


namespace SELTENIX.ERP.Biblioteka.Winforms
{
    public class ModuleInit : ModuleInitiatorBase 
    {
        

        public override string GetName()
        {
            return "SELTENIX.ERP.Biblioteka";
        }

        public ModuleInit()
        {
            AutoRegisterTypes = true;
        }


        #region IModuleLoading Members
        #pragma warning disable 0618
        public override void BeginRun( AsyncHandler finished)
        {
            Cops.Core = CoreService;
            var r = Cops.Registry;
            Cops.Business.RegBusinessAssemblyTypes(Assembly.GetExecutingAssembly());
            Cops.Business.RegBusinessAssemblyTypes(typeof(bibElement).Assembly);
            Cops.Business.AutoRegisterBusinessTypes(typeof(bibElement).Assembly);
            // finished is not called here; completion is left to Customizations.BeginMake.
            Customizations.BeginMake(finished);
        }
        #pragma warning restore 0618


        public override void BeginInit(AsyncHandler asyncHandler)
        {
            AutoRegisterTypes = true;
            // Initialisation is synchronous; the callback is invoked before the method returns.
            asyncHandler(this, AsyncArgs.Empty);
        }


        #endregion
    }
}
