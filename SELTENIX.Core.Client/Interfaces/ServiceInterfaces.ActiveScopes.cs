using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface ICoreRegistryService
    {
        /// <summary>Usługi wyszukiwania danych nawigatora (wg nazwy).</summary>
        ExtendedDictionary<string, ISearchService> SearchServices { get; }
    }

    public partial interface IUiService
    {
        /// <summary>Obrazek o nazwie w jego rozmiarze albo null.</summary>
        System.Drawing.Image GetImage(string name);
    }

    public partial interface ICoreService
    {
        /// <summary>Zakresy widoków pokazanych w interfejsie i jeszcze niezamkniętych.</summary>
        IReadOnlyCollection<Scope> ActiveScopes { get; }
    }

    public partial class GinaCoreService
    {
        private readonly List<Scope> activeScopes = new List<Scope>();

        public IReadOnlyCollection<Scope> ActiveScopes
        {
            get { return activeScopes; }
        }

        /// <summary>Zapisuje zakres pokazany w interfejsie do chwili jego zamknięcia.</summary>
        public void AddActiveScope(Scope scope)
        {
            activeScopes.Add(scope);
            scope.AddHandler("Closed", delegate { activeScopes.Remove(scope); });
        }
    }

    public partial interface ISysElementsService
    {
        /// <summary>Ustala stan elementu interfejsu wg jego konfiguracji (uprawnienia, funkcjonalności).</summary>
        void EvaluateAdapter(Scope scope, SysElementItem item, object dataObject, ISystemElementAdapter adapter, bool force);
    }

    public partial interface IViewForm
    {
        /// <summary>Włącza/wyłącza kontrolkę okna z podaną przyczyną.</summary>
        void SetEnabled(Control control, bool enabled, string cause);
    }
}
