/*
 * Holds the one core service for the CRM client and hands out other services taken from it through
 * GetService. The Core setter must run before any service property is read, since each getter
 * calls _Core.GetService without a null check. Each service is fetched on first read and then
 * cached in its field. Reading or setting Core registers a handler once; on a system reset it
 * clears the cached services so the next read fetches them again, while _Core itself is kept.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.CRM.Client
{
	internal static class Cops
	{
		private static ICoreService _Core;
		public static ICoreService Core
		{
			set
			{
				HookAppReset();
				_Core = value;
			}
			get
			{
				HookAppReset();
				return _Core;
			}
		}

		private static void HookAppReset()
		{
			// The flag keeps the handler from being added more than once, however often Core is
			// read or set.
			if (!resetHooked)
			{
				resetHooked = true;
				ApplicationReset.SystemResetHandler += delegate(object o, AsyncArgs e, AsyncHandler f)
				{
					_registry = null;
					_ui = null;
					_localization = null;
					_configurations = null;
					_log = null;
					_permissions = null;
					_business = null;
					// Hands control back to the reset caller through the given callback, once the
					// cache is cleared.
					f(null, AsyncArgs.Empty);
				};
			}
		}
		private static bool resetHooked = false;

		public static ICoreRegistryService Registry
		{
			get
			{
				// A null from GetService is not cached, so the next read asks the core again.
				if (_registry == null) { _registry = _Core.GetService<ICoreRegistryService>(); } return _registry;
			}
		} private static ICoreRegistryService _registry;

		public static IUiService Ui
		{
			get
			{
				if (_ui == null) { _ui = _Core.GetService<IUiService>(); }
				return _ui;
			}
		} private static IUiService _ui;

		public static ILocalizationService Localization
		{
			get
			{
				if (_localization == null) { _localization = _Core.GetService<ILocalizationService>(); }
				return _localization;
			}
		} private static ILocalizationService _localization;

		public static IConfigurations Configurations
		{
			get
			{
				if (_configurations == null) { _configurations = _Core.GetService<IConfigurations>(); }
				return _configurations;
			}
		} private static IConfigurations _configurations;

		public static ILogService Log
		{
			get
			{
				if (_log == null) { _log = _Core.GetService<ILogService>(); }
				return _log;
			}
		} private static ILogService _log;

		public static IPermissionsService Permissions
		{
			get
			{
				if (_permissions == null) { _permissions = _Core.GetService<IPermissionsService>(); }
				return _permissions;
			}
		} private static IPermissionsService _permissions;

		public static IBusinessRegistryService Business
		{
			get
			{
				if (_business == null) { _business = _Core.GetService<IBusinessRegistryService>(); }
				return _business;
			}
		} private static IBusinessRegistryService _business;
	}
}
