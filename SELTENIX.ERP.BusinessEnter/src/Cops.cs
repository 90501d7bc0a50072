/*
 * Holds the core service for this module and lazily fetches and caches the registry, UI,
 * localization, configuration, log and permissions services from it. Each service getter asks the
 * core on first use and returns the cached instance after that, so Core must be set before any of
 * them is read. The first read or write of Core subscribes once to the application reset event,
 * which clears the cached services so the next read fetches them again from the current core.
 */
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.BusinessEnter
{
    static class Cops
    {
        private static ICoreService _Core;

        /// <summary>
        /// Guards against subscribing the reset handler more than once, since Core is read and
        /// written repeatedly.
        /// </summary>
        private static bool resetHooked = false;
        private static void HookAppReset()
        {
            if(!resetHooked)
            {
                resetHooked = true;
                
                // The handler clears the cached services but keeps _Core, then calls the
                // continuation f so the reset sequence can go on.
                ApplicationReset.SystemResetHandler += (o, e, f) =>
                    {
                        _registry = null;
                        _ui = null;
                        _localization = null;
                        _configurations = null;
                        _log = null;
                        _permissions = null;
                        
                        f(null, AsyncArgs.Empty);
                    };
            }
        }

        public static ICoreService Core
        {
            get { HookAppReset();
                return _Core; 
            }
            set {HookAppReset();
                _Core = value; 
            }
        }

        static ICoreRegistryService _registry;
        public static ICoreRegistryService Registry
        {
            get
            {
                // The first read fetches the service from _Core and later reads reuse it until a
                // reset sets the field back to null.
                if (_registry == null)
                {
                    _registry = _Core.GetService<ICoreRegistryService>();
                }
                return _registry;
            }
        }

        static IUiService _ui;
        public static IUiService Ui
        {
            get
            {
                if (_ui == null)
                {
                    _ui = _Core.GetService<IUiService>();
                }
                return _ui;
            }
        }

        static ILocalizationService _localization;
        public static ILocalizationService Localization
        {
            get
            {
                if (_localization == null)
                {
                    _localization = _Core.GetService<ILocalizationService>();
                }
                return _localization;
            }
        }

        static IConfigurations _configurations;
        public static IConfigurations Configurations
        {
            get
            {
                if (_configurations == null)
                {
                    _configurations = _Core.GetService<IConfigurations>();
                }
                return _configurations;
            }
        }

        static ILogService _log;
        public static ILogService Log
        {
            get
            {
                if (_log == null)
                {
                    _log = _Core.GetService<ILogService>();
                }
                return _log;
            }
        }

        static IPermissionsService _permissions;
        public static IPermissionsService Permissions
        {
            get
            {
                if (_permissions == null)
                {
                    _permissions = _Core.GetService<IPermissionsService>();
                }
                return _permissions;
            }
        }
    }
}
