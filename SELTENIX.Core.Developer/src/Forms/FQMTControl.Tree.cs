/*
 * Shows FreeQuery XML definitions in an owner-drawn tree, lets the user filter them by name, and
 * edits, deletes and saves the XML behind the selected node. The presenter loads XmlItems and
 * passes them to Init, which builds FqItems through Presenter.GetFqItems and fills the name combo.
 * The selection handler filters FqItems and hands their XmlItems to LoadTree. Selecting a node
 * binds its XmlNode to a GinaDataGrid. Save, Delete and the label or attribute edits write the
 * node's XmlDocument to its item's FileName, and Save and Delete then click btnReload, which
 * rebuilds the presenter.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using System.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Developer.Forms.Classes;

namespace SELTENIX.Core.Developer.Forms
{
    public partial class FQMTControl: UserControl, ITransferrableView
    {

        public FQMTControl()
        {
            InitializeComponent();
        }


        public IList<Control> TransferrableControls { get { return null; } }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        /// <summary>
        /// Backs both IPresenter and Presenter, so replacing Presenter in btnReload_Click also
        /// changes what IPresenter returns.
        /// </summary>
        private FQMTPresenter _presenter;

        

        public void AfterShow()
        {
            // Leaves no name chosen, and comboBoxAvalName_SelectedIndexChanged returns without
            // loading anything when EditValue is null.
            comboBoxAvalName.EditValue = null;
        }
        
        public void Init(List<XmlItem> xItems)
        {
            // GetFqItems is an iterator, so FqItems re-reads the XML documents every time it is
            // enumerated, here and in each later filter.
            FqItems = Presenter.GetFqItems(xItems);
            comboBoxAvalName.Properties.Items.Clear();
            // Wszystko is the first entry, and the selection handler treats it as no filter; the
            // remaining entries are the distinct Browser names.
            comboBoxAvalName.Properties.Items.Add("Wszystko");
            comboBoxAvalName.Properties.Items.AddRange(FqItems.Select(zz => zz.Name).Distinct().ToArray());
            comboBoxAvalName.SelectedIndex = 0;
        }
        
        /// <summary>
        /// Starts as an empty array, so filtering before Init gives an empty list instead of
        /// failing on null.
        /// </summary>
        private IEnumerable<FqItem> FqItems=new FqItem[0];
        private List<TreeNode> NodeWithAttDisplayInDrawMethod;

        /// <summary>
        /// Custom-draws only nodes whose Tag is set: a white background, level boxes and, for nodes
        /// in NodeWithAttDisplayInDrawMethod, their XML attributes to the right. Setting
        /// DrawDefault to false keeps the default text from being drawn.
        /// </summary>
        private void treeMain_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            
            if (e.Node.Tag != null)
            {
                e.Graphics.FillRectangle(Brushes.White, e.Bounds);

                float F = e.Bounds.Left;
                TreeNode node1 = e.Node;

                // Child nodes get level boxes to their left, while a root node's own box starts 5
                // pixels left of its bounds.
                if (e.Node.Parent != null)
                {
                    // F and node1 are passed by ref, so afterwards F has moved 20 pixels left per
                    // ancestor and node1 is the root. For a node two levels deep with Bounds.Left
                    // 60, F becomes 20, and after the 5-pixel step the node box is drawn at x 25.
                    DrawPlusMinusSign(e, ref F, ref node1);

                    DrawPhi(e, F, node1);


                    F += 5;
                }
                else
                    F = e.Bounds.Left - 5;


                using (Pen pen = new Pen(Brushes.Black))
                {
                    e.Graphics.DrawRectangle(pen, F, e.Bounds.Top, 20, e.Bounds.Height);
                }
                // Every attribute except UniqueName is drawn as key=value, starting at the node's
                // right edge and moving 15 pixels down per line from its top.
                if (NodeWithAttDisplayInDrawMethod.Contains(e.Node))
                {
                    int i =e.Bounds.Top;
                    using (Pen pen = new Pen(Brushes.Black))
                    {
                        foreach (XmlAttribute att in ((XmlNode)e.Node.Tag).Attributes)
                        {
                            if (att.Name != "UniqueName")
                            {
                                string key = att.Name;
                                string value = att.Value;
                                // A Value beginning with %{ is shown as the first attribute of the
                                // XML text that DisplayGetValueEditable returns for the node, not
                                // as its raw text.
                                if(key == "Value" && value.StartsWith("%{"))
                                {
                                    dynamic cc = new XmlDocument();
                                    cc.LoadXml(Cops.Display.DisplayGetValueEditable((XmlNode)e.Node.Tag));
                                    value = cc.DocumentElement.Attributes[0].Value;
                                }
                                e.Graphics.DrawString(key + "=" + value, new Font("Arial", 7.5f), Brushes.Black, e.Bounds.Right, i);
                                i += 15;
                            }
                        }
                    }
                }
                ((TreeView)sender).ShowNodeToolTips = false;

                e.DrawDefault = false;
            }
        }

        /// <summary>
        /// Fills one light-green 20-pixel cell for each ancestor of node1, stepping F left by 20
        /// per level. It draws nothing when node1 has no parent.
        /// </summary>
        private static void DrawPhi(DrawTreeNodeEventArgs e, float F, TreeNode node1)
        {
            using (SolidBrush br = new SolidBrush(e.Graphics.GetNearestColor(Color.LightGreen)))
            {
                while (node1.Parent != null)
                {
                    F = F - 20;
                    node1 = node1.Parent;
                    e.Graphics.FillRectangle(br, F, e.Bounds.Top, 20, e.Bounds.Height);
                }
            }
        }

        /// <summary>
        /// Draws the expand sign at Bounds.Left minus 5 for nodes with children, then outlines one
        /// 20-pixel box per ancestor moving left. Because F and node1 are ref, the caller continues
        /// from the leftmost box and the root.
        /// </summary>
        private static void DrawPlusMinusSign(DrawTreeNodeEventArgs e, ref float F, ref TreeNode node1)
        {
            if (e.Node.Nodes.Count > 0)
            {
                e.Graphics.FillRectangle(SystemBrushes.ControlDark, e.Bounds.Left - 5, e.Bounds.Top, 20, e.Bounds.Height);
                e.Graphics.DrawString(e.Node.IsExpanded ? "-" : "+", new Font("Arial", 8), Brushes.Black, e.Bounds.Left - 5,e.Bounds.Top);
            }
            while (node1.Parent != null)
            {
                F = F - 20;
                node1 = node1.Parent;
                using(Pen pen = new Pen(Brushes.Black))
                    e.Graphics.DrawRectangle(pen, F, e.Bounds.Top, 20, e.Bounds.Height);
            }
        }

        private void treeMain_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only nodes tagged with an XmlNode are shown in the grid; for any other node, the
            // first DataGridView hosted inside the tree is passed to RemoveDgv.
            if (e.Node.Tag is XmlNode)
            {
                var xNode = ((XmlNode)e.Node.Tag);
                reloadGrid(xNode, false);
            }
            else
            {
                ((TreeView)sender).Controls.OfType<DataGridView>().FirstOrDefault().RemoveDgv();
            }

        }

        /// <summary>
        /// Parses text in the form StartEditAttribute produces back into the first non-UniqueName
        /// attribute, then saves the whole document to the item's file. For v = Name="abc", the
        /// trailing quote and the first Name.Length + 2 characters are removed, leaving abc.
        /// </summary>
        public void EndEditAttribute(string v)
        {
            XmlAttribute att = ((XmlNode)((TreeNodeBase)treeMain.SelectedNode).Tag).Attributes.Cast<XmlAttribute>().First(a => a.Name != "UniqueName");
            att.Value = v.Remove(v.Length - 1).Remove(0, att.Name.Length + 2);
            ((TreeNodeBase)treeMain.SelectedNode).Node.XmlDocument.Save(((TreeNodeBase)treeMain.SelectedNode).Item.FileName);
        }

        /// <summary>
        /// Returns the first attribute other than UniqueName as name="value", using the unescaped
        /// XmlAttribute.Value, or null when the node has no other attribute.
        /// </summary>
        public string StartEditAttribute()
        {
            foreach (XmlAttribute att in ((XmlNode)((TreeNodeBase)treeMain.SelectedNode).Tag).Attributes)
            {
                if (att.Name == "UniqueName")
                    continue;
                string attribute = att.Name + "=\"" + att.Value + "\"";
                return attribute;
            }
            return null;
        }

        /// <summary>
        /// Applies an in-place label edit in the same name="value" form, but to the node's first
        /// attribute whatever its name, and saves the document.
        /// </summary>
        private void treeMain_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            var node1 = (TreeNodeBase)e.Node;
            var node = (XmlNode)node1.Tag;

            XmlAttribute att = node.Attributes[0];
            att.Value = e.Label.Remove(e.Label.Length - 1).Remove(0, att.Name.Length+2);
            node1.Node.XmlDocument.Save(node1.Item.FileName);
        }

        public FQMTPresenter Presenter
        {
            get
            {
                return _presenter;
            }
            set
            {
                _presenter = value;
            }
        }

        private ViewScope _VScope;
        private void btnReload_Click(object sender, EventArgs e)
        {
            // The reload command runs first. The old presenter is then detached and disposed, and
            // a new one is given the scope and taken through BeforeShow and AfterShow, which ask
            // for a module again.
            Cops.Ui.UiRunCommand(_VScope, "cmdReloadFreeQuery");
            Presenter.View = null;
            Presenter.Dispose();
            Presenter = new FQMTPresenter(this);
            Presenter.Scope = this._VScope;
            Presenter.BeforeShow();
            Presenter.AfterShow();
        }

        private void comboBoxAvalName_SelectedIndexChanged(object sender, EventArgs e)
        {
            IEnumerable<FqItem> items=null;
            if (comboBoxAvalName.EditValue == null)
                return;
            // Any entry other than Wszystko keeps only items with that exact Name. An XmlItem
            // holding several matching Browser elements reaches LoadTree once per match.
            if (comboBoxAvalName.EditValue.ToString() != "Wszystko")
                items = FqItems.Where(sz => sz.Name == comboBoxAvalName.EditValue.ToString());
            else
                items = FqItems;
            LoadTree(items.Select(zz => zz.XItem).ToList());

        }

        private void UsuńToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var nd = (TreeNodeBase)treeMain.SelectedNode;
            var nds = nd.Node;
            // The selected node must be a direct child of the document's first LogicalDiagram
            // element, or RemoveChild throws. The document is saved before the tree is reloaded.
            nds.XmlDocument.SelectSingleNode("//LogicalDiagram").RemoveChild(nds);
            nds.XmlDocument.Save(nd.Item.FileName);
            btnReload.PerformClick();
        }

        private void reloadGrid(System.Xml.XmlNode xNode, bool p)
        {
            // The grid lives in the tree's grandparent, which in the designer layout is this
            // control, since treeMain sits in panel1 and panel1 sits here. The first GinaDataGrid
            // found is reused; otherwise a new one is created and docked to fill.
            var ctl = treeMain.Parent.Parent.Controls.OfType<GinaDataGrid>().FirstOrDefault();
            if(ctl==null)
            {
                ctl = new GinaDataGrid();
                ctl.Dock = DockStyle.Fill;
                treeMain.Parent.Parent.Controls.Add(ctl);
            }
            ctl.SetDataSourceFromNode(xNode);
        }

        /// <summary>
        /// Writes the grid's values back into the selected node, saves its document and reloads.
        /// Without a grid there is nothing to copy, and the click does nothing.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            var nd = (TreeNodeBase)treeMain.SelectedNode;
            var nds = nd.Node;
            var ctl = treeMain.Parent.Parent.Controls.OfType<GinaDataGrid>().FirstOrDefault();
            if (ctl == null)
                return;
            ctl.getDataSourceToNode(nds);

            nds.XmlDocument.Save(nd.Item.FileName);
            btnReload.PerformClick();
        }

        
	}
}
