using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.GuiPlaces
{
    /// <summary>Stos widoków w jednym miejscu (np. oknie): widoczny jest ostatnio dodany.</summary>
    public partial class StackPlace : IUiPlace
    {
        private readonly List<ViewScope> scopes = new List<ViewScope>();

        public StackPlace(Control host)
        {
            Host = host;
        }

        /// <summary>Kontrolka, w której stoją widoki stosu.</summary>
        public Control Host { get; private set; }

        /// <summary>Miejsce, w którym stoi stos (np. <see cref="FormPlace"/>).</summary>
        public object ContainerPlace { get; set; }

        public void Add(ViewScope viewScope)
        {
            scopes.Add(viewScope);
            viewScope.ContainerPlace = this;
            viewScope.StackUiPlace = this;
            viewScope.AddHandler("Closed", delegate { scopes.Remove(viewScope); });
        }
    }

    /// <summary>Okno jako miejsce widoków; zapamiętuje położenie i rozmiar okna w ustawieniach.</summary>
    public partial class FormPlace
    {
        public FormPlace(Form form, string configurationName)
        {
            Form = form;
            ConfigurationName = configurationName;
        }

        public Form Form { get; private set; }

        /// <summary>Nazwa konfiguracji okna (klucz ustawienia "ScopeData.FormRectangle.&lt;nazwa&gt;").</summary>
        public string ConfigurationName { get; private set; }

        /// <summary>Zapisuje prostokąt okna (zmaksymalizowane - prostokąt przywrócony).</summary>
        public void SaveConfiguration(bool force)
        {
            var configurations = GinaCoreService.Instance.GetService<SELTENIX.Core.Interfaces.IConfigurations>();
            if (configurations == null || (!force && Form.WindowState == FormWindowState.Minimized)) return;
            var r = Form.WindowState == FormWindowState.Normal ? Form.Bounds : Form.RestoreBounds;
            configurations["ScopeData.FormRectangle." + ConfigurationName] = r.X + "," + r.Y + "," + r.Width + "," + r.Height;
        }
    }
}
