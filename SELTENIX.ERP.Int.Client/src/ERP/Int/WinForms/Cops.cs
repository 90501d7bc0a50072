/*
 * Gives WinForms code in this assembly one static access point to shared client services. Every
 * service except Core is read through the Reference property of its own StaticServiceRef, created
 * once per interface type in a static field initializer. Core is a plain settable field instead.
 */
using System.Windows.Forms;

using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

using SELTENIX.Core.Client.Business.Interfaces;

using SELTENIX.ERP.Int.BO;

namespace SELTENIX.ERP.Int.WinForms
{	
	static class Cops
	{
        
        /// <summary>
        /// Nothing here assigns Core, so it stays null until some caller sets it, and readers get
        /// whatever instance was last assigned.
        /// </summary>
        public static ICoreService Core { 
            get { return _Core; } 
            set { _Core = value; }
        }
        /// <summary>
        /// The getters never replace these holders, so each property always reads through the same
        /// StaticServiceRef instance for the life of the process.
        /// </summary>
        private static StaticServiceRef<ICoreRegistryService> _RegistryRef = new StaticServiceRef<ICoreRegistryService>();
		public static ICoreRegistryService Registry
		{
			get { return _RegistryRef.Reference; }
		}
        private static StaticServiceRef<IUiService> _UiRef = new StaticServiceRef<IUiService>();
        public static IUiService Ui
        {
            get { return _UiRef.Reference; }
        }

        private static StaticServiceRef<ILocalizationService> _localizationRef = new StaticServiceRef<ILocalizationService>();
        public static ILocalizationService Localization
		{
			get { return _localizationRef.Reference; }
		}

        private static StaticServiceRef<IConfigurations> _configurationsRef = new StaticServiceRef<IConfigurations>();
        public static IConfigurations Configurations
		{
			get { return _configurationsRef.Reference; }
		}

        private static StaticServiceRef<ILogService> _logRef = new StaticServiceRef<ILogService>();
        public static ILogService Log
        {
            get { return _logRef.Reference; }
        }        

        private static StaticServiceRef<IPermissionsService> _permissionsRef = new StaticServiceRef<IPermissionsService>();
        public static IPermissionsService Permissions
        {
            get { return _permissionsRef.Reference; }
        }
        
        private static StaticServiceRef<IBusinessRegistryService> _businessRef = new StaticServiceRef<IBusinessRegistryService>();
        /// <summary>
        /// Rejestr usług dostępnych z warstwy biznesowej.
        /// </summary>
        public static IBusinessRegistryService Business
        {
            get { return _businessRef.Reference; }
        }

        private static StaticServiceRef<IReportingService> _ReportsRef = new StaticServiceRef<IReportingService>();
        public static IReportingService Reports
		{
			get { return _ReportsRef.Reference; }
		}

        /// <summary>
        /// Backing store for Core. As a static field it defaults to null.
        /// </summary>
        private static ICoreService _Core;
    }
}
