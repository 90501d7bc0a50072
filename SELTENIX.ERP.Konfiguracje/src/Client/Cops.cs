/*
 * Static cache of client services obtained from the Core service. Core must be assigned before any
 * other property is read, because each getter calls _Core.GetService on first use and then keeps
 * the result. Reading or setting Core installs, once, a system-reset handler that clears every
 * cached service except Core itself, so the next access fetches fresh instances.
 */
using SELTENIX.Core.Client.Interfaces;

using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;

namespace SELTENIX.ERP.Konfiguracje.Client
{
    internal static class Cops
    {
        private static ICoreService _Core;
        static ICoreRegistryService _registry;
        static IUiService _ui;
        static ILocalizationService _localization;
        static IConfigurations _configurations;
        static ILogService _log;
        static IPermissionsService _permissions;
        static SELTENIX.Core.Client.Business.Interfaces.IBusinessRegistryService _business;

        /// <summary>
        /// Guards HookAppReset so that repeated Core accesses add only one reset handler.
        /// </summary>
        static bool resetHooked = false;
        static void HookAppReset()
        {
            if (!resetHooked)
            {
                resetHooked = true;

                // Calls f after clearing so the reset sequence continues; leaving it out would
                // stall any handler chained after this one.
                ApplicationReset.SystemResetHandler += delegate(object o, AsyncArgs e, AsyncHandler f)
                                                           {
                                                               _registry = null;
                                                               _ui = null;
                                                               _localization = null;
                                                               _configurations = null;
                                                               _log = null;
                                                               _permissions = null;
                                                               _business = null;
                                                           
                                                               f(null, AsyncArgs.Empty);
                                                           };
            }
        }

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
		/// Lazily fetched and cached until an application reset clears the field; the same pattern
		/// applies to every service property below.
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

        public static SELTENIX.Core.Client.Business.Interfaces.IBusinessRegistryService Business
        {
            get
            {
                if (_business == null)
                {
                    _business = _Core.GetService<SELTENIX.Core.Client.Business.Interfaces.IBusinessRegistryService>();
                }
                return _business;
            }
        }
    }
}
