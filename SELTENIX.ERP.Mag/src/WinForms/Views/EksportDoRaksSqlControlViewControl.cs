/*
 * Code-behind for the export selection view: it creates its presenter, lets it set up the
 * file-version lookup and the three document link bars, exposes the currently bound selection
 * object, and shows a save dialog to pick the output path.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Konfiguracje.BO;

namespace SELTENIX.ERP.Mag.WinForms.Views {
	[FormControl(
		Name = "EksportDoRaksSqlControlView",
		Description = "FormDescription",
		Presenter = typeof(EksportDoRaksSqlControlViewPresenter),
		InputElements = "InputFormElements")]
	public partial class EksportDoRaksSqlControlViewControl : UserControl, ITransferrableView {

		private EksportDoRaksSqlControlViewPresenter _presenter;

		/// <summary>
		/// InitializeComponent must run first, because the presenter receives this view and
		/// InitLookups reads WersjaPlikuControl.
		/// </summary>
		public EksportDoRaksSqlControlViewControl() {
			InitializeComponent();
			_presenter = new EksportDoRaksSqlControlViewPresenter(this);
			InitLookups();
		}

		/// <summary>
		/// Each bar is passed two action name strings from the presenter's Scope, which is read
		/// when the view is about to be shown rather than in the constructor.
		/// </summary>
		public void BeforeShow() {
			_presenter.InitLinkBar(_presenter.Scope, LinkBarWybierzDokumentyHandlowe, "WybierzDokumentyHandlowe", "NieEksportujDokumentowHandlowych");
			_presenter.InitLinkBar(_presenter.Scope, LinkBarWybierzDokumentyMagazynowe, "WybierzDokumentyMagazynowe", "NieEksportujDokumentowMagazynowych");
			_presenter.InitLinkBar(_presenter.Scope, LinkBarWybierzDokumentyFinansowe, "WybierzDokumentyFinansowe", "NieEksportujDokumentowFinansowych");
		}

		protected virtual void InitLookups() {
			_presenter.InitLookupWersjePliku(WersjaPlikuControl.Properties);
		}

		public IList<Control> TransferrableControls {
			get { return null; }
		}

		public IPresenter IPresenter {
			get { return _presenter; }
		}

		/// <summary>
		/// Current item of BindingSource, whose data source type is EksportDoRaksSqlWybor.
		/// </summary>
		public object WyborCurrent {
			get { return this.BindingSource.Current; }
		}

		internal string WyborPliku() {
			return WyborPliku("c:\\");
		}

		internal string WyborPliku(string fullPath) {
			SaveFileDialog fileDialog = DialogOps.CreateSaveFileDialog();
			fileDialog.RestoreDirectory = true;
			// Path parsing errors are swallowed, so a malformed path still opens the dialog with
			// its default directory and file name.
			try {
				fileDialog.InitialDirectory = System.IO.Path.GetDirectoryName(fullPath);
			} catch {}
			try{
				fileDialog.FileName = System.IO.Path.GetFileName(fullPath);
			}catch{}
			fileDialog.Filter = "Plik XML (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";
			// FilterIndex is one-based, so 2 preselects the all-files filter instead of XML.
			fileDialog.FilterIndex = 2;
			// Returns the chosen path, or null when the dialog is closed without OK.
			if (fileDialog.ShowDialog() == DialogResult.OK)
				return fileDialog.FileName;
			else
				return null;
		}


	}

}
