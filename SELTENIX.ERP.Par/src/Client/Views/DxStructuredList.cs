/*
 * Virtual data source for a DevExpress TreeList. The tree calls it for cell values, child nodes
 * and edits, and it answers by reading or writing properties on each node object, named by the
 * column's field name. Field names that start with "RealObject." are sent to the node's RealObject
 * instead of the node itself. A node that implements IStructured gets its children wrapped in a
 * new list of this same type, so every level of the tree goes through the same logic.
 */
using System;
using DevExpress.XtraTreeList;
using System.ComponentModel;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Par.BO;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Par.Client.Views
{
    internal class DxStructuredList : BindingList<object>, TreeList.IVirtualTreeListData
    {
        #region IVirtualTreeListData Members

        public void VirtualTreeGetCellValue(DevExpress.XtraTreeList.VirtualTreeGetCellValueInfo info)
        {

            object node = info.Node;
            // The column named "FullObject" shows the node object itself rather than one of its
            // properties.
            if (info.Column.FieldName == "FullObject") info.CellData = node;
            else
            {

                // IndexOf returning 0 means the name starts with the prefix. Replace then strips
                // it, for example "RealObject.Name" becomes "Name". Nodes without IHasRealObject
                // leave CellData unset.
                if (info.Column.FieldName.IndexOf("RealObject.") == 0)
                {
                    string fn = info.Column.FieldName.Replace("RealObject.", "");
                    BO.IHasRealObject hasrob = node as BO.IHasRealObject;
                    if (hasrob != null)
                    {
                        info.CellData = hasrob.RealObject.GetPropertyValue(fn);
                    }
                }
                else
                {
                    info.CellData = node.GetPropertyValue(info.Column.FieldName);
                }
            }
        }

        public void VirtualTreeGetChildNodes(DevExpress.XtraTreeList.VirtualTreeGetChildNodesInfo info)
        {
            BO.IStructured structured = info.Node as BO.IStructured;
            if (structured != null)
            {
                // A fresh list is built on each request. Nodes that are not IStructured leave
                // Children unset.
                DxStructuredList children = new DxStructuredList();
                foreach (object child in structured.Children)
                {
                    children.AddObject(child);
                }
                info.Children = children;
            }
        }

        public void VirtualTreeSetCellValue(DevExpress.XtraTreeList.VirtualTreeSetCellValueInfo info)
        {
            object node = info.Node;
            // Uses the same prefix routing as reading, so an edit in a RealObject column is
            // written to the wrapped object.
            if (info.Column.FieldName.IndexOf("RealObject.") == 0)
            {
                BO.IHasRealObject hasrob = node as BO.IHasRealObject;
                if (hasrob != null)
                {
                    string fn = info.Column.FieldName.Replace("RealObject.", "");
                    hasrob.RealObject.SetPropertyValue(fn, info.NewCellData);
                }
            }
            else
            {
                node.SetPropertyValue(info.Column.FieldName, info.NewCellData);
            }
        }

        #endregion

        public void AddObject(object ob)
        {
            this.Add(ob);
        }
    }
}
