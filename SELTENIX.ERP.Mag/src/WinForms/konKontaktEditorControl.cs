/*
 * Hosts the konKontakt editor form, bound through the designer's BindingSource, with a grid of
 * contact elements. Lookup behaviour is delegated to konKontaktEditorPresenter. The presenter is
 * built in the constructor, but lookups are wired only when Created is called.
 * SetKontrahentAndDisableControl lets callers fix the counterparty that is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;


namespace SELTENIX.ERP.Mag.WinForms
{
    [EditorControlAttribute(ScopedType = typeof(konKontakt))]
    public partial class konKontaktEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer
    {
        private konKontaktEditorPresenter _presenter;

        /// <summary>
        /// InitializeComponent runs first, so the presenter is handed a view whose controls already
        /// exist.
        /// </summary>
        public konKontaktEditorControl()
        {
            InitializeComponent();
            _presenter = new konKontaktEditorPresenter(this);
        }

        /// <summary>
        /// Configures the three auto-complete editors and the type and subtype grid columns through
        /// the presenter. Each grid editor is added to the grid's RepositoryItems before it is set
        /// as a column's ColumnEdit.
        /// </summary>
        private void InitLookups()
        {
            _presenter.InitLookupStanowiskoRepositoryItem(this.StanowiskoControl.Properties);
            _presenter.InitLookupDzialRepositoryItem(this.DzialControl.Properties);
            _presenter.InitLookupKontrahentRepositoryItem(this.KontrahentControl.Properties);
            AutoCompleteRepositoryItem rep1 = new AutoCompleteRepositoryItem();
            this.ElementyKontaktuControl.RepositoryItems.Add(rep1);
            _presenter.InitLookupTypElementuRepositoryItem(rep1);
            this.colwspTypElementuKontaktu.ColumnEdit = rep1;
            AutoCompleteRepositoryItem rep2 = new AutoCompleteRepositoryItem();
            this.ElementyKontaktuControl.RepositoryItems.Add(rep2);
            _presenter.InitLookupPodtypElementuRepositoryItem(rep2);
            this.colwspPodtypElementuKontaktu.ColumnEdit = rep2;
        }

        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        /// <summary>
        /// This explicit implementation hands out the designer's konKontakt BindingSource.
        /// </summary>
        BindingSource IBindingSourceContainer.BindingSource
        {
            get { return this.BindingSource; }
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

        }

        /// <summary>
        /// Only the displayed text changes. The designer binds this editor's UniqueId to IdPodmiotu
        /// with DataSourceUpdateMode.Never, so nothing here writes back to the contact.
        /// </summary>
        public void SetKontrahentAndDisableControl(string nazwa)
        {
            this.KontrahentControl.Text = nazwa;
            this.KontrahentControl.Enabled = false;
        }

        private void ZdjecieControl_ImageChanged(object sender, EventArgs e)
        {
            var editor = (DevExpress.XtraEditors.PictureEdit)sender;
            if (editor.Image == null) return;
            var tmb = editor.Image.GetThumbnailImage(50, 40, null, new IntPtr());
        }

        /// <summary>
        /// Lookups are set up here rather than in the constructor. This call is needed before the
        /// auto-complete editors and grid columns get their presenter configuration.
        /// </summary>
        internal void Created()
        {
            this.InitLookups();

        }

        private void ZdjecieControl_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            int a = 0;
        }
    }
}
