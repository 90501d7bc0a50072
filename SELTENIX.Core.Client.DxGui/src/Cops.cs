/*
 * Gives the client GUI code static access to shared core services. Debug, Registry, Ui,
 * Localization, Configurations, Log and Permissions each return the Reference of their own
 * StaticServiceRef field. Core returns GinaCoreService.Instance. Watcher asks Core for an
 * IObjectsWatcher on each read. ExecuteLater queues an action through Sync.SynchronizeDelayed with
 * a zero delay.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.DxGui
{
    public class Cops
    {
        static StaticServiceRef<IDebugService> _debugRef = new StaticServiceRef<IDebugService>();
        static StaticServiceRef<ICoreRegistryService> _RegistryRef = new StaticServiceRef<ICoreRegistryService>();
        static StaticServiceRef<IUiService> _UiRef = new StaticServiceRef<IUiService>();
        static StaticServiceRef<ILocalizationService> _localizationRef = new StaticServiceRef<ILocalizationService>();
        static StaticServiceRef<IConfigurations> _configurationsRef = new StaticServiceRef<IConfigurations>();

        static StaticServiceRef<ILogService> _logRef = new StaticServiceRef<ILogService>();
        static StaticServiceRef<IPermissionsService> _permissionsRef = new StaticServiceRef<IPermissionsService>();
        /// <summary>
        /// Uses the same deferred path as the delayed calls elsewhere, here with a delay of 0.
        /// Callers should not count on the action having run when this returns.
        /// </summary>
        public static void ExecuteLater( System.Action a)
        {
            SELTENIX.Core.Interfaces.Sync.SynchronizeDelayed(0, a);
        }

        /// <summary>
        /// Not cached: each read goes through Core.GetService again, so it reflects whatever the
        /// core returns at that moment.
        /// </summary>
        public static IObjectsWatcher Watcher
        {
            get
            {
                return Core.GetService<IObjectsWatcher>();

            }
        }

        /// <summary>
        /// Returns the same instance as the public Core property.
        /// </summary>
        static ICoreService _Core
        {
            get
            {
              return GinaCoreService.Instance;
            }
        }

        public static ICoreService Core
        {
            get
            {
                return GinaCoreService.Instance;
            }
        }

        public static IDebugService Debug
        {
            get { return _debugRef.Reference; }
        }

        public static ICoreRegistryService Registry
        {
            get { return _RegistryRef.Reference; }
        }

        public static IUiService Ui
        {
            get { return _UiRef.Reference; }
        }

        public static ILocalizationService Localization
        {
            get { return _localizationRef.Reference; }
        }

        public static IConfigurations Configurations
        {
            get { return _configurationsRef.Reference; }
        }

        public static ILogService Log
        {
            get { return _logRef.Reference; }
        }

        public static IPermissionsService Permissions
        {
            get { return _permissionsRef.Reference; }
        }
    }
}
