/*
 * Gives the fiscal client code one static access point to the core service and to seven services
 * obtained from it. The core is assigned through Core. Each service property fetches its service
 * from that core on first read and caches it in its field. Any access to Core, read or write,
 * first registers a one-time handler on the system reset event. That handler clears the seven
 * caches so the next reads fetch the services again, which means Core must be set before any
 * service property is read.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Fiskalny.Client
{
    static class Cops
    {
        /// <summary>
        /// Holds the core set through Core; the service getters read this field directly, so
        /// reading them does not register the reset handler.
        /// </summary>
        static ICoreService _Core;
        public static ICoreService Core
        {
            get
            { HookAppReset(); return _Core; }
            set { HookAppReset(); _Core = value; }
        }

        /// <summary>
        /// Guards the registration so the reset handler is added once, however many times Core is
        /// accessed.
        /// </summary>
        static bool resetHooked = false;
        static void HookAppReset()
        {
            if (resetHooked == false)
            {
                resetHooked = true;
                SELTENIX.Core.Client.ApplicationReset.SystemResetHandler += new AsyncEventHandler( 
                    delegate(object o, AsyncArgs e, AsyncHandler f)
                    {
                        // Only the cached services are dropped; _Core itself is kept, so after a
                        // reset each property re-queries the same core on its next read.
                        _registry = null; 
                        _ui = null; 
                        _localization = null; 
                        _configurations = null; 
                        _log = null; 
                        _permissions = null; 
                        _business = null;
                        // Signals the reset pipeline that this handler has finished, with no
                        // error.
                        f(null, AsyncArgs.Empty);
                    });
            }
        }

        static ICoreRegistryService _registry;
        public static ICoreRegistryService Registry
        {
            get
            {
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

        static IBusinessRegistryService _business;
        public static IBusinessRegistryService Business
        {
            get
            {
                if (_business == null)
                {
                    _business = _Core.GetService<IBusinessRegistryService>();
                }
                return _business;
            }
        }
    }


}
