using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    /// <summary>
    /// Data source step for a SQL Server source: server, database, Windows authentication.
    /// </summary>
    [FormControl(Name = "ParametryZrodlaDanychSQL", Presenter = typeof(ParametryZrodlaDanychSQLPresenter))]
    public partial class ParametryZrodlaDanychSQLControl : UserControl, IView
    {
        public BindingSource BindingSource = new BindingSource { DataSource = typeof(SqlDataSourceParameters) };
        private readonly ParametryZrodlaDanychSQLPresenter _presenter;

        public ParametryZrodlaDanychSQLControl()
        {
            var panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            panel.Controls.Add(new Label { Text = "Serwer", AutoSize = true });
            panel.Controls.Add(Pole("ServerName"));
            panel.Controls.Add(new Label { Text = "Baza danych", AutoSize = true });
            panel.Controls.Add(Pole("DatabaseName"));
            var windows = new CheckBox { Text = "Uwierzytelnianie Windows", AutoSize = true };
            windows.DataBindings.Add("Checked", BindingSource, "IntegratedSecurity", true, DataSourceUpdateMode.OnPropertyChanged);
            panel.Controls.Add(windows);
            Controls.Add(panel);
            _presenter = new ParametryZrodlaDanychSQLPresenter(this);
        }

        private TextBox Pole(string property)
        {
            var pole = new TextBox { Width = 250 };
            pole.DataBindings.Add("Text", BindingSource, property, true, DataSourceUpdateMode.OnPropertyChanged);
            return pole;
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        internal void SetDataSource(SqlDataSourceParameters parameters)
        {
            BindingSource.DataSource = parameters;
        }
    }
}
