/*
 * Gives the module static, lazily cached access to core services drawn from the ICoreService
 * assigned to Core. Each service property fetches its service from _Core on the first read and
 * keeps it until an application reset. The first get or set of Core hooks a system reset handler
 * that clears every cached service and passes control on, so later reads fetch the services again.
 * Core must be set before any service property is read, because those properties call _Core
 * directly.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
namespace SELTENIX.ERP.EDI.Client
{
	static class Cops
	{
		public static ICoreService Core
		{
			get
			{
				HookAppReset();
				return _Core;
			}
			// Setting a new Core does not clear services already cached; only a reset does.
			set
			{
				HookAppReset();
				_Core = value;
			}
		}
		public static ICoreRegistryService Registry
		{
			get
			{
				// Fetched once and then reused until the reset handler clears it.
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
		private static ICoreService _Core;
		static bool resetHooked = false;
		/// <summary>
		/// The flag makes the reset handler register only once, however often Core is accessed.
		/// </summary>
		static void HookAppReset()
		{
			if (!resetHooked)
			{
				resetHooked = true;
				SELTENIX.Core.Client.ApplicationReset.SystemResetHandler += delegate(object o, AsyncArgs e, AsyncHandler next)
				{
					_registry = null;
					_ui = null;
					_localization = null;
					_configurations = null;
					_log = null;
					_permissions = null;
					_business = null;
					// Calling next lets the rest of the reset chain continue.
					next(null, AsyncArgs.Empty);
				};
			}
		}
		private static ICoreRegistryService _registry;
		private static IUiService _ui;
		private static ILocalizationService _localization;
		private static IConfigurations _configurations;
		private static ILogService _log;
		private static IPermissionsService _permissions;
		private static SELTENIX.Core.Client.Business.Interfaces.IBusinessRegistryService _business;
	}
}
