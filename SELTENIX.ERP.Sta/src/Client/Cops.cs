/*
 * Gives the rest of the module one static place to reach core client services. The Core service is
 * set from outside, and every other property asks Core for its service on first read and caches it
 * in a static field. The first get or set of Core subscribes a reset handler that empties those
 * caches, so services are fetched again on the next read. Core must be set before any other
 * property is read.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Sta.Client {
    static class Cops {
        private static SELTENIX.Core.Client.Interfaces.ICoreService _Core;
        /// <summary>
        /// Makes sure the reset handler is attached only once for the lifetime of these statics,
        /// however often Core is read or assigned.
        /// </summary>
        static bool resetHooked = false;

        static void HookAppReset() {
            if (!resetHooked) {
                resetHooked = true;
                // Clears only the cached services, not _Core, so after a reset each property
                // fetches a fresh service from the same Core. It then reports completion through f
                // with empty arguments.
                SELTENIX.Core.Client.ApplicationReset.SystemResetHandler += delegate(object o, SELTENIX.Core.Interfaces.AsyncArgs e, SELTENIX.Core.Interfaces.AsyncHandler f) {
                    _registry = null;
                    _ui = null;
                    _localization = null;
                    _configuration = null;
                    _log = null;
                    _permissions = null;
                    _business = null;
                    f(null, SELTENIX.Core.Interfaces.AsyncArgs.Empty);
                };
            }
        }

        /// <summary>
        /// Both the getter and the setter attach the reset hook, so whichever touches Core first
        /// registers it.
        /// </summary>
        public static ICoreService Core {
            get {
                HookAppReset();
                return _Core;
            }
            set {
                HookAppReset();
                _Core = value;
            }
        }

        private static SELTENIX.Core.Client.Interfaces.ICoreRegistryService _registry;
        /// <summary>
        /// Lazy cache: the first read calls GetService on _Core and later reads return the stored
        /// instance until a reset clears it. If _Core is still null this throws
        /// NullReferenceException. If GetService returns null, the call is repeated on every read.
        /// The properties below follow the same pattern.
        /// </summary>
        public static ICoreRegistryService Registry {
            get {
                if (_registry == null) {
                    _registry = _Core.GetService<ICoreRegistryService>();
                }
                return _registry;
            }
        }

        private static SELTENIX.Core.Client.Interfaces.IUiService _ui;
        public static IUiService Ui {
            get {
                if (_ui == null) {
                    _ui = _Core.GetService<IUiService>();
                }
                return _ui;
            }
        }

        private static SELTENIX.Core.Client.Interfaces.ILocalizationService _localization;
        public static ILocalizationService Localization {
            get {
                if (_localization == null) {
                    _localization = _Core.GetService<ILocalizationService>();
                }
                return _localization;
            }
        }

        private static SELTENIX.Core.Interfaces.IConfigurations _configuration;
        public static SELTENIX.Core.Interfaces.IConfigurations Configuration {
            get {
                if (_configuration == null) {
                    _configuration = _Core.GetService<SELTENIX.Core.Interfaces.IConfigurations>();
                }
                return _configuration;
            }
        }

        private static SELTENIX.Core.Client.Interfaces.ILogService _log;
        public static SELTENIX.Core.Client.Interfaces.ILogService Log {
            get {
                if (_log == null) {
                    _log = _Core.GetService<ILogService>();
                }
                return _log;
            }
        }

        private static SELTENIX.Core.Client.Interfaces.IPermissionsService _permissions;
        public static SELTENIX.Core.Client.Interfaces.IPermissionsService Permissions {
            get {
                if (_permissions == null) {
                    _permissions = _Core.GetService<SELTENIX.Core.Client.Interfaces.IPermissionsService>();
                }
                return _permissions;
            }
        }

        /// <summary>
        /// Starts null like the other caches. The explicit initializer changes nothing.
        /// </summary>
        private static IBusinessRegistryService _business = null;
        public static IBusinessRegistryService Business {
            get {
                if (_business == null) {
                    _business = _Core.GetService<IBusinessRegistryService>();
                }
                return _business;
            }
        }

    }
}
