/*
 * Gives the developer module static access to shared client services. Eight services each sit
 * behind their own StaticServiceRef, and every matching property getter just returns that
 * reference's Reference. Core is handled differently: it is a plain settable field. The command
 * providers and presenters in this module call Cops.Ui and Cops.Business instead of holding
 * service references of their own.
 */
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Developer
{
    static class Cops
    {
        /// <summary>
        /// Core is the one service stored directly. Nothing resolves it, so it holds whatever was
        /// last assigned and stays null until something sets it.
        /// </summary>
        private static ICoreService _Core;
        public static ICoreService Core
        {
            get { return _Core; }
            set { _Core = value; }
        }

        /// <summary>
        /// Each StaticServiceRef is created once, when the class is first used, and the whole
        /// module shares it; no getter below ever replaces one.
        /// </summary>
        static StaticServiceRef<ICoreRegistryService> _RegistryRef = new StaticServiceRef<ICoreRegistryService>();
        static StaticServiceRef<IDebugService> _debugRef = new StaticServiceRef<IDebugService>();
        static StaticServiceRef<IUiService> _UiRef = new StaticServiceRef<IUiService>();
        static StaticServiceRef<ILocalizationService> _localizationRef = new StaticServiceRef<ILocalizationService>();
        static StaticServiceRef<IConfigurations> _configurationsRef = new StaticServiceRef<IConfigurations>();
        static StaticServiceRef<ILogService> _logRef = new StaticServiceRef<ILogService>();
        static StaticServiceRef<IPermissionsService> _permissionsRef = new StaticServiceRef<IPermissionsService>();
        static StaticServiceRef<IBusinessRegistryService> _businessRef = new StaticServiceRef<IBusinessRegistryService>();

        /// <inject-service/>
        public static ICoreRegistryService Registry
        {
            get
            {
                return _RegistryRef.Reference;
            }
        }

        /// <inject-service/>
        public static IDebugService Debug
        {
            get
            {
                return _debugRef.Reference;
            }
        }

        /// <inject-service/>
        public static IUiService Ui
        {
            get
            {
                return _UiRef.Reference;
            }
        }

        /// <inject-service/>
        public static ILocalizationService Localization
        {
            get
            {
                return _localizationRef.Reference;
            }
        }

        /// <inject-service/>
        public static IConfigurations Configurations
        {
            get
            {
                return _configurationsRef.Reference;
            }
        }

        /// <inject-service/>
        public static ILogService Log
        {
            get
            {
                return _logRef.Reference;
            }
        }
        /// <inject-service/>
        public static IPermissionsService Permissions
        {
            get
            {
                return _permissionsRef.Reference;
            }
        }

        public static IBusinessRegistryService Business
        {
            get
            {
                return _businessRef.Reference;
            }
        }
    }
}
