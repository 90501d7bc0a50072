using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Sys.BO;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    [FormControl(
        Name = "EksportDoFakiraControlView"
        , Description = "FormDescription"
        , Presenter = typeof(EksportDoFakiraControlViewPresenter)
        , InputElements = "InputFormElements"
        )]
    [DifferInAppVars(Settings = "name:FakturaStart,app:SELTENIX.Faktura,vars:START")]

    public partial class EksportDoFakiraControlViewControl : UserControl, ITransferrableView, IView
    {
        private EksportDoFakiraControlViewPresenter _presenter;

        /// <summary>
        /// The Standard View Constructor - Loads only the controls, the binding handled by the ViewController
        /// </summary>
        public EksportDoFakiraControlViewControl()
        {
            // The InitializeComponent() call is required for Windows
            // Forms designer support.

            InitializeComponent();
            // The presenter gets this view after InitializeComponent, so BindingSource and the
            // link bars already exist.
            _presenter = new EksportDoFakiraControlViewPresenter(this);
            InitLookups();
        }

        public void BeforeShow()
        {
            // Needs _presenter.Scope to be set, so this runs before showing rather than in the
            // constructor. The last two strings are passed through to the presenter for each
            // document set.
            _presenter.InitLinkBar(_presenter.Scope, LinkBarWybierzDokumentyHandlowe
                                   , "WybierzDokumentyHandlowe", "NieEksportujDokumentowHandlowych");
            _presenter.InitLinkBar(_presenter.Scope, LinkBarWybierzDokumentyMagazynowe
                   , "WybierzDokumentyMagazynowe", "NieEksportujDokumentowMagazynowych");
            _presenter.InitLinkBar(_presenter.Scope, LinkBarWybierzDokumentyFinansowe
                   , "WybierzDokumentyFinansowe", "NieEksportujDokumentowFinansowych");
        }

        /// <summary>
        /// Empty hook that the constructor calls; subclasses can override it to fill lookups.
        /// </summary>
        protected virtual void InitLookups()
        {

        }

        public IList<Control> TransferrableControls
        {
            // Used in auto-transfer cases (User doesn't have to do anything special in the implementing presenter)
            // This is a Read-Only method - DO NOT CALL IT FROM YOUR Presenter!
            get { return null; }
        }


        public IPresenter IPresenter
        {
            // Used in auto-transfer cases (User doesn't have to do anything special in the implementing presenter)
            // This is a Read-Only method - DO NOT CALL IT FROM YOUR Presenter!
            get
            {
                return _presenter;
            }

        }

        public object WyborCurrent
        {
            // Null when the binding source has no current item.
            get { return BindingSource.Current; }
        }

        internal String WyborPliku()
        {
            // With "c:\\" the folder is c:\ and the file name is empty.
            return WyborPliku("c:\\");
        }

        /// <summary>
        /// Opens a save dialog starting at fullPath's folder with fullPath's file name. Returns the
        /// chosen path, or null when the user cancels.
        /// </summary>
        internal String WyborPliku(String fullPath)
        {
            SaveFileDialog dialog = DialogOps.CreateSaveFileDialog();
            dialog.RestoreDirectory = true;
            try
            {
                // Path methods throw on invalid path characters; such a path just leaves the
                // dialog defaults in place.
                dialog.InitialDirectory = System.IO.Path.GetDirectoryName(fullPath);
            }
            catch
            {
            }
            try
            {
                dialog.FileName = System.IO.Path.GetFileName(fullPath);
            }
            catch
            {
            }
            dialog.Filter = "Plik XML (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";
            // Index 2 is "All files" because FilterIndex is one-based, so any extension is shown
            // by default.
            dialog.FilterIndex = 2;
            if (dialog.ShowDialog() == DialogResult.OK)
                return dialog.FileName;
            else
                return null;
        }
    }
}
