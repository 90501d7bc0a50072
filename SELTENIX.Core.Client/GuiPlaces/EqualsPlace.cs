using System;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.GuiPlaces
{
    /// <summary>
    /// Miejsce w widoku, w którym stają widoki otwierane z UiTarget = EqualsTarget.Main
    /// (jako karty); zamknięcie zakresu usuwa jego kartę.
    /// </summary>
    public partial class EqualsPlace : IDisposable, IUiPlace
    {
        private readonly Control owner;
        private readonly Scope scope;
        private TabControl tabs;

        public EqualsPlace(Control owner, Scope scope)
        {
            this.owner = owner;
            this.scope = scope;
        }

        public event EventHandler ElementAdded;
        public event EventHandler ElementRemoved;

        public int Count
        {
            get { return tabs == null ? 0 : tabs.TabPages.Count; }
        }

        /// <summary>Tworzy kontrolkę miejsca w widoku właściciela.</summary>
        public void CacheIt()
        {
            if (tabs != null) return;
            tabs = new TabControl { Dock = DockStyle.Fill };
            owner.Controls.Add(tabs);
        }

        public Control GetEqualsControl()
        {
            return tabs;
        }

        /// <summary>Umieszcza widok zakresu w nowej karcie.</summary>
        public void Add(ViewScope viewScope)
        {
            CacheIt();
            // Widok stoi w karcie w swoim oknie układu (jak w oknie własnym), na stosie karty.
            var control = viewScope.ViewForm as Control ?? (Control)viewScope.View;
            control.Dock = DockStyle.Fill;
            var page = new TabPage(viewScope.DistinctName);
            page.Controls.Add(control);
            new StackPlace(page) { ContainerPlace = this }.Add(viewScope);
            tabs.TabPages.Add(page);
            tabs.SelectedTab = page;
            viewScope.AddHandler("Closed", delegate
            {
                // The view goes first, so the focus leaves the page while it is still in the tabs: Mono's
                // TabControl, removing a page that holds the focus, reads its removed index (the paint then fails).
                control.Dispose();
                tabs.TabPages.Remove(page);
                if (tabs.SelectedTab != null) tabs.SelectedTab.Show(); // (Mono leaves hidden the page that takes a removed selected page's place)
                page.Dispose();
                if (ElementRemoved != null) ElementRemoved(this, EventArgs.Empty);
            });
            if (ElementAdded != null) ElementAdded(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            if (tabs != null) tabs.Dispose();
        }
    }
}
