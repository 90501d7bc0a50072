using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    /// <summary>
    /// First wizard step: the list of converters (name, description below); the current one is
    /// the converter chosen.
    /// </summary>
    [FormControl(Name = "WybierzKonwerter", Presenter = typeof(WybierzKonwerterPresenter))]
    public partial class WybierzKonwerterControl : UserControl, IView
    {
        public BindingSource BindingSource = new BindingSource();
        private readonly ListBox lista = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Name" };
        private readonly Label opis = new Label { Dock = DockStyle.Bottom, Height = 40 };
        private readonly WybierzKonwerterPresenter _presenter;

        public WybierzKonwerterControl()
        {
            Controls.Add(lista);
            Controls.Add(opis);
            lista.DataSource = BindingSource;
            opis.DataBindings.Add("Text", BindingSource, "Description");
            _presenter = new WybierzKonwerterPresenter(this);
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        internal void SetDataSource(List<IDataConverterFactory> factories)
        {
            BindingSource.DataSource = factories;
        }
    }
}
