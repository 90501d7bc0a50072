using DevExpress.XtraLayout;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
    /// <summary>Grupa układu zebrana dla grupy funkcjonalności (FG_...).</summary>
    public class DxFunctionalityGroup : LayoutControlGroup
    {
    }

    /// <summary>Karty układu zebrane dla grupy funkcjonalności (FG_...).</summary>
    public class DxTabbedFunctionalityGroup : TabbedControlGroup
    {
    }
}
