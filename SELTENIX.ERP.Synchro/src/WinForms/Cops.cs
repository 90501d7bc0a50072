/*
 * Holds the core service and lazily fetches the other client services from it, caching each one in
 * a static field on first use. The reset hook is installed the first time Core is read or
 * assigned. When the application resets, every cached service except the core itself is cleared,
 * so the next access fetches it again from the same core. Core must be assigned before any other
 * property is read, because their getters call _Core.GetService directly.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Synchro.WinForms
{
	internal static class Cops
	{
		public const string ModuleName = "SELTENIX.ERP.Uprawnienia";

		private static ICoreService _Core = null;
		private static ICoreRegistryService _registry = null;
		private static IUiService _ui = null;
		private static ILocalizationService _localization = null;
		private static IConfigurations _configurations = null;
		private static ILogService _log = null;
		private static IPermissionsService _permissions = null;
		private static IBusinessRegistryService _business = null;

		private static bool resetHooked = false;
		/// <summary>
		/// The flag makes the reset handler register at most once, however often Core is touched.
		/// </summary>
		private static void HookAppReset()
		{
			if (!resetHooked)
			{
				resetHooked = true;
				ApplicationReset.SystemResetHandler += (o, e, f) =>
				{
					_registry = null;
					_ui = null;
					_localization = null;
					_configurations = null;
					_log = null;
					_permissions = null;
					_business = null;
					// The completion callback is invoked synchronously, after all cached fields
					// are cleared.
					f(null, AsyncArgs.Empty);
				};
			}
		}

		public static ICoreService Core
		{
			get { HookAppReset(); return _Core; }
			set { HookAppReset(); _Core = value; }
		}

		public static ICoreRegistryService Registry
		{
			get
			{
				if (_registry == null)
				{
					// Uses _Core rather than Core, so reading this property alone does not install
					// the reset hook.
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
	}
}
