namespace SELTENIX.Core.Client.DxGui.UiImplementations.CommandsPlaces
{
    using System.Collections.Generic;
    using DevExpress.XtraBars;

    /// <summary>Podmenu kategorii głównej (RootKey) z podmenu jej kategorii i podkategorii.</summary>
    public class BarsCategory
    {
        public BarsCategory()
        {
            Categories = new Dictionary<string, BarSubItem>();
        }

        /// <summary>Przycisk (podmenu) kategorii głównej.</summary>
        public BarSubItem button;

        /// <summary>Podmenu kategorii i podkategorii wg klucza.</summary>
        public Dictionary<string, BarSubItem> Categories { get; private set; }
    }
}
