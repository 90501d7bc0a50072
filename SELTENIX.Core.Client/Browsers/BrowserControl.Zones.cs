using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Business
{
    public partial class BrowserControl : IInjectedControlsHost
    {
        readonly Dictionary<string, ControlZone> zones = new Dictionary<string, ControlZone>();

        /// <summary>Strefa listy na wstrzykiwane kontrolki (np. "Filtering" - panel filtra): panel z lewej strony siatki, tworzony przy pierwszym odczycie.</summary>
        public ControlZone GetZoneByName(string name)
        {
            ControlZone zone;
            if (!zones.TryGetValue(name, out zone))
            {
                var panel = new Panel { Name = "zone" + name, Dock = DockStyle.Left, Width = 250, Visible = false };
                Controls.Add(panel);
                zones[name] = zone = new ControlZone(name, panel);
            }
            return zone;
        }
    }
}
