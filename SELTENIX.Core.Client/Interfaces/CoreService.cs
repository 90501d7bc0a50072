using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Client.Structures;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Rdzeń klienta: rejestr usług, zakres główny i aktywne zakresy.
    /// </summary>
    public partial interface ICoreService
    {
        T GetService<T>() where T : class;
        void RegService<T>(T service) where T : class;
        IEnumerable<KeyValuePair<Type, object>> GetRegisteredServices();
        ViewScope MainScope { get; }
        bool IsDeveloperMode { get; }
        bool IsClosing { get; }
        ExtendedDictionary<string, object> Elements { get; }
        event EventHandler DebugPoint;
        event Action Disposed;
        event Action AppShown;
        event EventHandler ScopeInitiated;
        void BeginClose(EventHandler<EventArgs<bool>> finished);
    }

    /// <summary>
    /// Jedyny rdzeń aplikacji (<see cref="Instance"/>); tworzy go program przy starcie.
    /// </summary>
    public partial class GinaCoreService : ICoreService
    {
        private static GinaCoreService _instance;

        public static GinaCoreService Instance
        {
            get { return _instance; }
        }

        private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();
        private readonly List<Type> commandsProviderTypes = new List<Type>();

        public GinaCoreService()
        {
            _instance = this;
            Elements = new ExtendedDictionary<string, object>();
        }

        public T GetService<T>() where T : class
        {
            object service;
            lock (services)
                return services.TryGetValue(typeof(T), out service) ? (T)service : null;
        }

        public void RegService<T>(T service) where T : class
        {
            lock (services)
                services[typeof(T)] = service;
        }

        public IEnumerable<KeyValuePair<Type, object>> GetRegisteredServices()
        {
            lock (services)
                return services.ToList();
        }

        private ViewScope _mainScope;

        /// <summary>
        /// Zakres główny (okno główne); ustawiany raz, przy jego utworzeniu.
        /// </summary>
        public ViewScope MainScope
        {
            get { return _mainScope; }
            set { _mainScope = value; }
        }

        public bool IsDeveloperMode { get; set; }

        public bool IsClosing { get; private set; }

        public ExtendedDictionary<string, object> Elements { get; private set; }

        public event EventHandler DebugPoint;
        public event Action Disposed;
        public event Action AppShown;
        public event EventHandler ScopeInitiated;

        /// <summary>Zgłasza zakres gotowy do pracy (jego polecenia są już zarejestrowane).</summary>
        public void OnScopeInitiated(Scope scope)
        {
            if (ScopeInitiated != null) ScopeInitiated(scope, EventArgs.Empty);
        }

        /// <summary>Zgłasza pokazanie okna głównego.</summary>
        public void OnAppShown()
        {
            if (AppShown != null) AppShown();
        }

        /// <summary>
        /// Typy dostawców poleceń zarejestrowane przez moduły (w kolejności rejestracji).
        /// </summary>
        public IList<Type> CommandsProviderTypes
        {
            get { return commandsProviderTypes; }
        }

        /// <summary>Widoki zarejestrowane przez moduły: nazwa -> klucz -> typ kontrolki.</summary>
        public TwoTierDictionary<string, string, CreatedControlsCollectionElement> Forms
        {
            get { return forms; }
        }
        private readonly TwoTierDictionary<string, string, CreatedControlsCollectionElement> forms =
            new TwoTierDictionary<string, string, CreatedControlsCollectionElement>();

        /// <summary>
        /// Rejestruje typy modułu: dostawców poleceń i widoki [FormControl].
        /// </summary>
        public void RegisterAssemblyTypes(System.Reflection.Assembly assembly)
        {
            foreach (var type in assembly.GetTypes())
            {
                if (!type.IsClass || type.IsAbstract || type.ContainsGenericParameters) continue;
                if (typeof(IRegisteredCommandsProvider).IsAssignableFrom(type) && !commandsProviderTypes.Contains(type))
                    commandsProviderTypes.Add(type);
                var fa = (FormControlAttribute)Attribute.GetCustomAttribute(type, typeof(FormControlAttribute));
                if (fa != null && typeof(IView).IsAssignableFrom(type))
                    forms.Set(fa.Name ?? type.Name, fa.Key ?? "", new CreatedControlsCollectionElement { ControlType = type, Attribute = fa });
                var ea = (Business.Interfaces.EditorControlAttribute)Attribute.GetCustomAttribute(type, typeof(Business.Interfaces.EditorControlAttribute));
                var business = GetService<Business.Interfaces.IBusinessRegistryService>();
                if (ea != null && business != null && typeof(IView).IsAssignableFrom(type))
                    business.Editors.Set(ea.ScopedType, ea.Key ?? "", new CreatedControlsCollectionElement { ControlType = type });
            }
        }

        /// <summary>
        /// Zamyka aplikację: otwarte widoki zapisują ustawienia (SaveConfigBeforeClose), potem kończy zakres główny i zwalnia rdzeń.
        /// </summary>
        public void BeginClose(EventHandler<EventArgs<bool>> finished)
        {
            IsClosing = true;
            foreach (var scope in ActiveScopes.ToList()) scope.TriggerEvent("SaveConfigBeforeClose");
            if (_mainScope != null) _mainScope.Dispose();
            if (Disposed != null) Disposed();
            finished(this, new EventArgs<bool> { Key = true });
        }
    }
}
