using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    /// <summary>
    /// The wizard's welcome screen: the list of registered converters; the current one is the
    /// converter chosen.
    /// </summary>
    [FormControl(Name = "WelcomeView", Presenter = typeof(WelcomeViewPresenter))]
    public partial class WelcomeViewControl : UserControl, IView
    {
        public BindingSource BindingSource = new BindingSource();
        private readonly ListBox lista = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Name" };
        private readonly WelcomeViewPresenter _presenter;

        public WelcomeViewControl()
        {
            Controls.Add(lista);
            lista.DataSource = BindingSource;
            _presenter = new WelcomeViewPresenter(this);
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
