using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;

namespace SELTENIX.Core.Client.Business.Scopes
{
    /// <summary>
    /// Zakres listy obiektów typu <see cref="ScopedType"/>: widok listy zarejestrowany dla typu
    /// (w rejestrze biznesowym, pod kluczem <see cref="Scope.DistinctName"/>, a gdy go brak - pod
    /// kluczem pustym; typ biznesowy bez własnej listy dostaje listę ramy,
    /// <see cref="IBusinessRegistryService.DefaultBrowser"/>), z kontekstem danych (warunki zapytania listy) i filtrami startowymi.
    /// </summary>
    public partial class BrowserScope : MultipleBusinessViewScope
    {
        public BrowserScope(Scope parentScope) : base(parentScope)
        {
            DataContext = new ExtendedDictionary<string, object>();
            InputFilterValues = new List<SerializedParamValue>();
        }

        /// <summary>Elementy kontekstu zapytania listy po nazwie (np. "EqualsParam").</summary>
        public ExtendedDictionary<string, object> DataContext { get; private set; }

        /// <summary>Wartości filtrów, z którymi lista startuje.</summary>
        public List<SerializedParamValue> InputFilterValues { get; private set; }

        /// <summary>Klucz konfiguracji z poleceniami uruchamianymi przy starcie listy.</summary>
        public string StartupCommandsConfigurationKey { get; set; }

        /// <summary>
        /// Tworzy widok listy i uruchamia go; gdy dla typu nie zarejestrowano listy,
        /// <paramref name="finished"/> dostaje błąd.
        /// </summary>
        public void BeginRun(AsyncHandler finished)
        {
            IView view;
            try
            {
                var business = GinaCoreService.Instance.GetService<IBusinessRegistryService>();
                var browsers = business.Browsers;
                var element = browsers.Get(ScopedType, DistinctName ?? "") ?? browsers.Get(ScopedType, "")
                    ?? (ScopedType != null && business.BusinessTypes[ScopedType.FullName] == ScopedType ? business.DefaultBrowser : null);
                if (element == null)
                    throw new InvalidOperationException("Nie zarejestrowano listy dla typu " + (ScopedType == null ? "(brak)" : ScopedType.FullName));
                view = element.CreateView();
            }
            catch (Exception ex)
            {
                if (finished != null) finished(this, AsyncArgs.MakeErrorArgs(ex));
                return;
            }
            Run(view, finished);
        }
    }
}

namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class BrowserScopeExtensions
    {
        /// <summary>Zakres jako zakres listy (null, gdy nim nie jest).</summary>
        public static SELTENIX.Core.Client.Business.Scopes.BrowserScope AsBrowserScope(this Scope scope)
        {
            return scope as SELTENIX.Core.Client.Business.Scopes.BrowserScope;
        }
    }
}
