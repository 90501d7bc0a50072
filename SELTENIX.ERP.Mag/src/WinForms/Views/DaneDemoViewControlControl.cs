/*
 * Shows one progress bar bound to CurrentProgressValue of a ProgressState; the presenter is built
 * with this view, and SetDataSource supplies the instance the bar follows.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;


namespace SELTENIX.ERP.Mag.WinForms.Views
{
    [FormControl(Name = "DaneDemoViewControl",
        Description = "FormDescription",
        Presenter = typeof(DaneDemoViewControlPresenter),
        InputElements = "InputFormElements"
    )]

    public partial class DaneDemoViewControlControl : UserControl, ITransferrableView
    {
        public DaneDemoViewControlControl()
        {
            InitializeComponent();
            // Created after InitializeComponent so the BindingSource exists when the presenter
            // receives this view.
            _presenter = new DaneDemoViewControlPresenter(this);
        }

        #region IView members

        public IList<Control> TransferrableControls
        {
            get
            {
                return null;
            }
        }

 
        public IPresenter IPresenter
        {
            get { return _presenter; }
        }
        #endregion

        /// <summary>
        /// Replaces the designer's type-only data source with a live instance, so the bar reads
        /// that object's CurrentProgressValue.
        /// </summary>
        internal void SetDataSource(ProgressState progress)
        {
            BindingSource.DataSource = progress;
        }

        #region Private Fields

        DaneDemoViewControlPresenter _presenter;

        #endregion
    }
}
