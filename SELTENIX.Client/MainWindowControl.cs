using System;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Client
{
    /// <summary>
    /// Okno główne (widok "Root"): polecenia zakresu głównego w grupach RootKey / CategoryKey;
    /// dwuklik albo Enter uruchamia polecenie. Zastępuje RootControl części 011, dopóki ta nie
    /// wchodzi do budowy.
    /// </summary>
    [FormControl(Name = "Root", Presenter = typeof(MainWindowPresenter), Description = "MainWindow")]
    public class MainWindowControl : UserControl, IView
    {
        private readonly MainWindowPresenter presenter;
        internal readonly ListView commandsList = new ListView();

        public MainWindowControl()
        {
            commandsList.Dock = DockStyle.Fill;
            commandsList.View = System.Windows.Forms.View.Details;
            commandsList.FullRowSelect = true;
            commandsList.Columns.Add("Polecenie", 320);
            commandsList.Columns.Add("Nazwa", 240);
            commandsList.ItemActivate += delegate
            {
                if (commandsList.SelectedItems.Count > 0)
                    ((CommandObject)commandsList.SelectedItems[0].Tag).Execute();
            };
            Controls.Add(commandsList);
            presenter = new MainWindowPresenter(this);
        }

        public IPresenter IPresenter
        {
            get { return presenter; }
        }
    }

    /// <summary>Prezenter okna głównego: wypełnia listę poleceń zakresu głównego.</summary>
    public class MainWindowPresenter : IPresenter
    {
        private MainWindowControl view;

        public MainWindowPresenter(IView view)
        {
            this.view = (MainWindowControl)view;
        }

        public IView View
        {
            get { return view; }
            set { view = (MainWindowControl)value; }
        }

        public ViewScope Scope { get; set; }

        public void Created()
        {
        }

        public void BeforeShow()
        {
            foreach (var group in Scope.Commands.Where(c => c.Visible)
                .GroupBy(c => (c.Attribute.RootKey ?? "") + "/" + (c.Attribute.CategoryKey ?? ""))
                .OrderBy(g => g.Key))
            {
                var lvGroup = new ListViewGroup(group.Key);
                view.commandsList.Groups.Add(lvGroup);
                foreach (var command in group.OrderBy(c => c.Name))
                    view.commandsList.Items.Add(new ListViewItem(new[] { command.Name, command.Text }, lvGroup) { Tag = command });
            }
        }

        public void AfterShow()
        {
            Scope.ViewForm.GetForm().Text = "SELTENIX";
        }

        public void Dispose()
        {
        }
    }
}
