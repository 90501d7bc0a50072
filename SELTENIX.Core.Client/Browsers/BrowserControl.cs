using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Business
{
    /// <summary>
    /// Widok listy ramy (zarejestrowany przez program dla typów biznesowych bez własnej listy):
    /// siatka wierszy zapytania listy i pasek pod nią z liczbą wierszy albo błędem zapytania.
    /// Pracą listy kieruje <see cref="BaseBrowserPresenter"/>.
    /// </summary>
    public partial class BrowserControl : UserControl, IView
    {
        private readonly BaseBrowserPresenter presenter;

        public BrowserControl()
        {
            BindingSource = new BindingSource();
            Grid = new GridControl { Name = "gridControl", Dock = DockStyle.Fill };
            GridView = new GridView(Grid) { Name = "gridView" };
            GridView.OptionsView.ColumnAutoWidth = false;
            Grid.MainView = GridView;
            Grid.DataSource = BindingSource;
            InfoLabel = new Label { Name = "labelInfo", Dock = DockStyle.Bottom, Height = 20, AutoEllipsis = true };
            Controls.Add(Grid);
            Controls.Add(InfoLabel);
            Name = "BrowserControl";
            Size = new System.Drawing.Size(600, 400);
            presenter = new BaseBrowserPresenter(this);
        }

        /// <summary>Źródło wierszy listy (tabela wyniku zapytania).</summary>
        public BindingSource BindingSource { get; private set; }

        /// <summary>Siatka listy (DevExpress), na której działają polecenia siatek (Configuration/Grid, GridUserCommands).</summary>
        public GridControl Grid { get; private set; }

        /// <summary>Widok siatki: kolumny wierszy listy i wiersz bieżący (za pozycją <see cref="BindingSource"/>).</summary>
        public GridView GridView { get; private set; }

        /// <summary>Liczba wierszy albo treść błędu ostatniego zapytania.</summary>
        public Label InfoLabel { get; private set; }

        public IPresenter IPresenter
        {
            get { return presenter; }
        }
    }
}
