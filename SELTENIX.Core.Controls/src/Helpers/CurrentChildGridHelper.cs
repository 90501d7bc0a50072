/*
 * Tracks the focused row of a DevExpress GridView as the typed current item and moves focus to a
 * chosen item. Focus, data source and BindingSource changes are not forwarded directly: they
 * schedule a LatencyController whose action raises CurrentChanged. A new row raises CurrentChanged
 * at once. BeginSetCurrent retries until the view has a BindingSource and the grid has painted,
 * then focuses the first matching item and reports through its callback.
 */
using System;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraGrid.Views.Grid;
using SELTENIX.Core.Controls.Controls;

namespace SELTENIX.Core.Controls.Helpers {
    public partial class CurrentChildGridHelper<T> : ICurrencyProvider<T>, IAsyncCurrencyProvider<T> where T : class {
        GridView gridView;
        SELTENIX.Core.Interfaces.LatencyController lc = new LatencyController() { Latency = 10 };

        public CurrentChildGridHelper(GridView gv) {
            // The action reads the gridView field only when it runs, which is after the
            // constructor has assigned it. A view that is being disposed raises nothing.
            lc.ToExecute = () => { 
                if (gridView.IsDisposing)
                    return;
                TriggerCurrentChanged(gridView, AsyncArgs.Empty);
            };

            gridView = gv;
            gridView.FocusedRowChanged += (o, e) => {
                lc.Schedule();
            };

            gridView.DataSourceChanged += (o, e) => {
                lc.Schedule();
            };

            gridView.GridControl.DataSourceChanged += (o, e) => {
                lc.Schedule();
            };

            Object go = gridView.DataSource;
            Object go1 = gridView.GridControl.DataSource;
            // Only a BindingSource that is already bound when the helper is built gets watched;
            // one assigned later does not.
            if(go1 is BindingSource) {
                BindingSource bso = go1 as BindingSource;
                bso.CurrentChanged += (o, e) => { 
                    lc.Schedule();
                };
            }

            gridView.InitNewRow += (o, e) => {
                TriggerCurrentChanged(o, e);
            };
        }

        public bool RemoveCurrent() {
            T cur = Current;
            if(cur == null) return false;
            BindingSource bs = gridView.DataSource as BindingSource;
            bs.Remove(cur);
            return true;
        }

        public T Current {
            get {
                // Group rows carry no data item, so they count as having no current item.
                if(gridView.IsGroupRow(gridView.FocusedRowHandle))
                    return null;
                return (T)(gridView.GetFocusedRow());
            }
        }

        #region ICurrencyProvider<T> Members

        EventHandler currentChangedHandlers;
        public event EventHandler CurrentChanged {
            add { currentChangedHandlers += value; }
            remove { currentChangedHandlers -= value; }
        }

        public event EventHandler CurrentChangedOnce {
            add { currentChangedOnceHandlers += value; }
            remove { currentChangedOnceHandlers -= value; }
        }

        EventHandler currentChangedOnceHandlers;
        /// <summary>
        /// Persistent handlers run first, then the once handlers, which are then unsubscribed so
        /// each fires at most once.
        /// </summary>
        public void TriggerCurrentChanged(object ob, EventArgs ea) {
            if(currentChangedHandlers != null)
                currentChangedHandlers(ob, ea);
            if(currentChangedOnceHandlers != null) {
                currentChangedOnceHandlers(ob, ea);
                foreach(EventHandler eh in currentChangedOnceHandlers.GetInvocationList()) {
                    CurrentChangedOnce -= eh;
                }
            }
        }

        public void BeginSetCurrent(Func<T, bool> shouldBeCurrent, AsyncHandler<bool> finished) {
            BindingSource bs = gridView.DataSource as BindingSource;

            // The view has no BindingSource yet, so the call tries again after a delay of 30
            // through the shared Sync helper, and keeps doing so until one appears.
            if(bs == null) {
                Interfaces.Sync.SynchronizeDelayed(30, () => {
                    BeginSetCurrent(shouldBeCurrent, finished);
                });
            } else {
                foreach(Object item in bs) {
                    if(shouldBeCurrent((T)item)) {
                        // The focus is set only after the grid has painted. Before the first
                        // paint, the whole search runs again 30 after that paint.
                        if(((GinaGridControl)gridView.GridControl).Painted) {
                            Interfaces.Sync.SyncDelayed = () => {
                                Boolean sync = true;
                                // If the item is already current, finished is called right after
                                // SetCurrent. Otherwise finished is tied to the next
                                // CurrentChanged.
                                if(item != Current) {
                                    sync = false;
                                    CurrentChangedOnce += (o, e) => { finished(this, new AsyncArgs<Boolean>() { Key = true }); };
                                }
                                SetCurrent((T)item);
                                if(sync) { 
                                    finished(this, new AsyncArgs<Boolean>() { Key = true }); 
                                }
                            };
                        } else {
                            ((GinaGridControl)gridView.GridControl).OnFirstPaint += (o, e) => {
                                Interfaces.Sync.SynchronizeDelayed(30, () => {
                                    BeginSetCurrent(shouldBeCurrent, finished);
                                });
                            };
                        }
                        return;
                    }
                }
                // When no item matches, finished still runs, with Key false.
                Interfaces.Sync.SyncDelayed = () => {
                    finished(this, new AsyncArgs<Boolean>() { Key = false });
                };
            }
        }

        public bool SetCurrent(Func<T, bool> shouldBeCurrent) {
            GinaGridControl ggc = gridView.GridControl as GinaGridControl;
            // Returns false without searching while the grid has not been painted.
            if(!ggc.Painted)
                return false;
            BindingSource bs = gridView.DataSource as BindingSource;
            foreach(Object item in bs) {
                if(shouldBeCurrent((T)item)) {
                    SetCurrent((T)item);
                    return true;
                }
            }
            return false;
        }
        public void SetCurrent(T newCurrent) {
            BindingSource bs = gridView.GridControl.DataSource as BindingSource;
            try {
                int ind = bs.IndexOf(newCurrent);
                // A null item focuses the first list position. An item missing from the list
                // leaves focus and selection as they were.
                if(newCurrent == null)
                    ind = 0;
                if(ind >= 0) {
                    bs.Position = ind;
                    gridView.ClearSelection();
                    // The list index is converted to a grid row handle, because the view's row
                    // order may differ from the list's order.
                    int i = gridView.GetRowHandle(ind);
                    gridView.FocusedRowHandle = i;
                    gridView.SelectRow(i);
                }
            } catch(Exception) {
                throw;
            }
        }

        public void SetCurrent(T newCurrent, string fieldName) {
            SetCurrent(newCurrent);
            // Then the column bound to fieldName gets focus. With no match the focused column
            // stays as it is; with several matches the last one wins.
            foreach(DevExpress.XtraGrid.Columns.GridColumn c in gridView.Columns) {
                if(c.FieldName == fieldName) {
                    gridView.FocusedColumn = c;
                }
            }
        }

        #endregion
    }
}
