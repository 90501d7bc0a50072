/*
 * Tracks which grid cell the mouse is over and restyles it. Mouse moves set HotTrackCell, whose
 * setter refreshes the old and new rows so that RowCellStyle can underline the hot cell; the
 * setter also sets the cursor and raises HotTrackChanged. InitHotTrack must run first, because the
 * setter and handlers use the grid and view it stores. Any change in the global processing state
 * clears the hot cell and recomputes the cursor.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.GridControlHelpers
{
	public class HotTrack
	{
		public GridView gridView1;
		public GridControl gridControl;

		public class Cell
		{
			public int Row;
			public DevExpress.XtraGrid.Columns.GridColumn Column;
			public GridHitTest HitTest;
		}

		public Cell hotTrackCell;

		public event EventHandler HotTrackChanged;

		public Func<GridHitInfo, bool> CanHotTrack;
		public Action KillHotTrack;

		public Cell HotTrackCell
		{
			get { return hotTrackCell; }
			set
			{
				// Nothing happens when both cells are null, or when row, column and hit test all
				// match, so repeated moves over one cell trigger no refresh and no event.
				if (value == null && hotTrackCell == null || (value != null && hotTrackCell != null && value.Column == hotTrackCell.Column && value.Row == hotTrackCell.Row && value.HitTest == hotTrackCell.HitTest))
					return;
				var oldHot = hotTrackCell;

				hotTrackCell = value;

				// An open editor is posted first, so its value is committed before the rows
				// repaint.
				if (gridView1.ActiveEditor != null)
					gridView1.PostEditor();

				if (oldHot != null && oldHot.Row != (int)DevExpress.XtraGrid.GridControl.InvalidRowHandle)
				{
					gridView1.RefreshRow(oldHot.Row);

				}

				if (hotTrackCell != null && hotTrackCell.Row != (int)DevExpress.XtraGrid.GridControl.InvalidRowHandle)
				{
					gridView1.RefreshRow(hotTrackCell.Row);
				}

				// A hot cell shows the hand cursor unless processing is active; in that case it
				// shows AppStarting, the same as GetCursor.
				if (hotTrackCell != null)
				{
					if (ProcessingController.Global.ProcessingActive)
					{
						gridControl.Cursor = GetCursor();
					}
					else gridControl.Cursor = Cursors.Hand;
				}
				else
				{
					gridControl.Cursor = GetCursor();
				}

				if (hotTrackCell == null)
				{
					if (KillHotTrack != null)
						KillHotTrack();
				}
				if (HotTrackChanged != null)
					HotTrackChanged(this, EventArgs.Empty);
			}
		}
		public bool trackFullRow = false;
		private int hotTrackRow = int.MinValue;
		private Scope scope;
		public Scope Scope;

		public void InitHotTrack(GridControl gridControl, GridView gridView)
		{
			InitHotTrack(gridControl, gridView, null);
		}

		public void InitHotTrack(GridControl gridControl, GridView gridView, Scope scope)
		{
			this.scope = scope;
			// A null scope leaves the public Scope as it was, while the private field is always
			// overwritten.
			Scope = scope ?? Scope;
			this.gridControl = gridControl;
			gridView1 = gridView;

      gridView1.MouseMove += gridView1_MouseMove;
      gridControl.MouseLeave += gridControl1_MouseLeave;
      gridView1.RowCellStyle += gridView1_RowCellStyle;


      ProcessingController.Global.ProcessingActiveChanged += Global_ProcessingActiveChanged;
      // Unsubscribes from the global controller when the grid is disposed, so the static event
      // stops calling into this tracker.
      gridControl.Disposed += (o, e) => ProcessingController.Global.ProcessingActiveChanged -= Global_ProcessingActiveChanged;
    }

    void Global_ProcessingActiveChanged(object sender, EventArgs e)
    {

      HotTrackCell = null;
      gridControl.Cursor = GetCursor();
    }

    private Cursor GetCursor()
		{
			if (ProcessingController.Global.ProcessingActive) return Cursors.AppStarting;
			else return Cursors.Default;
		}

		private void gridView1_MouseMove(object sender, MouseEventArgs e)
		{
			var view = sender as GridView;
			GridHitInfo info = view.CalcHitInfo(new Point(e.X, e.Y));
			if (info.InRowCell || info.HitTest == GridHitTest.RowGroupButton)
			{
				// Same row and column returns here even if the hit test differs, so CanHotTrack is
				// not asked again for the same cell.
				if (hotTrackCell != null && hotTrackCell.Column == info.Column && hotTrackCell.Row == info.RowHandle)
					return;
				bool chgo = true;
				// A veto from CanHotTrack clears the hot cell rather than keeping the previous
				// one.
				if (CanHotTrack != null)
					chgo = CanHotTrack(info);
				if (chgo)
					HotTrackCell = new Cell() { Row = info.RowHandle, Column = info.Column, HitTest = info.HitTest };
				else
					HotTrackCell = null;

			}
			else
			{
				HotTrackCell = null;
			}
		}

		private void gridControl1_MouseLeave(object sender, EventArgs e)
		{
			HotTrackCell = null;
		}

		void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (hotTrackCell != null)
				if (e.RowHandle == hotTrackCell.Row)
					if (trackFullRow || e.Column == hotTrackCell.Column)
					{
						e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Underline);
						if (Scope != null)
						if (e.Column != null)
						if (e.RowHandle == e.Column.View.FocusedRowHandle)
							e.Appearance.ForeColor = ControlPaint.LightLight(Color.Red);
   
						// The full-row highlight colours are set after the red fore colour, so
						// they override it.
						if (trackFullRow)
						{
							e.Appearance.ForeColor = SystemColors.HighlightText;
							e.Appearance.BackColor = SystemColors.Highlight;
							
						}
						return;
					}

			// On the focused row, a cell that is not hot is still underlined when its
			// ColumnSettings list a command that Scope reports as Available; the first available
			// command ends the search.
			if (Scope != null)
				if (e.Column != null)
					if (e.RowHandle == e.Column.View.FocusedRowHandle)
						if (e.Column.Tag is ColumnSettings && (e.Column.Tag as ColumnSettings).HotTrackCommands != null)
						{
							CommandObject cmd = null;
							foreach (string commandName in (e.Column.Tag as ColumnSettings).HotTrackCommands)
							{
								var cmdObj = Scope.Commands.GetOrDefault(commandName);
								if (cmdObj != null)
								{
									if (cmdObj.Status == GinaCommandStatus.Available)
									{
										cmd = cmdObj;
										break;
									}
								}
							}
							if (cmd != null)
							{
								e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Underline);
							}

						}
		}
	}

}
