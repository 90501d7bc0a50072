using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Tag.Client
{
    /// <summary>
    /// Static access point for the module's shared services, each fetched lazily from Core and
    /// cached until the application reset clears it.
    /// </summary>
    internal static class Cops
    {
        private static ICoreService _Core = null;
        private static bool resetHooked = false;

        public static ICoreService Core { get { HookAppReset(); return _Core; } set { HookAppReset(); _Core = value; } }

        private static ICoreRegistryService _registry = null;
        public static ICoreRegistryService Registry
        {
            get { return _registry ?? (_registry = _Core.GetService<ICoreRegistryService>()); }
        }

        private static IUiService _ui = null;
        public static IUiService Ui
        {
            get { return _ui ?? (_ui = _Core.GetService<IUiService>()); }
        }

        private static ILocalizationService _localization = null;
        public static ILocalizationService Localization
        {
            get { return _localization ?? (_localization = _Core.GetService<ILocalizationService>()); }
        }

        private static IPermissionsService _permissions = null;
        public static IPermissionsService Permissions
        {
            get { return _permissions ?? (_permissions = _Core.GetService<IPermissionsService>()); }
        }

        private static IBusinessRegistryService _business = null;
        public static IBusinessRegistryService Business
        {
            get { return _business ?? (_business = _Core.GetService<IBusinessRegistryService>()); }
        }

        /// <summary>
        /// Subscribes once; on reset only the cached services are dropped, not Core.
        /// </summary>
        private static void HookAppReset()
        {
            if (resetHooked) return;
            resetHooked = true;
            ApplicationReset.SystemResetHandler += delegate
            {
                _registry = null;
                _ui = null;
                _localization = null;
                _permissions = null;
                _business = null;
            };
        }
    }
}
