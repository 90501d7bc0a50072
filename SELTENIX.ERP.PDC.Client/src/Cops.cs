/*
 * Gives static access to the client core services through one shared ICoreService held in Core.
 * Each service property asks _Core for its service on first read and caches the result. Getting or
 * setting Core also registers, once, a handler for application reset. That handler clears the
 * cached services so later reads fetch them again. The service getters read _Core directly and do
 * not register the handler, so Core must be assigned before any service property is used.
 */
namespace SELTENIX.ERP.PDC.Client
{
    static class Cops
    {
        /// <summary>
        /// Backing field for Core; the reset handler does not clear it, so the core service
        /// survives a reset while the services fetched from it do not.
        /// </summary>
        private static SELTENIX.Core.Client.Interfaces.ICoreService _Core;
        public static SELTENIX.Core.Client.Interfaces.ICoreService Core
        {
            // Reading Core is enough to attach the reset handler, even if Core was never assigned
            // through the setter.
            get
            {               
                HookAppReset();
                return _Core;
            }
            set { HookAppReset(); _Core = value; }
        }

        /// <summary>
        /// Static flag that makes HookAppReset attach its handler at most once per process, however
        /// often Core is read or written.
        /// </summary>
        static bool resetHooked = false;

        public const string ModuleName = "SELTENIX.ERP.Uprawnienia";
    
        private static SELTENIX.Core.Client.Interfaces.ICoreRegistryService _registry;
        public static SELTENIX.Core.Client.Interfaces.ICoreRegistryService Registry
        {
            // A null cache triggers a GetService call on _Core, and the result is stored. The
            // properties below follow the same pattern, so after a reset the next read fetches a
            // fresh instance.
            get { if (_registry == null) _registry = _Core.GetService<SELTENIX.Core.Client.Interfaces.ICoreRegistryService>(); return _registry; }
        }

        private static SELTENIX.Core.Client.Interfaces.IUiService _ui;
        public static SELTENIX.Core.Client.Interfaces.IUiService Ui
        {
            get { if (_ui == null) _ui = _Core.GetService<SELTENIX.Core.Client.Interfaces.IUiService>(); return _ui; }
        }

        private static SELTENIX.Core.Client.Interfaces.ILocalizationService _localization;
        public static SELTENIX.Core.Client.Interfaces.ILocalizationService Localization
        {
            get { if (_localization == null) _localization = _Core.GetService<SELTENIX.Core.Client.Interfaces.ILocalizationService>(); return _localization; }
        }

        private static SELTENIX.Core.Interfaces.IConfigurations _configurations=null;
        public static SELTENIX.Core.Interfaces.IConfigurations Configurations
        {
            get 
            {
                if (_configurations == null)
                    _configurations = _Core.GetService<SELTENIX.Core.Interfaces.IConfigurations>(); 
                return _configurations;
            }
        }

        private static SELTENIX.Core.Client.Interfaces.ILogService _log;
        public static SELTENIX.Core.Client.Interfaces.ILogService Log
        {
            get { if (_log== null) _log = _Core.GetService<SELTENIX.Core.Client.Interfaces.ILogService>(); return _log; }
        }

        private static SELTENIX.Core.Client.Interfaces.IPermissionsService _permissions;
        public static SELTENIX.Core.Client.Interfaces.IPermissionsService Permissions
        {
            get { if (_permissions == null) _permissions = _Core.GetService<SELTENIX.Core.Client.Interfaces.IPermissionsService>(); return _permissions; }
        }

        private static SELTENIX.Core.Client.Business.Interfaces.IBusinessRegistryService  _business;
        public static SELTENIX.Core.Client.Business.Interfaces.IBusinessRegistryService Business
        {
            get { if (_business == null) _business = _Core.GetService<SELTENIX.Core.Client.Business.Interfaces.IBusinessRegistryService>(); return _business; }
        }


        /// <summary>
        /// Subscribes an anonymous handler to ApplicationReset.SystemResetHandler the first time it
        /// is called. Later calls do nothing because resetHooked stays true.
        /// </summary>
        private static void HookAppReset()
        {
            if (!resetHooked) // hook app reset 
            {
                resetHooked = true;
                SELTENIX.Core.Client.ApplicationReset.SystemResetHandler +=
                   (o, e, f) =>
                   {
                      // Nulls every cached service so that each property getter calls GetService
                      // again on its next read.
                      _registry = null;
                      _ui = null;
                      _localization = null;
                      _configurations = null;
                      _log = null;
                      _permissions = null;
                      _business = null;
                      // After the caches are cleared, calls the callback passed as the handler's
                      // third argument with AsyncArgs.Empty.
                      f(null, SELTENIX.Core.Interfaces.AsyncArgs.Empty);
                   };
            }
        }
    }
}
