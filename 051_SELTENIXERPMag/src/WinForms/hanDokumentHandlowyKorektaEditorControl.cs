using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms
{
    /// <summary>
    /// Widok korekty dokumentu handlowego: nagłówek dokumentu w źródle danych i siatka pozycji.
    /// </summary>
    public partial class hanDokumentHandlowyKorektaEditorControl : UserControl, IView, IBindingSourceContainer
    {
        private hanDokumentHandlowyKorektaEditorPresenter _presenter;

        public hanDokumentHandlowyKorektaEditorControl()
        {
            InitializeComponent();
            _presenter = new hanDokumentHandlowyKorektaEditorPresenter(this);
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        public BindingSource BindingSource
        {
            get { return bindingSource; }
        }
    }
}
