using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    /// <summary>
    /// Data source step for an Access (.mdb) file: its path, chosen by the WybierzPlik command.
    /// </summary>
    [FormControl(Name = "ParametryZrodlaDanychAccess", Presenter = typeof(ParametryZrodlaDanychAccessPresenter))]
    public partial class ParametryZrodlaDanychAccessControl : UserControl, IView
    {
        public BindingSource BindingSource = new BindingSource { DataSource = typeof(AccessFileDataSourceParameters) };
        private readonly ParametryZrodlaDanychAccessPresenter _presenter;

        public ParametryZrodlaDanychAccessControl()
        {
            var sciezka = new TextBox { Dock = DockStyle.Top };
            sciezka.DataBindings.Add("Text", BindingSource, "PathToMdbFile", true, DataSourceUpdateMode.OnPropertyChanged);
            Controls.Add(sciezka);
            Controls.Add(new Label { Text = "Plik bazy danych (*.mdb)", Dock = DockStyle.Top });
            _presenter = new ParametryZrodlaDanychAccessPresenter(this);
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        internal void SetDataSource(AccessFileDataSourceParameters parameters)
        {
            BindingSource.DataSource = parameters;
        }

        /// <summary>The chosen file, or null when the dialog is cancelled.</summary>
        internal string WybierzPlik()
        {
            using (var dialog = new OpenFileDialog { Filter = "*.mdb|*.mdb" })
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
        }
    }
}
