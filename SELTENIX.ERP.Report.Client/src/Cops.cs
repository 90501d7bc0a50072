/*
 * Static access point to the core services. Each property resolves its service from the
 * ICoreService on first use and caches it. Core must be assigned before any other property is
 * read, because they all call _Core directly. Reading or setting Core also installs a one-time
 * reset handler that drops the cached services, so they are resolved again on their next use.
 */
using System;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Report.Client
{
	public static class Cops
	{
		static IReportingService reports;
		public static IReportingService Reports
		{
			get
			{
				if (reports == null)
					reports = _Core.GetService<IReportingService>();
				return reports;
			}
		}


    /// <summary>
    /// Passes the action to Sync.SynchronizeDelayed with a delay of 0 instead of running it inline.
    /// </summary>
    public static void ExecuteLater(Action a)
    {
      Sync.SynchronizeDelayed(0, a);
    }


		static bool resetHooked = false;
		static void HookAppReset()
		{
			// resetHooked ensures the subscription is made only once, however often Core is read
			// or written.
			if (!resetHooked)
			{
				resetHooked = true;
        // On a system reset every cached service is set to null, but _Core itself is kept. The
        // handler then reports completion through f with AsyncArgs.Empty.
        ApplicationReset.SystemResetHandler += ((object o, AsyncArgs e, AsyncHandler f) =>
				{
					_registry = null;
					_ui = null;
					_localization = null;
					_configurations = null;
					_log = null;
					_permissions = null;
					_business = null;
          reports = null;
          f(null, AsyncArgs.Empty);
				}
				);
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

		static ICoreService _Core;
		static ICoreRegistryService _registry;
		static IUiService _ui;
		static ILocalizationService _localization;
		static SELTENIX.Core.Interfaces.IConfigurations _configurations;
		static ILogService _log;
		static IPermissionsService _permissions;

		static IBusinessRegistryService _business;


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
		public static SELTENIX.Core.Interfaces.IConfigurations Configurations
		{
			get
			{
				if (_configurations == null)
				{
					_configurations = _Core.GetService<SELTENIX.Core.Interfaces.IConfigurations>();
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
