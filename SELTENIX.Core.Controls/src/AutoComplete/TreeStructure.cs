/*
 * Supplies a DevExpress virtual tree list with the nodes of a flat IdWithNameForTree list.
 * Children are found on demand by scanning SourceEnumerable for items whose ParentKey equals the
 * expanded node's Key. Each child list is given the same source so deeper levels resolve the same
 * way.
 */
using System.Collections;

namespace SELTENIX.Core.Controls.AutoComplete {
    internal class TreeStructure : System.ComponentModel.BindingList<Interfaces.IdWithNameForTree>, DevExpress.XtraTreeList.TreeList.IVirtualTreeListData {
        /// <summary>
        /// Every item must be an IdWithNameForTree, or the cast in VirtualTreeGetChildNodes throws.
        /// </summary>
        public IEnumerable SourceEnumerable;
        public void VirtualTreeGetCellValue(DevExpress.XtraTreeList.VirtualTreeGetCellValueInfo info) {
            var iwn4t = info.Node as Interfaces.IdWithNameForTree;
            // "_Node" hands the whole node to the cell; any other field name leaves CellData
            // unset.
            if (info.Column.FieldName == "Value") {
                info.CellData = iwn4t.Value;
            } else if (info.Column.FieldName == "_Node") {
                info.CellData = iwn4t;
            }
        }

        public void VirtualTreeGetChildNodes(DevExpress.XtraTreeList.VirtualTreeGetChildNodesInfo info) {
            var iwn4t = info.Node as Interfaces.IdWithNameForTree;
            if (iwn4t != null) {
                TreeStructure l = null;
                // Full scan per expansion: e.g. expanding Key 5 over 1,000 items checks all 1,000
                // ParentKeys.
                foreach (var enumerableTree in SourceEnumerable) {
                    var enumChild = (Interfaces.IdWithNameForTree)enumerableTree;
                    if (enumChild.ParentKey == iwn4t.Key) {
                        if (l == null) l = new TreeStructure();
                        l.SourceEnumerable = this.SourceEnumerable;
                        l.Add(enumChild);
                    }
                }
                // When no item has this parent, Children is set to null.
                info.Children = (IList)l;
            }
        }

        public void VirtualTreeSetCellValue(DevExpress.XtraTreeList.VirtualTreeSetCellValueInfo info) {
        }
    }
}
