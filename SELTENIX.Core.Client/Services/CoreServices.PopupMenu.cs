using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Services
{
    public partial class ScopeForm
    {
        private Control startupControl;
        private readonly Dictionary<string, GroupStateEnum> functionalityGroupStates = new Dictionary<string, GroupStateEnum>();

        /// <summary>Kontrolka, która dostaje fokus po pokazaniu okna (od razu, gdy okno już widać).</summary>
        public Control StartupControl
        {
            get { return startupControl; }
            set
            {
                startupControl = value;
                if (value == null) return;
                if (Visible) value.Focus();
                else Shown += delegate { if (startupControl != null) startupControl.Focus(); };
            }
        }

        /// <summary>
        /// Menu z widocznymi poleceniami zakresu: najpierw pasujące do elementów (kategoria główna =
        /// nazwa elementu, kategoria = Category), potem, gdy includeMainToolbar, pozostałe.
        /// </summary>
        public IPopupMenu CreatePopupMenu(bool includeMainToolbar, List<ToolbarElement> additionalItemsList)
        {
            var menu = new ScopeFormPopupMenu();
            var commands = Scope.Commands.Values.Where(c => c.Visible).OrderBy(c => c.Text).ToList();
            var categories = (additionalItemsList ?? new List<ToolbarElement>()).OfType<CategoryElement>().ToList();
            var first = commands.Where(c => categories.Any(e => (e.Name ?? "") == (c.Attribute.RootKey ?? "") && (e.Category ?? "") == (c.Attribute.CategoryKey ?? ""))).ToList();
            foreach (CommandObject c in first)
                menu.Add(c);
            if (includeMainToolbar)
            {
                if (first.Count > 0) menu.Menu.Items.Add(new ToolStripSeparator());
                foreach (CommandObject c in commands.Except(first))
                    menu.Add(c);
            }
            return menu;
        }

        public void RegisterFunctionalityGroup(string groupName)
        {
            if (!functionalityGroupStates.ContainsKey(groupName))
                functionalityGroupStates[groupName] = GroupStateEnum.Enabled;
        }

        /// <summary>Zapamiętuje stan grupy (to okno nie ma elementów układu przypisanych do grup).</summary>
        public void SetFunctionalityGroupState(string groupName, GroupStateEnum state)
        {
            functionalityGroupStates[groupName] = state;
        }
    }

    /// <summary>Menu podręczne okna zakresu: pozycje uruchamiają polecenia.</summary>
    internal class ScopeFormPopupMenu : IPopupMenu
    {
        public readonly ContextMenuStrip Menu = new ContextMenuStrip();

        public void Add(CommandObject command)
        {
            var item = new ToolStripMenuItem(command.Text) { Enabled = command.CanExecute };
            item.Click += delegate { command.Execute(); };
            Menu.Items.Add(item);
        }

        public void Show(Control control, Point position)
        {
            Menu.Show(control, position);
        }
    }
}
