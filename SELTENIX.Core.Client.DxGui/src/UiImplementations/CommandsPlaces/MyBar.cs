namespace SELTENIX.Core.Client.DxGui.UiImplementations.CommandsPlaces
{
    using DevExpress.XtraBars;

    /// <summary>Pasek poleceń okna: pasek menedżera z rozmiarem ikon, na który go zbudowano.</summary>
    public class MyBar : Bar
    {
        public MyBar(BarManager manager, string name) : base(manager, name)
        {
        }

        /// <summary>Rozmiar ikon, z jakim zbudowano przyciski paska.</summary>
        public int AppliedIconSize { get; set; }

        public void BeginUpdate()
        {
            Manager.BeginUpdate();
        }

        public void EndUpdate()
        {
            Manager.EndUpdate();
        }

        /// <summary>Dołącza pasek z powrotem do jego menedżera, jeśli go z niego usunięto.</summary>
        public void LinkIt()
        {
            if (Manager != null && !Manager.Bars.Contains(this)) Manager.Bars.Add(this);
        }
    }
}
