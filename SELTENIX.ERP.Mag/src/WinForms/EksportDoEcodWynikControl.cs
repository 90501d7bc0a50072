/*
 * View for Ecod export results, showing them in a read-only grid bound to EcodExportInfo and
 * exposing that grid and its presenter to the framework.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SELTENIX.ERP.Mag.WinForms
{
    [SELTENIX.Core.Client.Interfaces.FormControl(Name = "EksportDoEcodWynik", Description = "FormDescription", Presenter = typeof(EksportDoEcodWynikPresenter), InputElements = "InputFormElements")]
    public partial class EksportDoEcodWynikControl : UserControl, SELTENIX.Core.Client.Interfaces.ITransferrableView, SELTENIX.Core.Client.Interfaces.IView, SELTENIX.Core.Client.Business.Interfaces.IGridControl
    {
        private EksportDoEcodWynikPresenter _presenter;

        public EksportDoEcodWynikControl()
        {
            InitializeComponent();
            // Created after InitializeComponent, so the grid and binding source already exist when
            // the presenter receives this view.
            _presenter = new EksportDoEcodWynikPresenter(this);
        }

        public IList<Control> TransferrableControls
        {
            // Returns null, so no controls are offered for transfer.
            get { return null; }
        }

        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            get { return _presenter; }
        }

        public object GridControl
        {
            // Exposes the inner grid as object to satisfy IGridControl.
            get { return EcodExportInfoGridControl; }
        }
    }
}
