/*
 * Static access point for core services in this client assembly. Core is set from outside; each
 * service property then fetches its service from Core with GetService on first read and caches it
 * in a static field. Reading or writing Core hooks a handler on
 * ApplicationReset.SystemResetHandler, once only. That handler clears the cached services and the
 * data-source view map so they are fetched or rebuilt after a reset. Core must be set before any
 * service property is read, because the getters use _Core directly and do not call HookAppReset
 * themselves.
 */
namespace SELTENIX.ERP.Konwertery.Client
{

    using System;
    using System.Collections.Generic;
    using SELTENIX.Core.Client;
    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.Core.Client.Business.Interfaces;
    using SELTENIX.Core.Client.Business;

    static class Cops
    {
        /// <summary>
        /// resetHooked ensures the handler is added only once, however often Core is read or
        /// written. The handler keeps _Core, nulls every cache, and then invokes the callback f it
        /// was given with null and AsyncArgs.Empty.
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
                    reports = null;
                    dataSourceParamsViews = null;
                    f(null, AsyncArgs.Empty);
                };
            }

        }

        static ICoreService _Core = null;

        /// <summary>
        /// Both accessors hook the reset handler first, so the hook is in place from the first time
        /// Core is used.
        /// </summary>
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

        #region konwersje parametrow

        /// <summary>
        /// Zwraca słownik z klasami zrodel danych i sciezka (PolishName) do ich widoku parametrów
        /// </summary>
        public static Dictionary<Type, string> DataSourceParamsViews
        {
            // Built on first read and rebuilt after a reset. Keys are exact types, so a subclass
            // of one of these parameter types finds no entry; for example, looking up
            // typeof(SqlDataSourceParameters) gives "ParametryZrodlaDanychSQL".
            get {
                if (dataSourceParamsViews == null)
                {
                    dataSourceParamsViews = new Dictionary<Type, string>();
                    dataSourceParamsViews[typeof(SqlDataSourceParameters)] = "ParametryZrodlaDanychSQL";
                    dataSourceParamsViews[typeof(FolderDataSourceParameters)] = "ParametryZrodlaDanychFolder";
                    dataSourceParamsViews[typeof(FileDataSourceParameters)] = "ParametryZrodlaDanychPlik";
                    dataSourceParamsViews[typeof(AccessFileDataSourceParameters)] = "ParametryZrodlaDanychAccess";
                }
                return dataSourceParamsViews;
            }
        }
        static Dictionary<Type, string> dataSourceParamsViews;

        #endregion konwersje parametrow

        public static IReportingService Reports
        {
            get
            {
                // Reports is cleared on reset, so it is fetched again after Core
                // changes.
                if (reports == null) reports = _Core.GetService<IReportingService>();
                return reports;
            }
        }
        static IReportingService reports;

        public static void ExecuteLater(Action a)
        {
            Sync.SynchronizeDelayed(0, a);
        }

        public static ICoreRegistryService Registry
        {
            get
            {
                // Same pattern as the other service properties: the first read after startup or a
                // reset asks Core, and later reads return the cached instance. If GetService
                // returns null, the field stays null and the next read asks again.
                if (_registry == null)
                {
                    _registry = _Core.GetService<ICoreRegistryService>();
                }
                return _registry;
            }
        }
        static ICoreRegistryService _registry;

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
        static IUiService _ui;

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
        static ILocalizationService _localization;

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
        static IConfigurations _configurations;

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
        static ILogService _log;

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
        static IPermissionsService _permissions;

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
        static IBusinessRegistryService _business;

        /// <summary>
        /// Only HookAppReset sets this, and the reset handler does not clear it, so the handler is
        /// not added again after a reset.
        /// </summary>
        static bool resetHooked = false;


    }
}
