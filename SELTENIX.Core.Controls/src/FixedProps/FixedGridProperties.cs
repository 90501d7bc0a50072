using DevExpress.XtraGrid.Views.Grid;

namespace SELTENIX.Core.Controls.FixedProps
{
    /// <summary>
    /// The option flags of a grid's default view kept by GridControlPropertiesOperator; a Fix flag
    /// marks an option that is written back even when only fixed options are restored (e.g. after
    /// a saved layout was loaded).
    /// </summary>
    public partial class FixedGridProperties : FixedProperties
    {
        public bool ColumnAutoWidth { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool EnableMasterViewMode { get; set; }
        public bool Editable { get; set; }
        public bool FooterVisible { get; set; }
        public bool AllowCellMerging { get; set; }
        public bool AllowAdd { get; set; }
        public NewItemRowPosition AllowAddType { get; set; }
        public bool AllowDelete { get; set; }

        public bool FixColumnAutoWidth { get; set; }
        public bool FixRowAutoHeight { get; set; }
        public bool FixEnableMasterViewMode { get; set; }
        public bool FixEditable { get; set; }
        public bool FixFooterVisible { get; set; }
        public bool FixAllowCellMerging { get; set; }
        public bool FixAllowAdd { get; set; }
        public bool FixAllowDelete { get; set; }

        /// <summary>
        /// The standard set for an editor's grid: whether rows may be edited, added and deleted
        /// stays as the editor set it.
        /// </summary>
        public static FixedGridProperties CreateStd(DevExpress.XtraGrid.GridControl grid)
        {
            return new FixedGridProperties { Control = grid, FixEditable = true, FixAllowAdd = true, FixAllowDelete = true };
        }
    }
}
