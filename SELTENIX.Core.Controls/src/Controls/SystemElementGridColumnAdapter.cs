/*
 * Two Windows Forms pieces live here. SystemElementGridColumnAdapter places a grid column under
 * the system-element permission scheme: it supplies the column's group, name and checked property
 * names, and SetStatus applies a status by recolouring the header, removing the column or
 * recording a ColumnPermissionStatus. SquareProcessing is a busy indicator made of four grey
 * quadrants. Each paint queues a delayed StageChange, which advances the shades and invalidates,
 * which leads to the next paint. The loop stops while the panel is hidden, has no parent or is
 * disposed, and starts again when it is shown or reparented.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.Controls { 

	public class SystemElementGridColumnAdapter: ISystemElementAdapter {
		/// <summary>
		/// Read on every SetStatus call. When true, blocked and untouched columns stay in the view
		/// and are only coloured, so they can be inspected.
		/// </summary>
		static StaticConfigurationKeyRef<Boolean> editSysElements = new StaticConfigurationKeyRef<Boolean>("SELTENIX.Core.EditSystemElements");
		public GridColumn col;
		public string[] _PropertyNames;
		public SELTENIX.Core.Client.Interfaces.SysElementStatusEnum LastCellStatus = SysElementStatusEnum.NotTouched;
        private Scope scope;
        public SELTENIX.Core.Client.Interfaces.Scope Scope { get => scope; set => scope = value; }
        public object RealElement { get { return col; } }

        /// <summary>
        /// The header turns lime green only when the column falls under neither permissions nor
        /// functionality; otherwise it is left as it is.
        /// </summary>
        public void Tag(Boolean isPermissions, Boolean isFunctionality) {
			if(!isPermissions && !isFunctionality) {
				col.AppearanceHeader.BackColor = Color.LimeGreen;
			}
		}

		/// <summary>
		/// Built from the scope's configuration name, "//" and the grid control's Name, for example
		/// "Orders//gridOrders". A column not yet in a view yields null, while a missing scope or
		/// grid control throws.
		/// </summary>
		public string Group {
			get {
				try {
					if(Scope == null)
						throw new Exception("NoScope");
					if(col.View == null) return null;
					if(col.View.GridControl == null)
						throw new Exception("NoGrid");
					return Scope.PermissionPropertiesConfigurationName + "//" + col.View.GridControl.Name;
				} catch(Exception) {
					throw;
				}
			}
		}
		
		public string ElementName { get { return col.FieldName; } }
		/// <summary>
		/// Computed on first read and then cached. It holds the permission property name from the
		/// ColumnSettings in the column Tag when one is set, and the column FieldName otherwise.
		/// Assigning null makes the next read compute it again.
		/// </summary>
		public string[] PropertyNames { get {
				if(_PropertyNames == null) {
					ColumnSettings cs = col.Tag as ColumnSettings;


					if(cs != null && cs.PermissionsPropertyName != null)
						_PropertyNames = new string[] { cs.PermissionsPropertyName };
					else {
						_PropertyNames = new string[] { col.FieldName};
					}
				}
				return _PropertyNames;
			}
			set {
				_PropertyNames = value;
			}
		}
		/// <summary>
		/// A non-null dataObject means a per-row evaluation: the status is only stored in
		/// LastCellStatus and the column is not touched. Without one, the status is applied to the
		/// column itself and then returned, possibly turned into Blocked.
		/// </summary>
		public SysElementStatusEnum SetStatus(SysElementItem item, SysElementStatusEnum status, FunctionalityOffSourceEnum offSource, String cause, string offActionName, string offPropertyName, object dataObject) {
			if(dataObject != null) {
				LastCellStatus = status;
				return status;
			}

			// We don't remove NotTouched columns if Read is Off
			// so we can know the cell property when data arrives
			if(offSource == FunctionalityOffSourceEnum.Action && status == SysElementStatusEnum.NotTouched && offActionName == "Read") {
				// The column stays untouched only when the item's first permission says NotTouched
				// for the off state. A null item, or a null or empty permission list, blocks it.
				if(item == null || (item != null && (item.Permissions != null && item.Permissions.Count > 0
					&& item.Permissions[0].ElementStatusWhenOff != SysElementStatusEnum.NotTouched
					|| item.Permissions == null || item.Permissions.Count == 0)))
					status = SysElementStatusEnum.Blocked;
			}
			if(status == SysElementStatusEnum.Blocked) {
				// In edit mode, or in a GinaAdvBandedView, the column is kept and flagged red;
				// otherwise it is taken out of its view.
				if(editSysElements.Value || col.View is GinaAdvBandedView) {
					col.AppearanceHeader.ForeColor = Color.Red;
				} else {
					if(col.View != null)
						col.View.Columns.Remove(col);
				}
				IExtendedGridView egv = col.View as IExtendedGridView;
				if(egv != null) {
					egv.ColumnPermissions[col] = new ColumnPermissionStatus() { Show = false, Read = false, Write = false };
				}
			} else if(status == SysElementStatusEnum.NotTouched) {
                if (editSysElements.Value)
                {
                    col.AppearanceHeader.ForeColor = Color.Blue;
                }
					// An untouched column stays visible and readable but is not writable. Statuses
					// other than Blocked and NotTouched change nothing here.
					IExtendedGridView egv = col.View as IExtendedGridView;
					if(egv != null) {
						egv.ColumnPermissions[col] = new ColumnPermissionStatus() { Show = true, Read = true, Write = false };
					}
			}
			return status;
		}

        public bool HasSpecificPermissionsEvaluation { get { return false; } }

        public bool EvalSpecificPermissions(object dataObject, object permissionInfo) {
            return true;
        }

        public string Kind { get { return "Col"; } }

		/// <summary>
		/// Only the Read action is checked for columns. The getter returns this same array every
		/// time.
		/// </summary>
		private string[] _PermissionActionNames = new string[] { "Read" };
		public string[] StandardPermissionActionNames { get { return _PermissionActionNames; } }
	}


	public class SquareProcessing : Panel {
		public int WaitTime = 200;
		/// <summary>
		/// Stages 0 to 3 shade the four quadrants. Stages 4 and 5 point to the same objects as
		/// stages 0 and 1, so SetStages can reach two slots ahead without wrapping indexes.
		/// </summary>
		TransformStage[] stages = new TransformStage[6];

		/// <summary>
		/// True while the step loop runs, so a parent or visibility change does not start a second
		/// loop that would advance the shades twice per step.
		/// </summary>
		bool stagingActive = false;

		public System.Drawing.Drawing2D.SmoothingMode SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		public ShapeEnum Shape = ShapeEnum.Ellipse;
		public enum ShapeEnum { Ellipse, Rectangle }

		public SquareProcessing() {

			if(stages[0] == null) stages[0] = new TransformStage { StagePos = 50, Vector = true };
			if(stages[1] == null) stages[1] = new TransformStage { StagePos = 0, Vector = false };
			if(stages[2] == null) stages[2] = new TransformStage { StagePos = 200 };
			if(stages[3] == null) stages[3] = new TransformStage { StagePos = 200 };
			stages[4] = stages[0];
			stages[5] = stages[1];

			DoubleBuffered = true;
		}


		/// <summary>
		/// Stops repaints that arrive before the pending step fires from queuing extra delayed
		/// steps.
		/// </summary>
		bool stageChangeScheduled = false;
		protected override void OnPaint(PaintEventArgs e) {
			e.Graphics.SmoothingMode = SmoothingMode;
			// Stages 0 to 3 fill the top-left, bottom-left, bottom-right and top-right quadrants
			// in that order, so the shade pattern moves counterclockwise.
			Brush brush1 = MakeBrush(0);
			Brush brush2 = MakeBrush(1);
			Brush brush3 = MakeBrush(2);
			Brush brush4 = MakeBrush(3);
			switch(Shape) {
				case ShapeEnum.Ellipse:
					e.Graphics.FillEllipse(brush1, MakeRect(0, 0));
					e.Graphics.FillEllipse(brush2, MakeRect(0, 1));
					e.Graphics.FillEllipse(brush3, MakeRect(1, 1));
					e.Graphics.FillEllipse(brush4, MakeRect(1, 0));
					break;
				case ShapeEnum.Rectangle:
					e.Graphics.FillRectangle(brush1, MakeRect(0, 0));
					e.Graphics.FillRectangle(brush2, MakeRect(0, 1));
					e.Graphics.FillRectangle(brush3, MakeRect(1, 1));
					e.Graphics.FillRectangle(brush4, MakeRect(1, 0));
					break;
			}

			brush1.Dispose();
			brush2.Dispose();
			brush3.Dispose();
			brush4.Dispose();

			// Schedule the next animation step after WaitTime
			if(!SysItems.IsDesignMode && !stageChangeScheduled) {
				stageChangeScheduled = true;
				Interfaces.Sync.SynchronizeDelayed(WaitTime, () => {
					stageChangeScheduled = false;
					StageChange();
				});
			}
		}

		/// <summary>
		/// Each shade is a grey whose three channels all equal StagePos, which stays between 0 and
		/// 200.
		/// </summary>
		Brush MakeBrush(int i) {
			return new SolidBrush(Color.FromArgb(stages[i].StagePos, stages[i].StagePos, stages[i].StagePos));
		}

		static Brush ReturnPathBrush(int i) {

			Point[] points = {
					 new Point(50, 50),
					 new Point(800, 50),
					 new Point(800, 600),
					 new Point(50, 600) };

			System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
			path.AddLines(points);

			System.Drawing.Drawing2D.PathGradientBrush brush = new System.Drawing.Drawing2D.PathGradientBrush(path);

			brush.CenterColor = Color.FromArgb(255, Color.LawnGreen);

			Color[] boundaryColors = {
	 Color.FromArgb(0, Color.Yellow),
	 Color.FromArgb(200, Color.LawnGreen),
	 Color.FromArgb(0, Color.Blue),
	 Color.FromArgb(200, Color.Green)
};
			return brush;
		}

		int[] lastSizes = new int[3];
		RectangleF[] rects = new RectangleF[3];
		RectangleF MakeRect(int i) {
			int w = ClientRectangle.Width - Padding.Left - Padding.Right;
			int size = w / 3 - 2;
			int h = (Height - size) / 2;
			if(lastSizes[i] != size) {
				rects[i].X = (float)(Padding.Left + w * (i) / 3);
				rects[i].Width = size;
				rects[i].Height = size;
				lastSizes[i] = size;
			}
			rects[i].Y = h;

			return rects[i];
		}
		/// <summary>
		/// Here i picks the column and j the row. The side length comes from Width alone, so the
		/// shapes stay square. For example, a 40×30 panel gives 16×16 squares at (1,1), (1,16),
		/// (21,16) and (21,1).
		/// </summary>
		RectangleF MakeRect(int i, int j) {
			int size = Width / 2 - 4;
			return new RectangleF() { X = Width * i / 2 + 1, Y = Height * j / 2 + 1, Width = size, Height = size };
		}

		protected override void OnParentChanged(EventArgs e) {
			base.OnParentChanged(e);
			if(!stagingActive)
				StageChange();
		}

		protected override void OnVisibleChanged(EventArgs e) {
			base.OnVisibleChanged(e);
			if(Visible) {
				if(!stagingActive)
				StageChange();
			}
		}

		protected override void OnPaintBackground(PaintEventArgs e) {
			base.OnPaintBackground(e);
		}

		/// <summary>
		/// Width and height never drop below 10, which keeps the quadrant side (Width / 2 - 4) at
		/// least 1.
		/// </summary>
		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) {
			if(width < 10) width = 10;
			if(height < 10) height = 10;
			base.SetBoundsCore(x, y, width, height, specified);
		}

		/// <summary>
		/// stagingActive is cleared first, so a stop caused by disposal, a missing parent or hiding
		/// leaves the loop marked inactive and OnParentChanged or OnVisibleChanged can start it
		/// again.
		/// </summary>
		private void StageChange() {
			stagingActive = false;
			if(IsDisposed) return;
			if(Parent == null) return;
			if(!Visible) return;
			stagingActive = true;
			if(!SysItems.IsDesignMode) {
				SetStages();
				Invalidate();
            }
			han = this.Handle;
		}

        bool isWaiting = false;
		public void SynchronizeDelayed(int waitTime, Action action) {
			if(isWaiting) return;
            isWaiting = true;
			System.Threading.ThreadPool.QueueUserWorkItem((o) => {
				System.Threading.Thread.Sleep(waitTime);
                isWaiting = false;
                PostMessage(han, SyncMessageId, IntPtr.Zero, IntPtr.Zero);
			});
		}


		IntPtr han;
		[System.Runtime.InteropServices.DllImport("user32.dll")]
		static extern IntPtr PostMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

		static int SyncMessageId = 32769; // WM_APP + 1

		protected override void WndProc(ref Message m) {
			base.WndProc(ref m);
			if(m.Msg == SyncMessageId) {
				StageChange();
			}
		}

		int mainStage = 0;
		/// <summary>
		/// A shade strictly between 0 and 200 rises by 25 per step. At 150 it jumps to 200, the
		/// next stage restarts at 50 and the one after that drops to 0. Starting from 50,0,200,200,
		/// four steps lead to 150,0,200,200 and the fifth gives 200,75,0,200, because stage 1 is
		/// raised again later in the same pass.
		/// </summary>
		private void SetStages() {
			for(int i = 0; i < 4; i++) {
				if(stages[i].StagePos == 150) {
					stages[i].StagePos = 200;
					stages[i + 1].StagePos = 50;
					stages[i + 2].StagePos = 0;
				} else {
					if(stages[i].StagePos > 0 && stages[i].StagePos < 200)
						stages[i].StagePos += 25;
				}
			}
			mainStage++;
		}


		class TransformStage {
			public int StagePos;
			public bool? Vector;

			public void Step() {
				if(!Vector.HasValue) return;
				if(Vector.Value) {
					StagePos += 100;
					if(StagePos == 200)
						Vector = false;
				} else {
					StagePos -= 200;
					if(StagePos == 0)
						Vector = true;
				}

			}
		}
    }
}
