using DevExpress.XtraBars;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
    /// <summary>Przycisk poleceń zakresu: zakres i okienko (popup), które przycisk otwiera.</summary>
    internal class ScopeCommandsButtonData
    {
        public Scope Scope { get; set; }

        public PopupControlContainer PopupContainer { get; set; }
    }
}
