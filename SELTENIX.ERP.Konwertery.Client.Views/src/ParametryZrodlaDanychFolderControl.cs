/*
 * User control for choosing a folder as the conversion data source. Its BindingSource is typed to
 * FolderDataSourceParameters, and the text editor is bound to FolderName. Its presenter is created
 * in the constructor, after InitializeComponent. The presenter can swap in a real parameters
 * object, open a folder browser and write a chosen path into the editor.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using Point = System.Drawing.Point;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    [FormControl(Name = "ParametryZrodlaDanychFolder",
        Description = "FormDescription",
        Presenter = typeof (ParametryZrodlaDanychFolderPresenter),
        InputElements = "InputFormElements")]
    public partial class ParametryZrodlaDanychFolderControl : UserControl,
                                                               ITransferrableView
    {
        #region Fields

        private ParametryZrodlaDanychFolderPresenter _presenter = null;

        #endregion

        #region Interface Implementations

        #region ITransferrableView Members

        public IList<Control> TransferrableControls
        {
            // Returns null, meaning this view offers no controls to transfer.
            get { return null; }
        }

        #endregion

        #region IView Members

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        #endregion

        public ParametryZrodlaDanychFolderControl()
        {
            InitializeComponent();
            _presenter = new ParametryZrodlaDanychFolderPresenter(this);
        }

        internal void SetDataSource(FolderDataSourceParameters dsParams)
        {
            // Replaces the design-time type with the actual object, so FolderControl now reads and
            // writes dsParams.FolderName.
            BindingSource.DataSource = dsParams;
        }

        /// <summary>
        /// The dialog starts at My Computer and hides the new-folder button. Cancelling returns an
        /// empty string, not null.
        /// </summary>
        internal string WybierzFolder()
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                return folderBrowserDialog1.SelectedPath;
            else
                return "";
        }

        internal void SetFolder(string folder)
        {
            // Sets only the editor's text. FolderName changes only through the editor's EditValue
            // binding, not directly here.
            FolderControl.Text = folder;
        }
    }
}
