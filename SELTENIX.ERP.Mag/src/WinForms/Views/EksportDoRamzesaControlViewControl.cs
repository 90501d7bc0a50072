/*
 * User control for export choices, data-bound through its BindingSource to an
 * EksportDoRamzesaWybor record. The constructor builds the designer controls, creates the
 * presenter for this view, then calls InitLookups. BeforeShow has the presenter set up three link
 * bars, and WyborPliku asks the user for a target file path.
 */
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using System.Collections.Generic;
using SELTENIX.Core.Controls.Controls;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    [FormControl(Name = "EksportDoRamzesaControlView",
    Description = "FormDescription",
    Presenter = typeof(EksportDoRamzesaControlViewPresenter), InputElements = "InputFormElements")]
    [Core.Interfaces.DifferInAppVars(Settings = "name:FakturaStart,app:SELTENIX.Faktura,vars:START")]
    public partial class EksportDoRamzesaControlViewControl : System.Windows.Forms.UserControl, ITransferrableView, IView
    {
        private EksportDoRamzesaControlViewPresenter _presenter;

        #region c'tor

        public EksportDoRamzesaControlViewControl()
        {
            // Runs first, so the BindingSource and link bars exist before the presenter is created
            // and InitLookups runs.
            InitializeComponent();
            _presenter = new EksportDoRamzesaControlViewPresenter(this);
            InitLookups();
        }


        #endregion

        /// <summary>
        /// Each link bar is set up with the presenter's Scope and its own pair of names.
        /// </summary>
        public void BeforeShow()
        {
            _presenter.InitLinkBar(_presenter.Scope,
                LinkBarWybierzDokumentyHandlowe,
                "WybierzDokumentyHandlowe",
                "NieEksportujDokumentowHandlowych");

            _presenter.InitLinkBar(_presenter.Scope,
                    LinkBarWybierzDokumentyMagazynowe,
                    "WybierzDokumentyMagazynowe",
                    "NieEksportujDokumentowMagazynowych");

            _presenter.InitLinkBar(_presenter.Scope,
                    LinkBarWybierzDokumentyFinansowe,
                    "WybierzDokumentyFinansowe",
                    "NieEksportujDokumentowFinansowych");
        }

        #region ITransferrableView Members

        // overriden in specific view

        protected virtual void InitLookups()
        {
        }


        /// <summary>
        /// Returns null rather than an empty list.
        /// </summary>
        public IList<Control> TransferrableControls { get { return null; } } // tu nie potrzebujemy navigatoraw *bo jest po prostu jeden rekord

        #endregion

        #region IView Members

        public IPresenter IPresenter
        {
            get { return this._presenter; }
        }

        #endregion

        #region properties

        /// <summary>
        /// The record currently selected in BindingSource, or null when the binding list is empty.
        /// </summary>
        public object WyborCurrent {get { return BindingSource.Current; }}
        #endregion

        #region helpers


        internal string WyborPliku()
        {
            // With "c:\\", GetDirectoryName gives "c:\\" and GetFileName gives an empty name, so
            // the dialog starts in that folder with no file proposed.
            return WyborPliku("c:\\");
        }
        /// <summary>
        /// Each Path call sits in its own empty catch, so an invalid path leaves that dialog
        /// property at its default. The method returns the chosen path, or null when the dialog is
        /// not confirmed with OK.
        /// </summary>
        internal string WyborPliku(string fullPath)
        {
            var fs = DialogOps.CreateSaveFileDialog();
 
            //ustal katalog startowy
            fs.RestoreDirectory = true;
            try
            {
                fs.InitialDirectory = System.IO.Path.GetDirectoryName(fullPath);
            }
            catch
            {
            }
            try
            {
                fs.FileName = System.IO.Path.GetFileName(fullPath);
            }
            catch
            {
            }
            // setup the filter
            fs.Filter = "Plik XML (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";
            // FilterIndex is 1-based, so 2 selects the "Wszystkie pliki" entry rather than XML.
            fs.FilterIndex = 2;
            if (fs.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return fs.FileName;
            return null;
        }



        #endregion
  
    }
}
