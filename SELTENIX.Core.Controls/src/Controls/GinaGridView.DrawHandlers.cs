/*
 * Declares two delegate types for drawing hooks on a GinaGridView: one receives the draw arguments
 * and a cell's info, the other receives a data row's info.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using SELTENIX.Core.Client.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace SELTENIX.Core.Controls.Controls
{
    public delegate void DrawRowCellHandler(GinaGridView o, GridViewDrawArgs e, GridCellInfo ci);

    public delegate void DrawRowHandler(GinaGridView o, GridViewDrawArgs e, GridDataRowInfo ri);
}
