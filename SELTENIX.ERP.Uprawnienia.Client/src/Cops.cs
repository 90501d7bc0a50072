/*
 * Static access point for the module's client-side core services. Core holds the ICoreService.
 * Each other property fetches its service from Core with GetService on first read and caches it in
 * a private field. The first read or write of Core subscribes once to the application reset event.
 * That handler drops every cached service, so the next read asks Core again.
 */
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Uprawnienia.Client
{
    internal static class Cops
    {
        public const string ModuleName = "SELTENIX.ERP.Uprawnienia";

        private static ICoreService _Core = null;
        /// <summary>
        /// Guards HookAppReset so the reset handler is subscribed at most once, however often Core
        /// is read or set.
        /// </summary>
        private static bool resetHooked = false;
        /// <summary>
        /// Both the getter and the setter go through HookAppReset. The reset subscription therefore
        /// exists once Core has been touched; the other properties never call it.
        /// </summary>
        public static ICoreService Core { get { HookAppReset(); return _Core;} set{HookAppReset();_Core=value;} }

        private static ICoreRegistryService _registry = null;
        public static ICoreRegistryService Registry
        {
            get
            {
                // This reads _Core directly, so Core must be assigned before this or any sibling
                // property is read. If GetService returns null, the cache stays null and the
                // lookup repeats on the next read.
                if (_registry == null)
                {
                    _registry = _Core.GetService<ICoreRegistryService>();
                }

                return _registry;
            }
        }

        private static IUiService _ui = null;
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

        private static ILocalizationService _localization = null;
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

        private static IConfigurations _configurations = null;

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

        private static ILogService _log = null;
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

        private static IPermissionsService _permissions = null;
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


        private static IBusinessRegistryService _business = null;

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

        private static void HookAppReset()
        {
            if (resetHooked == false)
            {
                resetHooked = true;
                // The handler clears the cached services but keeps _Core, so after a reset each
                // property fetches a fresh instance from the same core.
                ApplicationReset.SystemResetHandler += new AsyncEventHandler(
                    delegate(object o, AsyncArgs e, AsyncHandler f)
                    {
                        _registry = null;
                        _ui = null;
                        _localization = null;
                        _configurations = null;
                        _log = null;
                        _permissions = null;
                        _business = null;
                        // Invoking f reports this handler as finished to the asynchronous reset.
                        f(null, AsyncArgs.Empty);
                    });
            }

        }

    }
}
