/*
 * Sets up the configuration module in the client. BeginInit assigns Cops.Core, registers the
 * configurations, counters and extensions services, and registers the repository service only when
 * the developer settings give no repository placement. It then calls its handler at once with
 * empty arguments. BeginRun registers the business types from this assembly and the BO assembly,
 * customizes the configuration service, and adds presentation and scope hooks. BeginRun does not
 * call its finished handler itself. It stores the handler in Sync.SyncDelayed, so the run
 * completes only when that delegate is invoked.
 */
using System;
using System.Windows.Forms;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Controls.Params;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Configuration;
using SELTENIX.ERP.Konfiguracje.Client.Configuration;
using SELTENIX.ERP.Konfiguracje.Client.Views;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.ERP.Konfiguracje.BO.Infrastructure;
using SELTENIX.ERP.Konfiguracje.Client.Services;
using SELTENIX.ERP.Konfiguracje.Client.EngineCustomizations;
using System.Reflection;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business;
using SELTENIX.ERP.Konfiguracje.Client.ExceptionHandling;

namespace SELTENIX.ERP.Konfiguracje.Client
{
    public class ModuleInit : ModuleInitiatorBase
    {
        public override string GetName()
        {
            return "SELTENIX.ERP.Konfiguracje";
        }

        public ModuleInit()
        {
            AutoRegisterTypes = true;
        }

        public override void BeginRun(AsyncHandler finished)
        {
            ParamControlsOps.RegisterDefaultValueManagerType<ParamValueCollectionManager>();

            var reg = Cops.Registry;
            Cops.Business.RegBusinessAssemblyTypes(Assembly.GetExecutingAssembly());
            Cops.Business.RegBusinessAssemblyTypes(typeof(konfStrukturaKonfiguracji).Assembly);

            ConfigurationServiceCustomizations.CustomizeConfiguationService();

            Cops.Business.AutoRegisterBusinessTypes(typeof(konfStrukturaKonfiguracji).Assembly);

            // A DataPortalException is shown by turning it into HTML information and handing it to
            // the controller registered for CompositeHtmlInformation.
            Cops.Ui.ExactPresentationControllers[typeof(Csla.DataPortalException)] = new SimpleObjectPresentationController
            {
                MakePresentationControlFunc = (o, en) =>
                {
                    // The controller is looked up each time an exception is presented, not when
                    // this hook is added. So a CompositeHtmlInformation controller must be
                    // registered by then, or the indexer lookup fails.
                    var controller = Cops.Ui.ExactPresentationControllers[typeof(CompositeHtmlInformation)];
                    var info = HtmlInformationMaker.GetInformation((Exception)o);
                    return controller.MakePresentationControl(info, en);
                }
            };

            // Runs for every scope that is started. Only browser scopes whose scoped type is
            // exactly konfRepozytorium are changed, and all other scopes pass through unchanged.
            Cops.Core.ScopeInitiated += (o, e) =>
            {
                var browser = o as BrowserScope;
                if (browser != null && browser.ScopedType == typeof(konfRepozytorium))
                {
                    browser.Commands["AddCopy"].SetEnabled(
                        "NotConfiguredForAddCopy", true);
                }
            };

            // Completion is deferred here, so anything waiting on BeginRun stays pending until
            // Sync.SyncDelayed is called.
            Sync.SyncDelayed = () => finished(null, AsyncArgs.Empty);
        }

        public override void BeginInit(AsyncHandler asyncHandler)
        {
            // Cops.Core is set here first, because every RegService call below and the
            // ScopeInitiated subscription in BeginRun go through it.
            Cops.Core = CoreService;

            {
                var configurations = new AsyncClientCS();
                // The same AsyncClientCS instance is exposed through Ops.Configurations and
                // registered as IConfigurations.
                Ops.Configurations = configurations;
                Cops.Core.RegService<IConfigurations>(configurations);
            }

            // A null Repository/Placement value means no placement is configured, and only then is
            // the client-side IRepositoryService registered.
            if (Ops.DevSettings.GetKeyValue("Repository", "Placement") == null)
            {
                var repSer = new RepositoryService();
                Cops.Core.RegService<IRepositoryService>(repSer);
            }

            {
                var clientCountersService = new ClientCountersService();
                Cops.Core.RegService<IClientCountersService>(clientCountersService);
            }

            {
                var extensionsService = new ExtensionsService();
                Cops.Core.RegService<IExtensionsService>(extensionsService);
            }

            AutoRegisterTypes = true;

            asyncHandler(this, AsyncArgs.Empty);
        }
    }
}
