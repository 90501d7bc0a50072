/*
 * Shows a grid of WybierzTagi rows in which the user ticks tags. Global tags are drawn with the
 * same blue text as ZarzadzajTagamiControl, through its static UstawKolor. The constructor builds
 * the controls first and then the UstawTagiPresenter, which the framework reaches through
 * IPresenter. PobierzTagi reads the table name and the id list from the presenter's scope and
 * hands them, together with the finished callback, to the presenter's UaktualizujTagi.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using System.Windows.Forms;
using SELTENIX.ERP.Tag.BO;
using SELTENIX.ERP.Tag.Winfors.Views;
using DevExpress.XtraGrid.Columns;
using SELTENIX.Core.Controls.Helpers;
using DevExpress.XtraGrid.Views.Grid;

namespace SELTENIX.ERP.Tag.Winforms.Views
{
    public partial class UstawTagiControl : UserControl, ITransferrableView
    {
        private UstawTagiPresenter _presenter;

        public UstawTagiControl()
        {
            InitializeComponent();
            _presenter = new UstawTagiPresenter(this);

            // Clicking the check column toggles Zaznacz through this delegate. A null value counts
            // as false, so the first click on a null row sets it to true.
            BooleanColumnEditHelper.HookColumn(colZaznacz, 16, delegate(GridColumn gc, object ob)
            {
                var constantObject = (WybierzTagi)ob;
                constantObject.Zaznacz = !(constantObject.Zaznacz ?? false);
            });
        }

        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            get { return _presenter; }
        }

        private void zaznaczCheckEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            var wybor = (WybierzTagi)wybierzTagigridView.GetFocusedRow();
            if (wybor == null) return;

            // Copies the new check state into the focused row while the editor is still changing.
            wybor.Zaznacz = (bool)e.NewValue;
        }

        public void PobierzTagi(EventHandler finished)
        {
            // If either scope key is missing, nothing is loaded and finished is invoked at once,
            // so the caller still gets its callback.
            if (!_presenter.Scope.Elements.ContainsKey("NazwaTabeli") || !_presenter.Scope.Elements.ContainsKey("IdList"))
            {
                finished.Invoke(this, EventArgs.Empty);
            }
            else
            {
                var listaIdk = (List<long>) _presenter.Scope.Elements["IdList"];
                _presenter.UaktualizujTagi((string) _presenter.Scope.Elements["NazwaTabeli"], listaIdk, finished);
            }
        }

        private void wybierzTagigridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Negative handles are not data rows, so there is no WybierzTagi to read.
            if (e.RowHandle < 0) return;

            var wybor = (WybierzTagi)wybierzTagigridView.GetRow(e.RowHandle);

            if (wybor.CzyGlobalny)
                ZarzadzajTagamiControl.UstawKolor(e);
        }
    }
}
