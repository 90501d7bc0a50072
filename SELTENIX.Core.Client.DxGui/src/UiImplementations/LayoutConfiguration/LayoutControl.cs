namespace SELTENIX.Core.Client.DxGui.UiImplementations.LayoutConfiguration
{
    /// <summary>Układ okna zakresu (LayoutControl), z elementami układu SELTENIX.</summary>
    public class LayoutControl : DevExpress.XtraLayout.LayoutControl
    {
    }
}
