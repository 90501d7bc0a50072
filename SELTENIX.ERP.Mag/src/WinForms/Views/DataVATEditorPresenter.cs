/*
 * Presenter for the VAT date editor. Before the form is shown, it binds the view to the scope
 * element "DS". After it is shown, it disables the rate editor unless the "Kurs" element is true.
 * Confirming closes the form.
 */
#region Using
using System.Windows.Forms;

using Csla;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraGrid;
#endregion

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    public class DataVATEditorPresenter : IPresenter, IBreakPlaceContainer
    {
        private DataVATEditorControl _view;

        public DataVATEditorPresenter(IView view)
        {
            _view = (DataVATEditorControl)view;
        }

        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (DataVATEditorControl)value;
            }
        }

        public ViewScope Scope { get; set; }

        public void Created()
        {
        }

        public void BeforeShow()
        {
            SetDataSource();
        }

        private void SetDataSource()
        {
            // Whatever object is stored under "DS" becomes the binding source; its type is not
            // checked.
            object data = Scope.Elements["DS"];
            _view.BindingSource.DataSource = data;
        }

        public void AfterShow()
        {
            // The "Kurs" element must be present and hold a bool. Otherwise the unboxing cast
            // throws.
            if (!(bool)Scope.Elements["Kurs"])
                _view.HideKurs();
        }

        public void Dispose()
        {
        }

        public void BreakPlace()
        {
        }

        #region Komendy

        [GinaCommand(IsDsEditable = true)]
        public void cmdZatwierdz(CommandExecutionContext cec)
        {
            // The form is closed before the context is marked completed.
            Scope.Commands["Close"].Execute();
            cec.Completed();
        }
        #endregion

    }
}
