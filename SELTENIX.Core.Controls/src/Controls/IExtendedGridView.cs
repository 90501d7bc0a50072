/*
 * Declares a grid-view contract that exposes a permission status for each GridColumn and returns
 * an ISystemElementAdapter for a given scope and column.
 */
using System.Collections.Generic;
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
    public interface IExtendedGridView
    {
        Dictionary<GridColumn, ColumnPermissionStatus> ColumnPermissions { get; }

        ISystemElementAdapter GetAdapter(Scope scope, GridColumn col);
    }
}
