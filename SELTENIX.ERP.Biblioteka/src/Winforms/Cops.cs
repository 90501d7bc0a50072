/*
 * Gives the module static access to platform services through the ICoreService stored in Core.
 * Each service property fetches its service from Core on first read and keeps it, so Core must be
 * set before any of them is read. Reading or setting Core registers, at most once, an
 * application-reset handler. That handler clears the cached services so they are fetched again
 * afterwards, then invokes the reset's continuation. The reset leaves both Core itself and the
 * local cache in place.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;

namespace SELTENIX.ERP.Biblioteka.Winforms
{
	using Core.Client.Business;
	using Core.Client.UiTargets;
	using Core.Controls;

	internal static class Cops
	{
		private static ICoreService _Core;
		private static ICoreRegistryService _registry;
		private static IUiService _ui;
		private static ILocalizationService _localization;
		private static IConfigurations _configurations;
		private static ILogService _log;
		private static IPermissionsService _permissions;
		private static IBusinessRegistryService _business;

		private static bool resetHooked = false;

		/// <summary>
		/// The resetHooked flag keeps the reset handler from being attached more than once, however
		/// often Core is accessed.
		/// </summary>
		private static void HookAppReset()
		{
			if (!resetHooked)
			{
				resetHooked = true;
				ApplicationReset.SystemResetHandler +=
					delegate(object o, AsyncArgs e, AsyncHandler f)
						{
							_registry = null;
							_ui = null;
							_localization = null;
							_configurations = null;
							_log = null;
							_permissions = null;
							_business = null;
							// The continuation is invoked only after every cached service has been
							// cleared, so the reset proceeds with the cache already emptied.
							f.Invoke(null, AsyncArgs.Empty);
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
					_ui =_Core.GetService<IUiService>();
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

		/// <summary>
		/// Public, so it can also be assigned directly instead of through the lazily creating
		/// LocalCache property.
		/// </summary>
		public static LocalCache lc;

		public static LocalCache LocalCache
		{
			get
			{
				if (lc == null) lc = new LocalCache();
				return lc;
			}
		}
	}
}
