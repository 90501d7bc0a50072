namespace SELTENIX.Core.Client.DxGui.UiImplementations.CommandsPlaces
{
    using DevExpress.XtraBars.Utils;

    /// <summary>Pomocnik menedżera pasków okna; zna swój menedżer.</summary>
    public class MyBarManagerHelpers : BarManagerHelpers
    {
        public MyBarManagerHelpers(MyBarManager manager) : base(manager)
        {
            manager.MyHelper = this;
        }
    }
}
