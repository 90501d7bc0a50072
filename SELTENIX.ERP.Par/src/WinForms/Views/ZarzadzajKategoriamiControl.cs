/*
 * Shows categories in a tree and previews the focused category's parameters in two nav bars. A
 * focus change passes the category to the presenter and fills both previews, first fetching the
 * category's details through the data portal when its inherited parameters are not yet loaded.
 * Drag and drop never moves nodes inside the tree itself: the dragged and target categories go to
 * the presenter's PrzeniesKategoria. A right click focuses the node under the cursor, then shows a
 * popup menu built from the presenter's Scope, which must be set before the first right click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Helpers;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Par.Client;
using SELTENIX.ERP.Par.Client.Views;
using DevExpress.XtraEditors.Controls;

namespace SELTENIX.ERP.Par.WinForms.Views
{
    /// <summary>
    /// Category manager view: a category tree beside previews of the focused category's own and
    /// inherited parameters.
    /// </summary>
    [FormControl(Name = "ZarzadzajKategoriami", Description = "FormDescription", Presenter = typeof(ZarzadzajKategoriamiPresenter), 
        InputElements = "InputFormElements")]
    
    public class ZarzadzajKategoriamiControl : UserControl, ITransferrableView, IView
    {
        #region Constructors and initialisations

        public ZarzadzajKategoriamiControl()
        {
            // InitializeComponent creates treeList1 and wires its designer event handlers, so it
            // must run before the MouseUp handler and the column loop below touch the tree.
            InitializeComponent();
            _presenter = new ZarzadzajKategoriamiPresenter(this);
            // A right click first focuses the node under the cursor. The menu opens 100 ms later,
            // so the focus change and its handlers run before the menu is shown.
            this.treeList1.MouseUp += delegate(object o, System.Windows.Forms.MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Right)
                {
                    Point pt = treeList1.PointToClient(Control.MousePosition);
                    // Node is null when the click lands on empty space, and that null is passed
                    // straight to SetFocusedNode.
                    TreeListNode node = this.treeList1.CalcHitInfo(pt).Node;
                    treeList1.SetFocusedNode(node);

                    Core.Interfaces.Sync.SynchronizeDelayed(100, "CreatingPopup", delegate()
                    {
                        // The cursor position is read again here, so the menu opens where the
                        // cursor is after the delay, not where the click was.
                        Pm.Show(treeList1, treeList1.PointToClient(Control.MousePosition));
                    });
                }
            };
            // Sorting is off, so nodes keep the order the data source supplies.
            foreach (TreeListColumn col in this.treeList1.Columns)
            {
                col.OptionsColumn.AllowSort = false;
            }
            
        }

        #endregion

        #region TransferrableView Members

        public IList<Control> TransferrableControls
        {
            // Returns null, not an empty list.
            get { return null; }
        }

        #endregion

        #region Members

        private ZarzadzajKategoriamiPresenter _presenter;
        /// <summary>
        /// Same instance as IPresenter below, typed as the concrete presenter.
        /// </summary>
        public ZarzadzajKategoriamiPresenter Presenter { get { return _presenter; } }

        /// <summary>
        /// Filled lazily by Pm and then reused for every later menu.
        /// </summary>
        private IPopupMenu _pm;
        
        #endregion

        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            get { return _presenter; }
        }

        internal void SetKategorie(SELTENIX.ERP.Par.Client.Views.DxStructuredList list)
        {
            // Replaces the designer's BindingSource as the tree's source, so the tree no longer
            // reads from BindingSource after this call.
            treeList1.DataSource = list;
            // Every level is expanded so the whole hierarchy is visible at once.
            treeList1.ExpandAll();
        }

        internal parKategoria GetCurrentKategorie()
        {
            // The as cast yields null when the focused record is not a parKategoria.
            return treeList1.GetDataRecordByNode(treeList1.FocusedNode) as parKategoria;
        }

        /// <summary>
        /// Searches each root subtree in turn. If the category is not found, focus is set to null.
        /// </summary>
        internal void Select(parKategoria p)
        {
            // Stays null when the tree has no root nodes.
            TreeListNode node = null;
            foreach (TreeListNode n in treeList1.Nodes)
            {
                // node is overwritten on each pass, and the break keeps the first match.
                node = SzukajKategorie(n, p);
                if (node != null)
                {
                    break;
                }
            }
            treeList1.SetFocusedNode(node);
        }

        /// <summary>
        /// Depth-first pre-order search that returns the first matching node. p must not be null,
        /// or reading p.IdKategorii throws NullReferenceException.
        /// </summary>
        private TreeListNode SzukajKategorie(TreeListNode node, parKategoria p)
        {
            // Matching is by IdKategorii, not reference, because the given object may be a
            // different instance from the tree's record. Every node's record must be a
            // parKategoria or the cast throws.
            if (((parKategoria)treeList1.GetDataRecordByNode(node)).IdKategorii == p.IdKategorii)
                return node;
            else
            {
                if (node.HasChildren)
                {
                    TreeListNode result = null;
                    foreach (TreeListNode n in node.Nodes)
                    {
                        result = SzukajKategorie(n, p);
                        if (result != null)
                            return result;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Wired to FocusedNodeChanged in InitializeComponent.
        /// </summary>
        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            parKategoria p = null;
            if (treeList1.FocusedNode != null)
                p = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as parKategoria;
            // With no focused node the presenter receives null, and PobierzParametry does nothing.
            _presenter.UstawKommende(p);

            // Runs after the presenter has been told about the new category.
            PobierzParametry(p);
        }

        public void PobierzParametry(parKategoria p)
        {
            if (p == null) return;
            // Details load only once. After loading, ParametryDziedziczone is non-null and later
            // focus changes use the loaded lists.
            if (p.ParametryDziedziczone == null)
            {
                
                // The request is asynchronous. Freeze is called just after it starts, and the
                // callback calls UnFreeze before anything else on both the success and error
                // paths.
                parKategoria.BeginGet(p.IdKategorii ,delegate(object o, Csla.DataPortalResult<parKategoria> e)
                {
                    Cops.Ui.UnFreeze();
                    if (e.Error != null)
                    {
                        // On error the previews keep the previous category's parameters.
                        e.Error.ShowIt();
                        return;
                    }
                    else
                    {
                        // The fetched lists are loaded into the existing tree record, so the node
                        // keeps its object and needs no rebinding.
                        parKategoria.parInterParametrKategoriaWykluczeniesProperty.Load(p, e.Object.parInterParametrKategoriaWykluczenies);
                        // Both exclusion lists are loaded as well, though the previews below show
                        // only the two parameter lists.
                        parKategoria.parInterSlownikKategoriaWykluczeniesProperty.Load(p, e.Object.parInterSlownikKategoriaWykluczenies);
                        parKategoria.parParametrsProperty.Load(p, e.Object.parParametrs);
                        parKategoria.ParametryDziedziczoneProperty.Load(p, e.Object.ParametryDziedziczone);
                        // Fills the previews from p, the category captured when the request
                        // started.
                        UstawParametryDziedziczone(p);
                    }
                });
                
                Cops.Ui.Freeze(Cops.lkTrwaPobieranieDanych);
            }else
            {
                UstawParametryDziedziczone(p);
            }
        }

        private void UstawParametryDziedziczone(parKategoria p)
        {
            
            // Both previews are batched so each redraws once after being cleared and refilled: own
            // parameters on the left, inherited on the right.
            this.PogladParametrowControl.BeginUpdate();
            this.PogladParametrowDziedziczonychControl.BeginUpdate();

            // Clearing and refilling inside BeginUpdate leaves no stale group from the previously
            // shown category.
            this.PogladParametrowControl.Groups.Clear();



            
            foreach (parParametr d in p.parParametrs)
            {
                parParametr p1 = d;
                // DodajParametr adds p1 to whichever nav bar it is given, so the same helper fills
                // both previews.
                parKategoriaEditorControl.DodajParametr(p1, PogladParametrowControl);
            }

            this.PogladParametrowDziedziczonychControl.Groups.Clear();


            foreach (parParametr d in p.ParametryDziedziczone)
            {
                parParametr p1 = d;
                parKategoriaEditorControl.DodajParametr(p1, PogladParametrowDziedziczonychControl);
            }

            // Each EndUpdate matches a BeginUpdate above, and the previews redraw only here.
            PogladParametrowControl.EndUpdate();
            this.PogladParametrowDziedziczonychControl.EndUpdate();
        }


        private void treeList1_DragDrop(object sender, DragEventArgs e)
        {
            TreeList tl = sender as TreeList;
            // DragEventArgs carries screen coordinates, so they are converted to tree coordinates
            // before the hit test.
            Point pt = tl.PointToClient(new Point(e.X, e.Y));
            // The as cast yields null if the drag data is not a TreeListNode.
            TreeListNode nodeDragged = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            TreeListNode nodeDroppedOnto = tl.CalcHitInfo(pt).Node;
            parKategoria p = tl.GetDataRecordByNode(nodeDragged) as parKategoria;
            
            parKategoria p1 = tl.GetDataRecordByNode(nodeDroppedOnto) as parKategoria;
            // Effect is set to None so the tree list does not move the node itself. The presenter
            // handles the move, and p1 is null when dropped on empty space.
            e.Effect = DragDropEffects.None;
            // p is null if the dragged record is not a parKategoria, and the presenter receives
            // both values as they are.
            _presenter.PrzeniesKategoria(p, p1);
        }

        private void treeList1_DragOver(object sender, DragEventArgs e)
        {
            TreeList tl = sender as TreeList;
            Point pt = tl.PointToClient(new Point(e.X, e.Y));
            TreeListNode nodeDroppedOnto = tl.CalcHitInfo(pt).Node;
            // When a category is under the cursor, Effect is left as the tree list set it.
            parKategoria p1 = tl.GetDataRecordByNode(nodeDroppedOnto) as parKategoria;
            // Dropping is blocked while the cursor is over no category.
            if (p1 == null) 
                e.Effect = DragDropEffects.None;
        }

        private void treeList1_CalcNodeDragImageIndex(object sender, CalcNodeDragImageIndexEventArgs e)
        {
            TreeList tl = sender as TreeList;
            Point pt = tl.PointToClient(Control.MousePosition);
            TreeListNode nodeDroppedOnto = tl.CalcHitInfo(pt).Node;
            // Uses the live cursor position because these event args carry no point.
            parKategoria p1 = tl.GetDataRecordByNode(nodeDroppedOnto) as parKategoria;
            // Index -1 hides the drag indicator off nodes.
            if (p1 == null) e.ImageIndex = -1;
            else
                e.ImageIndex = 1;
        }

        /// <summary>
        /// Lazily built popup menu shared by every right click.
        /// </summary>
        public IPopupMenu Pm
        {
            get
            {
                // Created once on first use. The presenter's Scope and its ViewForm must be set by
                // then.
                if (_pm == null)
                {
                    // One flat CategoryElement with an empty Category and no group separator
                    // before it.
                    _pm = _presenter.Scope.ViewForm.CreatePopupMenu(true, new List<ToolbarElement> { new CategoryElement()  { Category = "", Flat = true, GroupBefore = false} });
                }
                return _pm;
            }
        }
    

        /// <summary>
        /// Focuses the first root node, which raises FocusedNodeChanged and reloads the previews.
        /// </summary>
        internal void UstawNaWszystkie()
        {
            // An empty tree leaves the focus unchanged.
            if (treeList1.Nodes.Count > 0)
                treeList1.SetFocusedNode(treeList1.Nodes[0]);
        }

        #region Component Designer generated code

        /// <summary>
        /// Typed to parKategoria at design time so the Nazwa column can be set up.
        /// </summary>
        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraNavBar.NavBarControl PogladParametrowControl;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNazwa;
        private DevExpress.XtraNavBar.NavBarControl PogladParametrowDziedziczonychControl;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's components container, which owns BindingSource.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the tree sits on the left and the two previews on the right. Node
        /// dragging is on, the column menu is off, and the single Nazwa column is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colNazwa = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.PogladParametrowControl = new DevExpress.XtraNavBar.NavBarControl();
            this.PogladParametrowDziedziczonychControl = new DevExpress.XtraNavBar.NavBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PogladParametrowControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PogladParametrowDziedziczonychControl)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Par.BO.parKategoria);
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colNazwa});
            this.treeList1.DataSource = this.BindingSource;
            this.treeList1.Location = new System.Drawing.Point(13, 36);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.DragNodes = true;
            this.treeList1.OptionsMenu.EnableColumnMenu = false;
            this.treeList1.Size = new System.Drawing.Size(400, 200);
            this.treeList1.TabIndex = 0;
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            this.treeList1.CalcNodeDragImageIndex += new DevExpress.XtraTreeList.CalcNodeDragImageIndexEventHandler(this.treeList1_CalcNodeDragImageIndex);
            this.treeList1.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeList1_DragDrop);
            this.treeList1.DragOver += new System.Windows.Forms.DragEventHandler(this.treeList1_DragOver);
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.OptionsColumn.AllowEdit = false;
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            this.colNazwa.Width = 25;
            // 
            // PogladParametrowControl
            // 
            this.PogladParametrowControl.ActiveGroup = null;
            this.PogladParametrowControl.Location = new System.Drawing.Point(446, 36);
            this.PogladParametrowControl.Name = "PogladParametrowControl";
            this.PogladParametrowControl.OptionsNavPane.ExpandedWidth = 371;
            this.PogladParametrowControl.Size = new System.Drawing.Size(253, 231);
            this.PogladParametrowControl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this.PogladParametrowControl.TabIndex = 1;
            this.PogladParametrowControl.Text = "navBarControl1";
            // 
            // PogladParametrowDziedziczonychControl
            // 
            this.PogladParametrowDziedziczonychControl.ActiveGroup = null;
            this.PogladParametrowDziedziczonychControl.Location = new System.Drawing.Point(724, 36);
            this.PogladParametrowDziedziczonychControl.Name = "PogladParametrowDziedziczonychControl";
            this.PogladParametrowDziedziczonychControl.OptionsNavPane.ExpandedWidth = 371;
            this.PogladParametrowDziedziczonychControl.Size = new System.Drawing.Size(253, 231);
            this.PogladParametrowDziedziczonychControl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this.PogladParametrowDziedziczonychControl.TabIndex = 2;
            this.PogladParametrowDziedziczonychControl.Text = "navBarControl1";
            // 
            // ZarzadzajKategoriamiControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PogladParametrowDziedziczonychControl);
            this.Controls.Add(this.PogladParametrowControl);
            this.Controls.Add(this.treeList1);
            this.Name = "ZarzadzajKategoriamiControl";
            this.Size = new System.Drawing.Size(1080, 426);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PogladParametrowControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PogladParametrowDziedziczonychControl)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
