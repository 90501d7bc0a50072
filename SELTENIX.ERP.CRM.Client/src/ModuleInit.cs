/*
 * Sets up the CRM client module. The constructor activates two scheduler localizers and turns on
 * automatic type registration. BeginRun stores the core service in Cops, then registers five
 * business types, each with its factory, plus a controller for crmWydarzenie. It reports
 * completion by calling the callback synchronously. BeginInit sets the registration flag again and
 * signals at once, and GetName returns the module's fixed name.
 */
using SELTENIX.ERP.CRM.BO;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.CRM.Client
{
    using SELTENIX.Core.Client.Modules;
	
	public class ModuleInit : SELTENIX.Core.Client.Modules.ModuleInitiatorBase
    {
    	public ModuleInit()
        {
            new MySchedulerLocalizer().Activate();
            new MySchedulerExtensionsLocalizer().Activate();

    		AutoRegisterTypes = true;
        }


        public override void BeginRun(AsyncHandler finished)
        {
            Cops.Core = this.CoreService;

            var reg = Cops.Registry;

            // Each type is registered first and then paired with its factory; the controller for
            // crmWydarzenie is registered after that type.
            Cops.Business.RegBusinessType<SELTENIX.ERP.CRM.BO.crmKalendarz>();
            Cops.Business.RegBusinessObjectFactory(typeof(SELTENIX.ERP.CRM.BO.crmKalendarz), new SELTENIX.ERP.CRM.BO.crmKalendarzFactory());
            Cops.Business.RegBusinessType<SELTENIX.ERP.CRM.BO.crmWydarzenie>();
            Cops.Business.RegBusinessObjectFactory(typeof(SELTENIX.ERP.CRM.BO.crmWydarzenie), new SELTENIX.ERP.CRM.BO.crmWydarzenieFactory());
            Cops.Business.RegBusinessType<SELTENIX.ERP.CRM.BO.crmKontoGoogle>();
            Cops.Business.RegBusinessObjectFactory(typeof(SELTENIX.ERP.CRM.BO.crmKontoGoogle), new SELTENIX.ERP.CRM.BO.crmKontoGoogleFactory());
            Cops.Business.RegBusinessType<SELTENIX.ERP.CRM.BO.crmKalendarzUzytkownika>();
            Cops.Business.RegBusinessObjectFactory(typeof(SELTENIX.ERP.CRM.BO.crmKalendarzUzytkownika), new SELTENIX.ERP.CRM.BO.crmKalendarzUzytkownikaFactory());
            Cops.Business.RegBusinessType<crmObiektPowiazany>();
            Cops.Business.RegBusinessObjectFactory(typeof(crmObiektPowiazany), new crmObiektPowiazanyFactory());
    		Cops.Business.RegController(typeof(SELTENIX.ERP.CRM.BO.crmWydarzenie), typeof(SELTENIX.ERP.CRM.Client.BusinessControllers.crmWydarzenieController));

            // Completion is signalled only after every registration call returns, so a throwing
            // registration leaves finished uninvoked.
            finished.Invoke(this, AsyncArgs.Empty);
        }

        public override void BeginInit(AsyncHandler asyncHandler)
        {
            AutoRegisterTypes = true;
            // Completion is signalled immediately and does no asynchronous work.
            asyncHandler.Invoke(this, AsyncArgs.Empty);
        }

        public override string GetName()
        {
            return "SELTENIX.ERP.CRM";
        }
    }
}
