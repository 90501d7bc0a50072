/*
 * Saves, restores and reads grid options between a FixedGridProperties object and the default
 * GridView of its GridControl. PreserveProperties copies the view's options into the properties
 * only once, guarded by the Preserved flag. AssignProperties writes them back, either all of them
 * or only those whose Fix flag is set. ReadFromCurrentState refreshes some values from the view
 * and marks some as fixed. All three methods assume the properties are FixedGridProperties whose
 * Control is a GridControl with a GridView as its default view.
 */
using DevExpress.XtraGrid.Views.Grid;

namespace SELTENIX.Core.Controls.FixedProps
{
    internal class GridControlPropertiesOperator : IFixedPropertiesOperator
    {
        /// <summary>
        /// Shared instance; the class holds no instance state, so one object serves every caller.
        /// </summary>
        public static GridControlPropertiesOperator Operator = new GridControlPropertiesOperator();

        public void PreserveProperties(FixedProperties fxProps)
        {
            // Once preserved, later calls keep the first snapshot, so changes made to the view
            // afterwards are not captured.
            if (fxProps.Preserved) return;
            FixedGridProperties gp = fxProps as FixedGridProperties;
            DevExpress.XtraGrid.GridControl gridControl = gp.Control as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.DefaultView;
            gp.ColumnAutoWidth = view.OptionsView.ColumnAutoWidth;
            gp.RowAutoHeight = view.OptionsView.RowAutoHeight;
            gp.EnableMasterViewMode = view.OptionsDetail.EnableMasterViewMode;
            gp.Editable = !view.OptionsBehavior.ReadOnly;
            gp.FooterVisible = view.OptionsView.ShowFooter;
            gp.AllowCellMerging = view.OptionsView.AllowCellMerge;
            gp.AllowAdd = view.OptionsView.NewItemRowPosition != NewItemRowPosition.None;
            gp.AllowAddType = view.OptionsView.NewItemRowPosition;
            // Default counts as allowing deletion; AssignProperties writes back True or False,
            // never Default.
            gp.AllowDelete = (view.OptionsBehavior.AllowDeleteRows == DevExpress.Utils.DefaultBoolean.True || view.OptionsBehavior.AllowDeleteRows == DevExpress.Utils.DefaultBoolean.Default);
            fxProps.Preserved = true;
        }

        public void AssignProperties(FixedProperties fxProps, bool fixedOnly)
        {
            FixedGridProperties gp = fxProps as FixedGridProperties;
            DevExpress.XtraGrid.GridControl gridControl = gp.Control as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.DefaultView;
            // With fixedOnly false, every option is written. With true, only options whose Fix
            // flag is set are written; for example, FixFooterVisible true and FixEditable false
            // writes ShowFooter but leaves ReadOnly alone.
            if (!fixedOnly || gp.FixColumnAutoWidth) view.OptionsView.ColumnAutoWidth = gp.ColumnAutoWidth;
            if (!fixedOnly || gp.FixRowAutoHeight) view.OptionsView.RowAutoHeight = gp.RowAutoHeight;
            if (!fixedOnly || gp.FixEnableMasterViewMode) view.OptionsDetail.EnableMasterViewMode = gp.EnableMasterViewMode;
            if (!fixedOnly || gp.FixEditable) view.OptionsBehavior.ReadOnly = !gp.Editable;
            if (!fixedOnly || gp.FixFooterVisible) view.OptionsView.ShowFooter = gp.FooterVisible;
            if (!fixedOnly || gp.FixAllowCellMerging) view.OptionsView.AllowCellMerge = gp.AllowCellMerging;
            if (!fixedOnly || gp.FixAllowAdd)
            {
                // AllowAdd false forces None whatever AllowAddType holds; otherwise AllowAddType
                // chooses the new-row position.
                if (!gp.AllowAdd)
                    view.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                else
                    view.OptionsView.NewItemRowPosition =
                    (NewItemRowPosition)gp.AllowAddType;
            }
            if (!fixedOnly || gp.FixAllowDelete)
                view.OptionsBehavior.AllowDeleteRows = gp.AllowDelete ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Unlike PreserveProperties, this ignores the Preserved flag and updates the given object
        /// in place before returning it. Column auto width, row auto height, master view mode and
        /// delete options are not read.
        /// </summary>
        public FixedProperties ReadFromCurrentState(FixedProperties fxProps)
        {
            FixedGridProperties gp = fxProps as FixedGridProperties;
            DevExpress.XtraGrid.GridControl gridControl = gp.Control as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.DefaultView;
            gp.Editable = !view.OptionsBehavior.ReadOnly;
            // Only FixEditable and FixAllowAdd are set here; FooterVisible and AllowCellMerging
            // keep their existing Fix flags.
            gp.FixEditable = true;
            gp.FooterVisible = view.OptionsView.ShowFooter;
            gp.AllowCellMerging = view.OptionsView.AllowCellMerge;
            gp.FixAllowAdd = true;
            gp.AllowAdd = view.OptionsView.NewItemRowPosition != NewItemRowPosition.None;
            gp.AllowAddType = view.OptionsView.NewItemRowPosition;
            gp.FixAllowAdd = true;
            return gp;
        }
    }
}
