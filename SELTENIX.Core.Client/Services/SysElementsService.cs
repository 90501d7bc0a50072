using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Services
{
    /// <summary>
    /// Elementy systemowe: skonfigurowany stan elementów interfejsu (grupa zakresu, nazwa kontrolki).
    /// Element bez konfiguracji zostaje, jak jest.
    /// </summary>
    public partial class SysElementsService : ISysElementsService
    {
        /// <summary>Konfiguracja elementów: "grupa|nazwa" -> element.</summary>
        public ExtendedDictionary<string, SysElementItem> Items { get; private set; }

        public SysElementsService()
        {
            Items = new ExtendedDictionary<string, SysElementItem>();
        }

        public void EvaluateAdapter(Scope scope, SysElementItem item, object dataObject, ISystemElementAdapter adapter, bool force)
        {
            var control = adapter.RealElement as Control;
            if (item == null && control != null)
                item = Items.GetOrDefault(adapter.Group + "|" + control.Name);
            if (item == null || (item.StatusWhenOff == SysElementStatusEnum.NotTouched && !force)) return;
            adapter.SetStatus(item, item.StatusWhenOff, FunctionalityOffSourceEnum.Action, "Configuration", null, null, dataObject);
        }
    }
}
