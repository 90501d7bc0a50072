/*
 * Edits the tagTags list of a ZarzadzanieTagami in a grid fed through tagTagsBindingSource, a
 * child of BindingSource. The outer source is exposed through IBindingSourceContainer. The
 * presenter is created only after InitializeComponent has built the controls. Tags flagged
 * CzyGlobalny are drawn in blue.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.ERP.Tag.BO;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using DevExpress.XtraGrid.Views.Grid;

namespace SELTENIX.ERP.Tag.Winfors.Views
{
    public partial class ZarzadzajTagamiControl : UserControl, ITransferrableView, IBindingSourceContainer
    {
        private ZarzadzajTagamiPresenter _presenter;
        
        public ZarzadzajTagamiControl()
        {
            InitializeComponent();
            _presenter = new ZarzadzajTagamiPresenter(this);
        }

        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        System.Windows.Forms.BindingSource IBindingSourceContainer.BindingSource
        {
            get { return this.BindingSource; }
        }

        internal void UsunCurrent()
        {
            var tt = TagGridView.GetFocusedRow() as tagTag;
            // Removes the tag from the bound tagTags list itself. With no focused tag, for example
            // on an empty grid, nothing is removed.
            if (tt != null)
            {
                ((ZarzadzanieTagami)BindingSource.DataSource).tagTags.Remove(tt);             
            }
        }

        private void repositoryItemCheckEdit1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            var tag = TagGridView.GetFocusedRow() as tagTag;
            if (tag == null) return;

            // Copies the new check state into the focused tag at once. The colour rule in
            // TagGridView_RowCellStyle reads this flag.
            tag.CzyGlobalny = (bool)e.NewValue;
        }

        private void TagGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;

            var tag = (tagTag)TagGridView.GetRow(e.RowHandle);
            if (tag.CzyGlobalny)
                UstawKolor(e);       
        }

        /// <summary>
        /// Public and static so that UstawTagiControl marks its global tags with the same blue
        /// text.
        /// </summary>
        public static void UstawKolor(RowCellStyleEventArgs e)
        {
            e.Appearance.ForeColor = Color.Blue;
        }
    }
    
}
