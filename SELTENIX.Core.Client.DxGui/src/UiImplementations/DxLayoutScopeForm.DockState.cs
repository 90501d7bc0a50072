using System.ComponentModel;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
    /// <summary>Okno, które umie znaleźć i pokazać wpis (np. tłumaczenie etykiety "Prompt/...").</summary>
    public interface IConfigurationWindow
    {
        void Find(string entry);
    }

    public partial class DxLayoutScopeForm : SELTENIX.Core.Client.Interfaces.IViewForm
    {
        /// <summary>Okno z formularzem: zmaksymalizowane jako dokument, inaczej pływające.</summary>
        public SELTENIX.Core.Client.Windows.ViewFormDockState DockState
        {
            get
            {
                var form = GetForm();
                return form != null && form.WindowState == System.Windows.Forms.FormWindowState.Maximized
                    ? SELTENIX.Core.Client.Windows.ViewFormDockState.Document : SELTENIX.Core.Client.Windows.ViewFormDockState.Float;
            }
            set
            {
                var form = GetForm();
                if (form != null)
                    form.WindowState = value == SELTENIX.Core.Client.Windows.ViewFormDockState.Document
                        ? System.Windows.Forms.FormWindowState.Maximized : System.Windows.Forms.FormWindowState.Normal;
            }
        }

        /// <summary>Otwarte okno konfiguracji (tłumaczeń) okna; kliknięcie etykiety szuka w nim jej wpisu.</summary>
        internal IConfigurationWindow configurationWindow;

        /// <summary>Komunikaty zakresu się zmieniły: pasek komunikatów pojawia się, gdy są komunikaty.</summary>
        private void scope_Messages_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (scope == null) return;
            if (scope.Messages.MessagesList.Count > 0)
                MakeMessagesControl(scope.Messages.MessagesList);
        }

        /// <summary>Pokazuje (albo chowa) panel wyrównania okna w trybie projektowania układu.</summary>
        private void APReportVisibilty(bool visible)
        {
            alignPanel.Visible = visible;
            if (visible) alignPanel.BringToFront();
        }
    }
}
