/*
 * Edits a finTabelaOdsetekKarnych through designer controls bound to BindingSource: Nazwa,
 * CzyUstawowa, and a grid fed from the finOdsetkiKarnes member showing DataOd, Stopa and
 * CzyWybrany. The constructor builds the controls, passes this view to a new presenter, then
 * formats the Stopa column. The presenter and binding source are exposed through the two
 * implemented interfaces.
 */
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Client.Interfaces;
using System.Windows.Forms;
namespace SELTENIX.ERP.Mag.WinForms
{
    [EditorControl(ScopedType = typeof(finTabelaOdsetekKarnych))]
    public partial class finTabelaOdsetekKarnychEditorControl : UserControl, ITransferrableView, SELTENIX.Core.Client.Interfaces.IBindingSourceContainer
    {
        private finTabelaOdsetekKarnychEditorPresenter _presenter;

        public finTabelaOdsetekKarnychEditorControl()
        {
            InitializeComponent();
            _presenter = new finTabelaOdsetekKarnychEditorPresenter(this);
            // This call must come after InitializeComponent, because colStopa is only created
            // there.
            InitFormats();
        }

        private void InitFormats()
        {
            FormattingHelper.ApplyFormat(null, "n4", new object[] { colStopa });
            ValueLimitHelper.ApplyMinValue(0, new object[] { colStopa });
        }

        #region ITransferrableView Members

        public System.Collections.Generic.IList<System.Windows.Forms.Control> TransferrableControls
        {
            // No controls are listed for transfer, so callers get null rather than an empty list.
            get { return null; }
        }

        public Core.Client.Interfaces.IPresenter IPresenter
        {
            get { return _presenter; }
        }
        #endregion

        System.Windows.Forms.BindingSource SELTENIX.Core.Client.Interfaces.IBindingSourceContainer.BindingSource
        {
            get { return BindingSource; }
        }
    }
}
