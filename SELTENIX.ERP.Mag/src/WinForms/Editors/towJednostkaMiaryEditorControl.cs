/*
 * Edits a towJednostkaMiary in WinForms. InitializeComponent binds the text box to Nazwa through
 * BindingSource, and the error provider reads the same source. The constructor then hands the
 * control to a new presenter. The interface properties expose that presenter and the binding
 * source to callers.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using Csla;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;

namespace SELTENIX.ERP.Mag.WinForms.Editors
{
    [EditorControl(ScopedType = typeof(towJednostkaMiary))]
    public partial class towJednostkaMiaryEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer
    {
        //presenter
        towJednostkaMiaryEditorPresenter _presenter;
        
        #region constructor
        public towJednostkaMiaryEditorControl()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so BindingSource already exists when the
            // presenter receives this control.
            _presenter = new towJednostkaMiaryEditorPresenter(this);
        }
        #endregion
        #region methods
        
        #endregion

        #region properties
        
        public IList<Control> TransferrableControls
        {
            get 
            { 
                // Returns null, not an empty list, so callers get no control collection.
                return null;
            }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        /// <summary>
        /// The explicit implementation returns the public field of the same name, so both paths
        /// reach one instance.
        /// </summary>
        System.Windows.Forms.BindingSource IBindingSourceContainer.BindingSource
        {
            get
            {
                return BindingSource;
            }
        }
        #endregion

        #region events handling
        #endregion
    }
}
