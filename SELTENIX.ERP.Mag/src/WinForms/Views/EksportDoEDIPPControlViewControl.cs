/*
 * The control shows one export-choice object through BindingSource, whose fields, labels and error
 * provider are bound in the designer part. The constructor builds the designer controls first,
 * then a presenter given this view, then lets that presenter set up the warehouse lookup.
 * BeforeShow has the presenter fill the three document-choice link bars. The presenter can read
 * the current choice through WyborCurrent and can ask the user for an output file through
 * WyborPliku.
 */
using SELTENIX.Core.Controls.Controls;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.BO.Custom;





namespace SELTENIX.ERP.Mag.WinForms.Views
{
    #region UnknownParams Views

    /// <summary>
    /// View
    /// </summary>
    [SELTENIX.Core.Client.Interfaces.FormControl(Name = "EksportDoEDIPPControlView", Description = "FormDescription",
       Presenter = typeof(EksportDoEDIPPControlViewPresenter), InputElements = "InputFormElements"),
     SELTENIX.Core.Interfaces.DifferInAppVars(Settings = "name:FakturaStart,app:SELTENIX.Faktura,vars:START")]
    public partial class EksportDoEDIPPControlViewControl : UserControl, ITransferrableView, IView
  {
        public BindingSource BindingSource;


        private EksportDoEDIPPControlViewPresenter _presenter;
        /// <summary>
        /// The order matters: InitLookups reads MagazynControl.Properties and calls _presenter, so
        /// InitializeComponent and the presenter must both exist before it runs.
        /// </summary>
        public EksportDoEDIPPControlViewControl()
        {
            InitializeComponent();
            _presenter = new EksportDoEDIPPControlViewPresenter(this);
            InitLookups();
        }

        public void BeforeShow()
        {
            // Each call passes the presenter's Scope, one link bar and two names; the three bars
            // differ only in those names.
            _presenter.InitLinkBar(_presenter.Scope, LinkBarWybierzDokumentyHandlowe, "WybierzDokumentyHandlowe", "NieEksportujDokumentowHandlowych");
            _presenter.InitLinkBar(_presenter.Scope, LinkBarWybierzDokumentyMagazynowe, "WybierzDokumentyMagazynowe", "NieEksportujDokumentowMagazynowych");
            _presenter.InitLinkBar(_presenter.Scope, LinkBarWybierzDokumentyFinansowe, "WybierzDokumentyFinansowe", "NieEksportujDokumentowFinansowych");
        }

        /// <summary>
        /// Performs lookup initialization
        /// </summary>
        protected virtual void InitLookups()
        {
            _presenter.InitLookupMagazyn(MagazynControl.Properties);
            
        }

        #region ITransferrableView Members

        public IList<Control> TransferrableControls
        {
            get
            {
                return null;
            }
        }

        #endregion

        #region IView Members

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        #region --- misc services ---

        public object WyborCurrent { get { return BindingSource.Current; } }

        /// <summary>
        /// With no path given, the dialog starts from the root of drive C.
        /// </summary>
        internal string WyborPliku() { return WyborPliku(@"c:\"); }

        internal string WyborPliku(string fullPath)
        {
            SaveFileDialog dlg = SELTENIX.Core.Client.Interfaces.DialogOps.CreateSaveFileDialog();
            dlg.RestoreDirectory = true;
            // The Path calls can throw on a malformed path; the empty catches leave the dialog's
            // defaults in place, so the dialog still opens.
            try { dlg.InitialDirectory = System.IO.Path.GetDirectoryName(fullPath); }
            catch { }
            try { dlg.FileName = System.IO.Path.GetFileName(fullPath); }
            catch { }

            dlg.Filter = "Plik XML (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the all-files entry rather than the XML one.
            dlg.FilterIndex = 2;
            // Returns the chosen full path on OK and null on any other result, such as cancel.
            if (dlg.ShowDialog() == DialogResult.OK)
                return dlg.FileName;
            return null;
        }
        #endregion


    }

    #endregion
}
