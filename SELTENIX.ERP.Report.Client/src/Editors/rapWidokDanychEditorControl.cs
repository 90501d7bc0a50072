/*
 * Editor control for rapWidokDanych objects. The constructor builds the designer layout, assigns
 * syntax files to the three highlighting editors, and creates the presenter for this view. The
 * framework reaches the bound data through the explicitly implemented IBindingSourceContainer,
 * which returns the designer's BindingSource.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.BO;

namespace SELTENIX.ERP.Report.Client.Editors
{
    [EditorControl(ScopedType = typeof (rapWidokDanych))]
    public partial class rapWidokDanychEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer
    {
        private readonly rapWidokDanychEditorPresenter _presenter;

        public rapWidokDanychEditorControl()
        {
            InitializeComponent();
            // Parameters and schema are highlighted as XML and the query as SQL.
            ParametryControl.Document.SyntaxFile = "LocalRepository\\Syntax\\XML.syn";
            SchemaControl.Document.SyntaxFile = "LocalRepository\\Syntax\\XML.syn";
            QueryControl.Document.SyntaxFile = "LocalRepository\\Syntax\\SQLServer2K_SQL.syn";
            // Created last, so the controls and BindingSource already exist when the presenter
            // receives this view.
            _presenter = new rapWidokDanychEditorPresenter(this);
        }

        #region Implementation of ITransferrableView

        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        #endregion

        #region Implementation of IView

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        #region Implementation of IBindingSourceContainer

        BindingSource IBindingSourceContainer.BindingSource
        {
            get { return BindingSource; }
        }

        #endregion
    }
}
