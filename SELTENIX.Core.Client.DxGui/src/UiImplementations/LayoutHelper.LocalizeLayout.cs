using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraLayout;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
    public static partial class LayoutHelper
    {
        /// <summary>
        /// Tłumaczy teksty elementów układu wczytanego z repozytorium (np. kontrolki adresu w edytorze):
        /// bez listy elementów - wszystkie elementy układu; klucze tekstów w konfiguracji zakresu widoku.
        /// </summary>
        public static void LocalizeLayout(LayoutControl layoutControl, List<LayoutControlItem> localizedItems = null, Scope scope = null)
        {
            var items = localizedItems ?? FindItems(layoutControl.Root).OfType<LayoutControlItem>().ToList();
            LocalizeLayout(layoutControl, items, (ViewScope)scope);
        }
    }
}
