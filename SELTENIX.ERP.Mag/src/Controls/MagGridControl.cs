/*
 * Supplies a DevExpress grid whose default view is the custom "MagGridView", reached through a
 * registrator that also supplies a custom painter. The control registers CGridViewInfoRegistrator,
 * then asks for its default view by name; DevExpress matches that name to the registrator, which
 * builds a MagGridView and a CGridPainter. The painter replaces the new-item row with a localized
 * hint in the "Nazwa" column, taken from the view's NewItemLocalizationKey or a fallback key. The
 * name "MagGridView" must be identical in CreateDefaultView, ViewName and the registrator for the
 * lookup to work.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using System.Drawing;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SELTENIX.Core.Client;


namespace SELTENIX.ERP.Mag.Controls
{
    public partial class MagGridControl : SELTENIX.Core.Controls.Controls.GinaGridControl
    {
        protected override void RegisterAvailableViewsCore(DevExpress.XtraGrid.Registrator.InfoCollection collection)
        {
            // The base call keeps the standard views available; adding the registrator afterwards
            // makes "MagGridView" resolvable by name.
            base.RegisterAvailableViewsCore(collection);

            collection.Add(new CGridViewInfoRegistrator());
        }

        protected override DevExpress.XtraGrid.Views.Base.BaseView CreateDefaultView()
        {
            // CreateView resolves the name against the registered registrators' ViewName values.
            return CreateView("MagGridView");
        }

        private MagGridView gridView1;

        /// <summary>
        /// Property changes run between BeginInit and EndInit so the view and control apply them as
        /// one batch.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridView1 = new SELTENIX.ERP.Mag.Controls.MagGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // gridView1
            this.gridView1.GridControl = this;
            this.gridView1.Name = "gridView1";
            // MagGridControl
            this.MainView = this.gridView1;
            this.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }

    public class MagGridView : SELTENIX.Core.Controls.Controls.GinaGridView
    {
        public MagGridView()
            :
            this(null)
        { }

        SELTENIX.Core.Interfaces.LocalizationKey arr;
        public SELTENIX.Core.Interfaces.LocalizationKey NewItemLocalizationKey { get { return arr; } set { arr = value; } }

        /// <summary>
        /// Turning off ImmediateUpdateRowPosition keeps an edited row where it is instead of moving
        /// it at once when its new value changes its sort position.
        /// </summary>
        public MagGridView(DevExpress.XtraGrid.GridControl gc)
            :
            base(gc)
        {
            OptionsBehavior.ImmediateUpdateRowPosition = false;
        }

        /// <summary>
        /// Must equal the registrator's ViewName.
        /// </summary>
        protected override string ViewName
        {
            get { return "MagGridView"; }
        }

        public override string GetColumnError(DevExpress.XtraGrid.Columns.GridColumn column)
        {
            return base.GetColumnError(column);
        }

        public override DevExpress.XtraEditors.DXErrorProvider.ErrorType GetColumnErrorType(DevExpress.XtraGrid.Columns.GridColumn column)
        {
            return base.GetColumnErrorType(column);
        }

        protected override DevExpress.Utils.ErrorInfo ErrorInfo
        {
            get
            {
                return base.ErrorInfo;
            }
        }
    }

    public class CGridViewInfoRegistrator : GridInfoRegistrator
    {
        public override string ViewName
        {
            get
            {
                return "MagGridView";
            }
        }

        /// <summary>
        /// Passing the grid attaches the new view to the control that requested it.
        /// </summary>
        public override DevExpress.XtraGrid.Views.Base.BaseView CreateView(DevExpress.XtraGrid.GridControl grid)
        {
            return new MagGridView(grid);
        }

        public override DevExpress.XtraGrid.Views.Base.BaseViewPainter CreatePainter(DevExpress.XtraGrid.Views.Base.BaseView view)
        {

            return new CGridPainter((GridView)view);
        }
    }

    public class CGridPainter : DevExpress.XtraGrid.Views.Grid.Drawing.GridPainter
    {
        public CGridPainter(GridView view)
            :
            base(view)
        { }
        public static SELTENIX.Core.Interfaces.LocalizationKey lkWpiszNazweLubIndeks = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Buttons, Key = "MagGridControls.WpiszNazweLubIndeks", PL = "Wpisz nazwę lub indeks aby dodać" };
        /// <summary>
        /// A selected new-item row is not custom-painted; false is returned for it.
        /// </summary>
        protected override bool DrawNewItemRow(DevExpress.XtraGrid.Views.Grid.Drawing.GridViewDrawArgs e, GridRowInfo ri)
        {
            if ((ri.RowState & GridRowCellState.Selected) != 0)
                return false;
            // Clamps the row horizontally: with DataBounds X=-10, width 300, ColumnPanelLeft 0 and
            // Rows.Right 250, X becomes 0, Right becomes 300, so width is cut to 250.
            Rectangle bounds = ri.DataBounds;
            if (bounds.X < e.ViewInfo.ViewRects.ColumnPanelLeft) bounds.X = e.ViewInfo.ViewRects.ColumnPanelLeft;
            if (bounds.Right > e.ViewInfo.ViewRects.Rows.Right) bounds.Width = e.ViewInfo.ViewRects.Rows.Right - bounds.X;

            StyleFillRectangle(e.Cache, ri.Appearance, bounds);
            DrawRowIndent(e, ri);
            Font font = View.PaintAppearance.Row.Font;
            Brush foreBrush = View.PaintAppearance.Row.GetForeBrush(e.Cache);
            foreach (GridColumnInfoArgs colInfo in e.ViewInfo.ColumnsInfo)
            {
                // Each cell spans its column's width and the row's height; Inflate(-2, -2) then
                // leaves a 2-pixel margin on every side.
                Rectangle rectangle = new Rectangle(colInfo.Bounds.X, ri.Bounds.Top, colInfo.Bounds.Width, ri.Bounds.Height);
                rectangle.Inflate(-2, -2);

                if (colInfo.Column != null && colInfo.Column.FieldName == "Nazwa")
                {

                    MagGridView gridView = View as MagGridView;
                    // The view's own key takes precedence; otherwise the static fallback key is
                    // used. Other columns get only the background fill.
                    string defaultKey = gridView.NewItemLocalizationKey != null ? gridView.NewItemLocalizationKey.Localize() : lkWpiszNazweLubIndeks.Localize();
                    ri.Appearance.DrawString(e.Cache, defaultKey, rectangle, colInfo.Appearance.GetStringFormat());
                }
            }
            return true;

        }
    }
}
