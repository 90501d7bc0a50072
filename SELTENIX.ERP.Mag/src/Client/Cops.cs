/*
 * Gives the Mag client module static, lazily resolved access to core services: each service getter
 * asks the core service set stored through Core for its interface on first use and caches the
 * result in a static field. The first read or write of Core registers, once, a system-reset
 * handler that nulls most of these caches, so the next access resolves them again. The service
 * getters read _Core directly, so Core has to be assigned before any of them is used. The class
 * also keeps two converter-provider registries, starts browser scopes and maps a document type id
 * to a business-object class.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.WinForms.Views;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Konfiguracje.BO;

namespace SELTENIX.ERP.Mag.Client
{
	static partial class Cops
	{
        /// <summary>
        /// Guards HookAppReset so the reset handler is subscribed only once, however often Core is
        /// read or written.
        /// </summary>
        static bool resetHooked = false;
        /// <summary>
        /// Built lazily by ConverterProvider and nulled by the reset handler, so the next read
        /// after a reset builds a new dictionary.
        /// </summary>
        public static Dictionary<string,SELTENIX.ERP.Mag.BO.Custom.IFileConverterProvider> _converterProviders=null;
        /// <summary>
        /// Built lazily by ConverterProviderFactories; the reset handler does not null this field,
        /// so its factory instances outlive a system reset.
        /// </summary>
        public static Dictionary<Type, SELTENIX.ERP.Mag.BO.Custom.IConverterProviderFactory> _converterProvidersFactories = null;
        static void HookAppReset()
        {
            if (!resetHooked)
            {
                resetHooked = true;
                // The handler nulls the cached services, the LocalCache backing field, the
                // counters and reporting services and the file converter providers; scopeMaker,
                // _Core and the factory dictionary keep their values.
                SELTENIX.Core.Client.ApplicationReset.SystemResetHandler += new AsyncEventHandler((o, e, f) =>
                {
                    _registry = null;
                    _ui = null;
                    _localization = null;
                    _configurations = null;
                    _log = null;
                    _permissions = null;
                    _business = null;
                    lc = null;
                    clientCounters = null;
                    reports = null;
                    _converterProviders = null;
                    // The third handler argument is invoked only after every field above has been
                    // nulled, with a null sender and AsyncArgs.Empty.
                    f(null, AsyncArgs.Empty);
                });
            }
        }

        static SELTENIX.ERP.Mag.Client.EngineCustomizations.ScopeMaker scopeMaker;

        /// <summary>
        /// Created on first read; the reset handler does not clear it, so the same instance
        /// survives a system reset.
        /// </summary>
        public static SELTENIX.ERP.Mag.Client.EngineCustomizations.ScopeMaker ScopeMaker { get { if (scopeMaker==null) return scopeMaker = new EngineCustomizations.ScopeMaker(); else return scopeMaker; } }

        public static SELTENIX.ERP.Mag.Client.EngineCustomizations.LocalCache lc;
        /// <summary>
        /// The public backing field lc is nulled by the reset handler, after which the next read
        /// builds a new LocalCache.
        /// </summary>
        public static SELTENIX.ERP.Mag.Client.EngineCustomizations.LocalCache LocalCache { get { if (lc == null) return lc = new EngineCustomizations.LocalCache(); return lc; } }

        private static IClientCountersService clientCounters;
        /// <summary>
        /// Resolved through _Core on first read; as with the other service getters, a null result
        /// is not cached, so every later read asks the core again.
        /// </summary>
        public static IClientCountersService ClientCounters { get { if (clientCounters==null) clientCounters=_Core.GetService<IClientCountersService>(); return clientCounters; } }

        private static IReportingService reports;
        public static IReportingService Reports { get { if (reports == null) reports =_Core.GetService<IReportingService>(); return reports; } }

        private static ICoreService _Core;
        public static ICoreService Core
        {
            get
            {
                // Reading Core also makes sure the reset handler is registered; the returned value
                // is still null if nothing has assigned it.
                HookAppReset();
                return _Core;
            }
            set
            {
                HookAppReset();
                _Core = value;
            }
        }

		static ICoreRegistryService _registry;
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

		static IUiService _ui;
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

		static ILocalizationService _localization;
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

		static IConfigurations _configurations;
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

        public static IAsyncCS AsyncCS
        {
            get 
            {
                // Not cached: every read takes Ops.Configurations afresh, and the as-cast yields
                // null when that object does not implement IAsyncCS.
                return SELTENIX.Core.Interfaces.Ops.Configurations as SELTENIX.Core.Client.Interfaces.IAsyncCS;
            }
        }


		static ILogService _log;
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

		static IPermissionsService _permissions;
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

		static IBusinessRegistryService _business;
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

		public static LocalizationKey lkTrwaPobieranieDanych = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Prompt, Key = "TrwaPobieranieDanych", PL = "Trwa pobieranie danych ..." };

		public static Dictionary<string, SELTENIX.ERP.Mag.BO.Custom.IFileConverterProvider> ConverterProvider
		{
			get
			{
				if (_converterProviders == null)
				{
					_converterProviders = new Dictionary<string, SELTENIX.ERP.Mag.BO.Custom.IFileConverterProvider>();
					// Each rebuild starts from an empty dictionary, so these Add calls cannot meet
					// a duplicate key.
					_converterProviders.Add("ListaTowarow", new SELTENIX.ERP.Mag.BO.Custom.FileConverterProviderListaTowarow());
					_converterProviders.Add("ListaKontrahentow", new SELTENIX.ERP.Mag.BO.Custom.FileConverterProviderListaKontrahentow());
				}
				return _converterProviders;
			}
		}

		public static Dictionary<Type, SELTENIX.ERP.Mag.BO.Custom.IConverterProviderFactory> ConverterProviderFactories
		{
			get
			{
				if (_converterProvidersFactories == null)
				{
					_converterProvidersFactories = new Dictionary<Type, SELTENIX.ERP.Mag.BO.Custom.IConverterProviderFactory>();
					// Keyed by business-object type: towTowar and konKontrahent each map to their
					// own factory, and any other type is absent, so an indexer lookup for it
					// throws KeyNotFoundException.
					_converterProvidersFactories.Add(typeof(SELTENIX.ERP.Mag.BO.towTowar), new SELTENIX.ERP.Mag.BO.Custom.ConverterProviderDlaTowarowFactory());
					_converterProvidersFactories.Add(typeof(SELTENIX.ERP.Mag.BO.konKontrahent), new SELTENIX.ERP.Mag.BO.Custom.ConverterProviderDlaKontrahentowFactory());
				}
				return _converterProvidersFactories;
			}
		}

        

        public static void StartBrowse<T>(string distinctName, CommandExecutionContext cec, Scope scope)
        {
            // Wraps the caller's scope in a BrowserScope for type T, with the given distinct name
            // and EqualsTarget.Main as the default UI target.
            var scopeBarMock = new BrowserScope(scope) { ScopedType = typeof(T), DistinctName = distinctName, DefaultUiTarget = EqualsTarget.Main };
            // The command context's FinishedAsyncHandler is handed to BeginRun instead of being
            // called here.
            scopeBarMock.BeginRun(cec.FinishedAsyncHandler);
        }


        public static Type TypDokumentu(int? typuDokumentu)
        {
            // typuDokumentu must have a value: casting a null int? to int throws
            // InvalidOperationException, and so does KodKategorii.Value when the type has no
            // category code.
            int kat = LocalCache.TypyDokumentu[(int)typuDokumentu].KodKategorii.Value; 
            // Category codes 1 to 5 each select one class, e.g. code 3 returns hanDokumentHandlowy
            // and code 1 returns magDokumentMagazynowy; any other code returns null.
            if (kat == 5)
            {
                return typeof(SELTENIX.ERP.Mag.BO.hanRozrachunek);
            }
            else if (kat == 3)
            {
                return typeof(SELTENIX.ERP.Mag.BO.hanDokumentHandlowy);
            }
            else if (kat == 2)
            {
                return typeof(SELTENIX.ERP.Mag.BO.hanDokumentFinansowy);
            }
            else if (kat == 4)
            {
                return typeof(SELTENIX.ERP.Mag.BO.hanZamowienie);
            }
            else if (kat == 1)
            {
                return typeof(SELTENIX.ERP.Mag.BO.magDokumentMagazynowy);
            }
            return null;
        }
	}

}
