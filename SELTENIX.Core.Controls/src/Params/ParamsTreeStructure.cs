/*
 * Serves a list of ParEditWrapper items to a DevExpress virtual TreeList, with the list itself
 * acting as the root whose children are its own elements. Items whose Operator is a
 * GroupParamOperator expand into that operator's Children, and all others are leaves. Cell reads
 * map column names to wrapper properties, while edits write back only Value and UseValue.
 */
using System;
using System.ComponentModel;
using SELTENIX.Core.Interfaces.Params;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Layout;
using SELTENIX.Core.Client.Business;

namespace SELTENIX.Core.Controls.Params
{
    class ParamsTreeStructure : BindingList<ParEditWrapper>, TreeList.IVirtualTreeListData
    {
        #region IVirtualTreeListData Members

        public void VirtualTreeGetCellValue(VirtualTreeGetCellValueInfo info)
        {
            ParEditWrapper par = info.Node as ParEditWrapper;
            // Columns are matched by their Name, so an unknown name leaves CellData unset.
            switch (info.Column.Name)
            {
                case "colNazwa":
                    info.CellData = par.DisplayString;
                    break;
                case "colOpis":
                    info.CellData = par.Description;
                    break;
                case "colWartosc":
                    info.CellData = par.Value;
                    break;
                case "colIsRequired":
                    info.CellData = par.IsRequired;
                    break;
                case "colUseValue":
                    info.CellData = par.UseValue;
                    break;
                case "colObiekt":
                    info.CellData = par.Wrapper;
                    break;
                default:
                    break;
            }
        }

        public void VirtualTreeGetChildNodes(VirtualTreeGetChildNodesInfo info)
        {
            ParEditWrapper par = info.Node as ParEditWrapper;
            if (par != null)
            {
                // Only group operators give a node children, so other wrappers show no expand
                // button.
                if (par.Operator is GroupParamOperator)
                {
                    info.Children = ((GroupParamOperator)par.Operator).Children;
                }
            }
            else if (info.Node == this)
            {
                // The root request passes this list itself as the node, so its elements become the
                // top-level rows.
                info.Children = this;
            }
        }

        public void VirtualTreeSetCellValue(VirtualTreeSetCellValueInfo info)
        {
            // Reference equality skips identical objects and both-null cases, and Equals then
            // skips equal boxed values, such as old 5 and new 5 as separate boxed ints.
            if (info.OldCellData == info.NewCellData)
                return;
            if (info.OldCellData != null && info.NewCellData != null)
            {
                if (info.OldCellData.Equals(info.NewCellData))
                    return;
            }
            ParEditWrapper par = info.Node as ParEditWrapper;
            switch (info.Column.Name)
            {
                case "colWartosc":
                    par.Value = info.NewCellData;
                    break;
                case "colUseValue":
                    // The cast expects the editor for this column to supply a bool.
                    par.UseValue = (bool)info.NewCellData;
                    break;
                default:
                    break;
            }
        }

        #endregion
    }
}
