/*
 * Shows the statuses of a bound ZarzadzanieStatusami in a grid, fed through BindingSource and its
 * staStatuss member, and lets the user reorder rows by dragging. MouseDown records the row
 * pressed, MouseMove starts the drag once the pointer leaves the system drag rectangle, DragOver
 * allows a move only onto another row, and DragDrop hands both row handles to MoveRow, which
 * rewrites IndexSortowania. Focus and new-row events pass the focused status to the presenter,
 * which this control creates and owns. Cell styling bolds global statuses and colours the name
 * cell.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Sta.BO;
using SELTENIX.Core.Controls.Helpers;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Controls;

namespace SELTENIX.ERP.Sta.Winforms.Views
{
    [EditorControl(ScopedType = typeof(ZarzadzanieStatusami))]
    public partial class ZarzadzajStatusamiControl : UserControl, ITransferrableView, IBindingSourceContainer
    {
        private const string OrderFieldName = "IndexSortowania";
        private ZarzadzajStatusamiPresenter _presenter;

        public ZarzadzajStatusamiControl()
        {
            InitializeComponent();
            // The presenter is created after InitializeComponent so the grid and columns it may
            // touch already exist.
            _presenter = new ZarzadzajStatusamiPresenter(this);

            FormattingHelper.ApplyFormat(null, "n0", colIndexSortowania);

            // The Rola column gets an autocomplete editor that is registered in the grid's
            // repository before use; the presenter then fills its lookup data.
            var lookupEdit = new AutoCompleteRepositoryItem();
            staStatussGridControl.RepositoryItems.Add(lookupEdit);
            colRola.ColumnEdit = lookupEdit;

            _presenter.InitLookupRola(lookupEdit);
        }

        private ICurrencyProvider<staStatus> _Statusy;
        public ICurrencyProvider<staStatus> Statusy
        {
            get
            {
                // Created lazily on first access and then reused, wrapping StatusGridView's
                // current row.
                if (_Statusy == null)
                    _Statusy = new CurrentChildGridHelper<staStatus>(StatusGridView);
                return _Statusy;
            }
        }

        #region ITransferrableView Members

        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        #region IBindingSourceContainer Members

        BindingSource IBindingSourceContainer.BindingSource
        {
            get { return BindingSource; }
        }


        #endregion

        internal void UsunCurrent()
        {
            // With no focused status (for example an empty grid) nothing is removed.
            staStatus current = StatusGridView.GetFocusedRow() as staStatus;
            if (current != null)
            {
                // Assumes the binding source holds a ZarzadzanieStatusami instance rather than
                // just the designer's type.
                ZarzadzanieStatusami zarzadzanie = (ZarzadzanieStatusami)BindingSource.DataSource;
                zarzadzanie.staStatuss.Remove(current);
            }
        }


        private void StatusGridView_MouseDown(object sender, MouseEventArgs e)
        {
            GridView gridView = sender as GridView;
            // Cleared on every press so an earlier hit cannot start a drag; presses with any
            // modifier key or outside a real row never arm one.
            downHitInfo = null;
            GridHitInfo hitInfo = gridView.CalcHitInfo(new Point(e.X, e.Y));
            if (ModifierKeys != Keys.None)
                return;
            if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.RowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                downHitInfo = hitInfo;
        }

        private void StatusGridView_MouseMove(object sender, MouseEventArgs e)
        {
            GridView gridView = sender as GridView;
            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                // The rectangle is DragSize centred on the press point; with a 4x4 size and a
                // press at (100,50) it spans (98,48) to (102,52), so moving to (103,50) starts the
                // drag.
                Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2, downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    // The GridHitInfo itself is the drag payload that DragOver and DragDrop read
                    // back.
                    gridView.GridControl.DoDragDrop(downHitInfo, DragDropEffects.All);
                    downHitInfo = null;
                }
            }
        }


        private void StatusGridView_DragObjectOver(object sender, DevExpress.XtraGrid.Views.Base.DragObjectOverEventArgs e)
        {
        }

        private void staStatussGridControl_DragOver(object sender, DragEventArgs e)
        {
            // Only GridHitInfo payloads are handled; other data leaves the effect unchanged.
            if (e.Data.GetDataPresent(typeof(GridHitInfo)))
            {
                GridHitInfo sourceHit = (e.Data.GetData(typeof(GridHitInfo)) as GridHitInfo);
                if (sourceHit == null)
                    return;

                GridControl grid = sender as GridControl;
                GridView view = grid.MainView as GridView;

                GridHitInfo hitInfo = view.CalcHitInfo(grid.PointToClient(new Point(e.X, e.Y)));

                // Dropping is allowed only over a real row other than the one being dragged.
                if (hitInfo.InRow && (hitInfo.RowHandle != sourceHit.RowHandle && hitInfo.RowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle))
                    e.Effect = DragDropEffects.Move;
                else
                    e.Effect = DragDropEffects.None;
            }
        }

        private void staStatussGridControl_DragDrop(object sender, DragEventArgs e)
        {
            //Find the targetRow handle
            GridControl grid = sender as GridControl;
            GridView view = grid.MainView as GridView;
            GridHitInfo sourceHit = (e.Data.GetData(typeof(GridHitInfo)) as GridHitInfo);
            GridHitInfo hitInfo = view.CalcHitInfo(grid.PointToClient(new Point(e.X, e.Y)));
            int sourceRow = sourceHit.RowHandle;
            int targetRow = hitInfo.RowHandle;
            //Move your datasource item to the current position
            MoveRow(sourceRow, targetRow);            
        }

        private void MoveRow(int sourceRow, int targetRow)
        {
            // The dragged row is placed right after the target row, so dropping on itself or on
            // the row just above it would change nothing.
            if (sourceRow == targetRow || sourceRow == targetRow + 1)
                return;
            GridView gridView = StatusGridView;
            staStatus previousTargetRow = (staStatus) gridView.GetRow(targetRow);
            staStatus nextTargetRow = (staStatus) gridView.GetRow(targetRow + 1);
            staStatus sourceDataRow = (staStatus) gridView.GetRow(sourceRow);

            staStatuss source = (BindingSource.DataSource as ZarzadzanieStatusami).staStatuss;
            // Change notifications are paused while only the moved item's index is set, then
            // restored before renumbering.
            source.RaiseListChangedEvents = false;
            // The new index is the midpoint between the target and the row after it: target 2 and
            // next 3 give 2.5; if the target is the last row at 5, the item gets 6. A missing
            // index counts as 0.
            decimal newIndex = previousTargetRow.IndexSortowania ?? 0;
            if (nextTargetRow == null)
                sourceDataRow.IndexSortowania = newIndex + 1;
            else
            {
                decimal nextRowIndex = nextTargetRow.IndexSortowania ?? 0;
                sourceDataRow.IndexSortowania = (newIndex + nextRowIndex) / 2;
            }
            source.RaiseListChangedEvents = true;
            // Orders all statuses by IndexSortowania; SortedList.Add throws if two items share an
            // index, and Value throws if one has none.
            SortedList<decimal, staStatus> slist = new SortedList<decimal, staStatus>();
            foreach (staStatus item in source)
                slist.Add(item.IndexSortowania.Value, item);

            // Renumbers from 1 in sorted order, so 1, 2, 2.5, 3 becomes 1, 2, 3, 4 and later
            // midpoints stay between whole numbers.
            decimal index = 0;
            foreach (staStatus a in slist.Values)
            {
                index = index + 1;
                a.IndexSortowania = index; 
            }
        }

        private void StatusGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            staStatus current = StatusGridView.GetFocusedRow() as staStatus;
            _presenter.UstawCommandPozycji(current);
            // On the new-item row the focus is moved to Nazwa so typing begins with the name.
            if (StatusGridView.IsNewItemRow(e.FocusedRowHandle) && StatusGridView.FocusedColumn != colNazwa)
            {
                StatusGridView.FocusedColumn = colNazwa;
            }
        }



        internal staStatus GetCurrent()
        {
            return Statusy.Current;
        }

        private void StatusGridView_FocusedRowLoaded(object sender, DevExpress.XtraGrid.Views.Base.RowEventArgs e)
        {
        }

        private void StatusGridView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            staStatus current = StatusGridView.GetFocusedRow() as staStatus;
            _presenter.UstawCommandPozycji(current);
        }

        GridHitInfo downHitInfo = null;

        private void repositoryItemCheckEdit1_EditValueChanging(object sender, ChangingEventArgs e)
        {
            staStatus current = StatusGridView.GetFocusedRow() as staStatus;
            if (current == null)
                return;
            // Writes the checkbox value to the status as soon as it changes, before the grid posts
            // the edit.
            current.CzyPropozycja = (bool)e.NewValue;
        }

        private void czyGlobalnyCheckEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            staStatus current = StatusGridView.GetFocusedRow() as staStatus;
            if (current == null)
                return;
            current.CzyGlobalny = (bool)e.NewValue;
        }


        private void StatusGridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Negative handles, such as the new-item row, are skipped so GetRow is only cast for
            // data rows.
            if (e.RowHandle < 0)
                return;
            staStatus current = (staStatus)StatusGridView.GetRow(e.RowHandle);
            if (current.CzyGlobalny)
                UstawKolor(e);
            if (e.Column == colNazwa)
            {
                // The colour editor stores colours as integers, so they are turned back into
                // colours with FromArgb; a missing value keeps the default appearance.
                if (current.Kolor.HasValue)
                    e.Appearance.ForeColor = Color.FromArgb(current.Kolor.Value);
                if (current.KolorTla.HasValue)
                    e.Appearance.BackColor = Color.FromArgb(current.KolorTla.Value);
            }
        }

        public void UstawKolor(DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            e.Appearance.Font = new System.Drawing.Font(StatusGridView.Appearance.Row.Font, FontStyle.Bold);
        }

        internal void SetRolaAccessible(bool accessible)
        {
            // Passing true leaves the column as it is; false removes it from the view.
            if (!accessible)
                StatusGridView.Columns.Remove(colRola);
        }
    }
}
