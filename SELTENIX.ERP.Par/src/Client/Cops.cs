/*
 * Shared access point to the module's core services. Core is assigned once at startup, and each
 * other property fetches its service from that core on first read and keeps it in a static field.
 * Reading or writing Core also hooks a one-time handler on the application reset event. That
 * handler clears the seven cached services but not the core, so the next read fetches them again.
 * Core must be set before any other property is read, because the getters call _Core directly.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;


namespace SELTENIX.ERP.Par.Client
{
    static class Cops
    {
        /// <summary>
        /// Written only through Core. The getters below dereference it, so reading any of them
        /// while it is null throws a NullReferenceException.
        /// </summary>
        static ICoreService _Core = null;
        static ICoreRegistryService _registry;
        static IUiService _ui;
        static ILocalizationService _localization;
        static IConfigurations _configurations;
        static ILogService _log;
        static IPermissionsService _permissions;
        static IBusinessRegistryService _business;

        /// <summary>
        /// Ensures the reset handler is added at most once. It is never set back to false.
        /// </summary>
        static bool resetHooked = false;

        private static void HookAppReset()
        {
            if (!resetHooked)
            {
                resetHooked= true;
                // On a system reset this drops every cached service except _Core, then signals
                // completion through f with empty args.
                ApplicationReset.SystemResetHandler += new AsyncEventHandler((o, e, f) =>
                    {
                        _registry = null;
                        _ui = null;
                        _localization = null;
                        _configurations = null;
                        _log = null;
                        _permissions = null;
                        _business = null;
                        f(null, AsyncArgs.Empty);
                    });
            }
        }

        /// <summary>
        /// Both the getter and the setter install the reset hook, so code that only reads Core
        /// still gets the caches cleared on reset.
        /// </summary>
        public static ICoreService Core
        {
            get
            {
                HookAppReset();
                return _Core;
            }
            set
            {
                HookAppReset();
                _Core = value;
            }
        }


        /// <summary>
        /// Every getter from here on follows the same pattern: fetch from the core when the field
        /// is null, then keep the value until a reset nulls it again.
        /// </summary>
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

        /// <summary>
        /// Localization key in the "SELTENIX.ERP.Par" group, with Polish default text for a
        /// data-loading message.
        /// </summary>
        public static LocalizationKey lkTrwaPobieranieDanych = new LocalizationKey("SELTENIX.ERP.Par")
        {
            PurposeEnum = LocalizationPurposeEnum.Common,
            Key = "TrwaPobieranieDanych",
            PL = "Trwa pobieranie danych ...",
        };

    }
    
}
