using System.Windows.Forms;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Widok ze strefami, do których polecenia wstrzykują własne kontrolki (np. strefa filtrów listy "Filtering").
    /// </summary>
    public interface IInjectedControlsHost
    {
        /// <summary>Strefa widoku o nazwie <paramref name="name"/>.</summary>
        ControlZone GetZoneByName(string name);
    }

    /// <summary>Kontrolka wstrzyknięta do strefy widoku (z nagłówkiem i miejscem na paski poleceń: <see cref="IExtraLinkSpace"/>).</summary>
    public interface IInjectedControlItem
    {
    }

    /// <summary>Miejsce na paski poleceń nad wstrzykniętą kontrolką.</summary>
    public interface IExtraLinkSpace
    {
        Control LinkSpaceControl { get; }
    }

    /// <summary>
    /// Strefa widoku na wstrzykiwane kontrolki: panel widoku, ukryty, dopóki nic do niego nie wstrzyknięto.
    /// Każda wstrzyknięta kontrolka stoi w nim pod nagłówkiem (<see cref="ActiveProps.Caption"/>) i miejscem na paski poleceń.
    /// </summary>
    public partial class ControlZone
    {
        public ControlZone(string name, Control host)
        {
            Name = name;
            Host = host;
        }

        public string Name { get; private set; }

        /// <summary>Panel strefy w widoku.</summary>
        public Control Host { get; private set; }

        /// <summary>Wstawia <paramref name="control"/> (pod nazwą <paramref name="name"/>) do strefy i pokazuje strefę.</summary>
        public IInjectedControlItem InjectControl(Control control, string name, ActiveProps activeProps)
        {
            var item = new InjectedControlItem(control, name, activeProps);
            Host.Controls.Add(item);
            item.BringToFront();
            Host.Visible = true;
            return item;
        }

        /// <summary>Wstrzyknięta kontrolka: nagłówek, miejsce na paski poleceń i kontrolka wypełniająca resztę.</summary>
        class InjectedControlItem : Panel, IInjectedControlItem, IExtraLinkSpace
        {
            public InjectedControlItem(Control control, string name, ActiveProps activeProps)
            {
                Name = name;
                Dock = DockStyle.Fill;
                var caption = new Label { Name = "caption", Dock = DockStyle.Top, Height = 20, Text = activeProps == null ? name : activeProps.Caption };
                LinkSpaceControl = new Panel { Name = "linkSpace", Dock = DockStyle.Top, Height = 42 };
                control.Dock = DockStyle.Fill;
                Controls.Add(control);
                Controls.Add(LinkSpaceControl);
                Controls.Add(caption);
            }

            public Control LinkSpaceControl { get; private set; }
        }
    }
}
