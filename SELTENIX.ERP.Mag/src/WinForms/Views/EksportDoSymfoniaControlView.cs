/*
 * Hosts a form whose BindingSource is typed, in the designer part, to EksportDoRamzesaWybor. The
 * presenter is built right after the controls, BeforeShow sets up the three link bars, and
 * WyborPliku asks the user for a target file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    public partial class EksportDoSymfoniaControlView : UserControl, ITransferrableView
    {
        public EksportDoSymfoniaControlView()
		{
			InitializeComponent();
			// The presenter is created after InitializeComponent, so the controls and
			// BindingSource already exist when it receives this view.
			_presenter = new EksportDoSymfoniaControlViewPresenter(this);            
			InitLookups();
        }

		protected virtual void InitLookups()
		{
		}



		public IList<Control> TransferrableControls
		{
			get { return null;}
		}

		public IPresenter IPresenter
		{
			get { return _presenter; }
		}

        public void BeforeShow()
        {
            // Each link bar is set up from the presenter's scope with its own pair of command
            // names.
            _presenter.InitLinkBar(_presenter.Scope, LinkBarWybierzDokumentyHandlowe, "WybierzDokumentyHandlowe", "NieEksportujDokumentowHandlowych");
            _presenter.InitLinkBar(_presenter.Scope, LinkBarWybierzDokumentyMagazynowe, "WybierzDokumentyMagazynowe", "NieEksportujDokumentowMagazynowych");
            _presenter.InitLinkBar(_presenter.Scope, LinkBarWybierzDokumentyFinansowe, "WybierzDokumentyFinansowe", "NieEksportujDokumentowFinansowych");
        }

        public object WyborCurrent
        {
            get
            {
                return BindingSource.Current;
            }
        }

        internal string WyborPliku()
        {
            // The personal folder path is treated as a file path, so its parent becomes the
            // starting directory and the folder's own name becomes the proposed file name.
            return WyborPliku(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal));
        }

        internal string WyborPliku(string fullPath)
        {
            var dialog = SELTENIX.Core.Client.Interfaces.DialogOps.CreateSaveFileDialog();
            dialog.RestoreDirectory = true;
            // Exceptions from Path on a malformed path are swallowed, leaving the dialog's default
            // directory or file name.
            try { dialog.InitialDirectory = System.IO.Path.GetDirectoryName(fullPath); }
            catch { }
            try { dialog.FileName = System.IO.Path.GetFileName(fullPath); }
            catch { }
            dialog.Filter = "Plik XML (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the all-files filter.
            dialog.FilterIndex = 2;
            // null means the dialog was closed without OK.
            if (dialog.ShowDialog() == DialogResult.OK)
                return dialog.FileName;
            else
                return null;
        }

    }
}
