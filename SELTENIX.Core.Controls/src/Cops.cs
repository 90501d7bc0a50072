/*
 * Static access point to client services inside this assembly. Core returns the GinaCoreService
 * singleton. Every other property returns the Reference of a static StaticServiceRef for its
 * interface, which is how, for example, CurrentApplier reaches Cops.Business and Cops.Ui.
 */
using System;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Controls
{
    using SELTENIX.Core.Client;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.Core.Client.Business.Interfaces;

    internal static class Cops
    {
        public static void ExecuteLater(Action a)
        {
            // The action is handed to Sync.SyncDelayed, the same delayed-execution hook the
            // selection helper uses.
            Sync.SyncDelayed = a;
        }

        public static SELTENIX.Core.Client.Interfaces.ICoreService Core
        {
            get { return SELTENIX.Core.Client.Interfaces.GinaCoreService.Instance; }
            set
            {
                
            }
        }

        /// <summary>
        /// Each reference object is created once, in a static field. What Reference returns is
        /// decided by StaticServiceRef.
        /// </summary>
        static StaticServiceRef<ICoreRegistryService> _RegistryRef = new StaticServiceRef<ICoreRegistryService>();
        public static ICoreRegistryService Registry
        {
            get { return _RegistryRef.Reference; }
        }

        static StaticServiceRef<IUiService> _UiRef = new StaticServiceRef<IUiService>();
        public static IUiService Ui
        {
            get { return _UiRef.Reference; }
        }

        static StaticServiceRef<ILocalizationService> _localizationRef = new StaticServiceRef<Client.Interfaces.ILocalizationService>();
        public static ILocalizationService Localization
        {
            get { return _localizationRef.Reference; }
        }

        static StaticServiceRef<IConfigurations> _configurationsRef = new StaticServiceRef<IConfigurations>();
        public static IConfigurations Configurations
        {
            get { return _configurationsRef.Reference; }
        }

        static StaticServiceRef<ILogService> _logRef = new StaticServiceRef<ILogService>();
        public static ILogService Log
        {
            get { return _logRef.Reference; }
        }

        static StaticServiceRef<IPermissionsService> _permissionsRef = new StaticServiceRef<IPermissionsService>();
        public static IPermissionsService Permissions
        {
            get { return _permissionsRef.Reference; }
        }

        static StaticServiceRef<IBusinessRegistryService> _businessRef = new StaticServiceRef<IBusinessRegistryService>();
        public static IBusinessRegistryService Business
        {
            get { return _businessRef.Reference; }
        }
    }
}
