/*
 * Shows a tree of parameter elements with a per-parameter editor in the value column, and runs
 * XML-configured triggers that change other parameters when a value changes. SetSourceStructured
 * unsubscribes the previous operators and calls AssignStructureToTree. That method has MakeWrapper
 * recursively filter each element by app vars, functionalities and permissions, wrap it, and
 * record every accepted operator in ParamOperatorsList. AssignTriggerLogic then subscribes to
 * those operators and replays their initial values, so par_PropertyChanged → ExecTriggers →
 * ExecThis can set Visible, Enabled or Value on operators found by name, and lcRefresh redraws the
 * tree afterwards. Mouse handlers share lastHit and lastTipObject to drive cell hover colours and
 * delayed hints, and the search methods walk the same node tree.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace SELTENIX.Core.Controls.Params
{
    public class ParamsControl : DevExpress.XtraEditors.XtraUserControl, IConfigurableControlsContainer, IParentOperations
    {
        /// <summary>
        /// Raised by UserChangedValue with the operator of the wrapper the user edited; MakeWrapper
        /// wires each operator wrapper's UserEdited to that method.
        /// </summary>
        public event EventHandler<EventArgs<IParamOperator>> UserEdited;

        //Service reference
        private static StaticServiceRef<IFunctionalityService> fser = new StaticServiceRef<IFunctionalityService>();
        //variables

        private Dictionary<object, bool> unplugged = new Dictionary<object, bool>();
        /// <summary>
        /// Copied into each operator wrapper by MakeWrapper and used as the localization context
        /// for column captions.
        /// </summary>
        private string configurationKey = null;
        /// <summary>
        /// Set by ExecThis once a SetPropertyValue action found its target; lcRefresh's action
        /// refreshes only while it is set, then clears it, so schedules with no executed action do
        /// nothing.
        /// </summary>
        private bool triggersExecuted = false;
        /// <summary>
        /// Filled by CustomNodeCellEdit whenever a value cell asks for its editor. MouseMove
        /// looks nodes up in this dictionary, and a node whose value editor was never requested
        /// is not in it yet.
        /// </summary>
        private Dictionary<TreeListNode, ICustomHintProvider> hintProviders = new Dictionary<TreeListNode, ICustomHintProvider>();
        ExtendedDictionary<IParamOperator, RepositoryItem> operatorEditors = new ExtendedDictionary<IParamOperator, RepositoryItem>();
        LatencyController _lcRefresh;
        Font groupFont;
        /// <summary>
        /// Back colour a cell had before the Azure hover colour replaced it; one field shared by
        /// all cells, so it always holds the value saved last.
        /// </summary>
        Color lastBackColor;
        /// <summary>
        /// Painted Coral by TreeList_CustomDrawNodeCell; assigned only by the keepHighlight
        /// overload of TrySelectEmenentWithName.
        /// </summary>
        TreeListNode highlightNode;
        /// <summary>
        /// Search text of the last FullSearch selection; name cells whose display string contains
        /// it get a purple mark when drawn.
        /// </summary>
        string lastItemName;
        public Client.Interfaces.Scope Scope;
        /// <summary>
        /// Hit info from the previous MouseMove; used for the Azure hover colour and by the hint
        /// timer to check that the cursor is still over the same cell.
        /// </summary>
        TreeListHitInfo lastHit;
        /// <summary>
        /// Hides a shown hint 5000 after ScheduleHideHint; created on first use.
        /// </summary>
        LatencyController hideHintController;
        /// <summary>
        /// Shows a hint 200 after MouseMove schedules it; created by MakeHintLatencyController.
        /// </summary>
        LatencyController hintLatencyController;

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        public DevExpress.XtraTreeList.Columns.TreeListColumn colNazwa;
        public DevExpress.XtraTreeList.Columns.TreeListColumn colOpis;
        public DevExpress.XtraTreeList.Columns.TreeListColumn colWartosc;
        public DevExpress.XtraTreeList.Columns.TreeListColumn colObiekt;
        public DevExpress.XtraTreeList.Columns.TreeListColumn colIsRequired;
        public DevExpress.XtraTreeList.Columns.TreeListColumn colUseValue;
        public DevExpress.XtraTreeList.TreeList TreeList;
        private System.Windows.Forms.ImageList imageCollection;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// ParamOperatorsList starts empty, so SetSourceStructured can loop over it on the first
        /// load.
        /// </summary>
        public ParamsControl()
        {
            InitializeComponent();
            this.ParamOperatorsList = new List<IParamOperator>();

            this.TreeList.ShownEditor += TreeList_ShownEditor;
            this.TreeList.OptionsFilter.AllowColumnMRUFilterList = false;
            this.TreeList.OptionsFilter.AllowFilterEditor = false;
            TreeList.OptionsFilter.AllowMRUFilterList = false;
            TreeList.OptionsFilter.ShowAllValuesInFilterPopup = false;
            this.TreeList.OptionsView.ShowAutoFilterRow = false;

            // Clicking a check box moves focus to the value column and then back to colUseValue;
            // each hop is deferred separately so the second focus change runs after the first has
            // been handled.
            this.repositoryItemCheckEdit1.Click += delegate(object o, System.EventArgs e)
            {
                Sync.SynchronizeDelayed(0, new System.Action(() =>
                {
                    this.TreeList.FocusedColumn = this.colWartosc;
                    Sync.SynchronizeDelayed(0, new System.Action(() =>
                    {
                        this.TreeList.FocusedColumn = this.colUseValue;
                    }));
                }));
            };
        }

        /// <summary>
        /// Attaches once per editor instance a wheel handler to the editor's first child when that
        /// child is a TextBox; the handler marks wheel events Handled so the text box does not act
        /// on them.
        /// </summary>
        private void TreeList_ShownEditor(object sender, System.EventArgs e)
        {
            var aa = TreeList.ActiveEditor;
            if (aa != null)
            {
                // ShownEditor fires every time an editor is shown, so without this check handlers
                // would stack on a reused editor instance.
                if (unplugged.ContainsKey(aa)) return;
                unplugged.Add(aa, true);
                if (aa.Controls.Count > 0)
                {
                    var c = aa.Controls[0] as TextBox;
                    if (c != null)
                        c.MouseWheel += (o2, e2) => (e2 as DevExpress.Utils.DXMouseEventArgs).Handled = true;
                }
            }
        }
        /// <summary>
        /// Designer-serialized pass-throughs to column visibility; RequiredVisible,
        /// DescriptionVisible and UseValueVisible hold no state of their own.
        /// </summary>
        [System.ComponentModel.Category("Columns"), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool RequiredVisible
        {
            get { return colIsRequired.Visible; }
            set { colIsRequired.Visible = value; }
        }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.Category("Columns")]
        public bool DescriptionVisible
        {
            get { return colOpis.Visible; }
            set { colOpis.Visible = value; }
        }

        [System.ComponentModel.Category("Columns"), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool UseValueVisible
        {
            get { return colUseValue.Visible; }
            set { colUseValue.Visible = value; }
        }

        public string ConfigurationKey
        {
            get { return configurationKey; }
            set
            {
                configurationKey = value;
                // In the designer (UsageMode Designtime) captions are not localized; a null key
                // keeps the current captions.
                if (value != null && LicenseManager.UsageMode != LicenseUsageMode.Designtime)
                    LoocalizeColumns();
            }
        }

        /// <summary>
        /// Each caption is looked up in the "Column" category with configurationKey as context; the
        /// last argument names the column's entry.
        /// </summary>
        private void LoocalizeColumns()
        {
            colNazwa.Caption = Cops.Localization.LocalizeString("Column", configurationKey, "Nazwa");
            colOpis.Caption = Cops.Localization.LocalizeString("Column", configurationKey, "Opis");
            colUseValue.Caption = Cops.Localization.LocalizeString("Column", configurationKey, "Use");
            colWartosc.Caption = Cops.Localization.LocalizeString("Column", configurationKey, "Wartosc");
        }

        void UserChangedValue(object ob, System.EventArgs args)
        {
            // Focus is moved to colNazwa before listeners are told which operator changed.
            TreeList.FocusedColumn = colNazwa;
            var wr = ob as ParEditWrapper;
            if (wr != null)
            {
                var handler = UserEdited;
                if (handler != null)
                    handler(this, new EventArgs<IParamOperator>(wr.Operator));
            }
        }
        #region make wrappers

        /// <summary>
        /// Returns null when the element is filtered out; callers skip nulls, so a filtered group
        /// drops its whole subtree. Every accepted operator is appended to ParamOperatorsList as a
        /// side effect, so calling this outside a load adds to the current list.
        /// </summary>
        public ParEditWrapper MakeWrapper(IParamElement pse)
        {
            // "Dev" alone, or ",Dev" after another entry, requires developer mode; the Dev test
            // runs first. Example: "Deployment,Dev" contains ",Dev", so only developer mode is
            // checked, while "Dev,Deployment" contains ",Deployment" but neither "Dev" alone nor
            // ",Dev", so deployment mode is checked. Anything else goes to
            // AppVarsAttribute.CheckFits.
            if (pse.AppVars != null)
            {
                if (pse.AppVars == "Dev" || pse.AppVars.Contains(",Dev"))
                {
                    if (!Cops.Core.IsDeveloperMode)
                        return null;
                }
                else if (pse.AppVars == "Deployment" || pse.AppVars.Contains(",Deployment"))
                {
                    if (!Cops.Core.IsDeploymentMode)
                        return null;
                }
                else if (!Interfaces.AppVarsAttribute.CheckFits(pse.AppVars))
                    return null;
            }
            // Comma-separated names; the first functionality whose effective status is No excludes
            // the element and the rest are not queried.
            if (pse.Functionalities != null)
            {
                bool exclude = false;
                foreach (string ff in pse.Functionalities.Split(','))
                {
                    IFunctionalityState fs = fser.Reference.GetFunctionalityState(ff);
                    if (fs.Effective == FunctionalityStatus.No)
                    {
                        exclude = true;
                        break;
                    }
                }
                if (exclude)
                {
                    return null;
                }
            }
            ParEditWrapper wrapper = null;
            //if it is simple parameter
            IParamOperator par = pse as IParamOperator;
            if (par != null)
            {
                wrapper = new ParEditWrapper() { ConfigurationKey = this.ConfigurationKey, Operator = par };
                // The editor is built before the permission check so ReadOnly can be set on it;
                // MakeRepositoryItem also registers it with the tree.
                wrapper.Editor = MakeRepositoryItem(wrapper);
                if (par.PermissionsForUpdate != null)
                {
                    // Without update permission the editor becomes read-only, and an autocomplete
                    // editor is also marked Disabled with every button disabled.
                    if (!Cops.Permissions.CanAccess(par.PermissionsForUpdate).Can)
                    {
                        wrapper.Editor.ReadOnly = true;
                        var ac = wrapper.Editor as AutoCompleteRepositoryItem;
                        if (ac != null)
                        {
                            ac.Disabled = true;
                            if (ac != null)
                            {
                                foreach (EditorButton b in ac.Buttons)
                                {
                                    b.Enabled = false;
                                }
                            }
                        }

                    }
                }
                // The operator is added before its children are wrapped, so the list is in
                // depth-first pre-order; ExecThis takes the first operator with a matching name in
                // this order.
                ParamOperatorsList.Add(par);
                wrapper.UserEdited += UserChangedValue;
                // For a GroupParamOperator the wrapper built above is replaced below; the
                // replacement carries only the group name, the configuration key and the filtered
                // children, with no editor and no UserEdited handler.
                var gPar = par as GroupParamOperator;
                if (gPar != null)
                {
                    // Children are wrapped recursively; null results (filtered children) are not
                    // added to childStructure.
                    IEnumerable children = gPar.GetChildren();
                    ParamsTreeStructure childStructure = new ParamsTreeStructure();
                    if (children != null)
                    {
                        foreach (var obj in children)
                        {
                            var kid = (IParamElement)obj;
                            var wr = MakeWrapper(kid);
                            if (wr != null) childStructure.Add(wr);
                        }
                    }
                    // The row shows a new GroupParamOperator built from the filtered children; the
                    // original group operator stays in ParamOperatorsList, so its triggers still
                    // run.
                    wrapper = new ParEditWrapper()
                    {
                        Operator = new GroupParamOperator()
                        {
                            Children = childStructure,
                            Name = gPar.Name
                        },
                        ConfigurationKey = ConfigurationKey
                    };
                }

            }
            else //if it is a group
            {
                // Elements that are not operators are treated as ParamGroupElement; their wrapper
                // has no configuration key or editor, and nothing from this branch is added to
                // ParamOperatorsList.
                var grp = pse as ParamGroupElement;
                ParamsTreeStructure childStructure = new ParamsTreeStructure();
                if (grp.Children != null)
                {
                    foreach (var obj in grp.Children)
                    {
                        var kid = obj;
                        var wr = MakeWrapper(kid);
                        if (wr != null) childStructure.Add(wr);
                    }
                }
                wrapper = new ParEditWrapper()
                {
                    Operator = new GroupParamOperator()
                    {
                        Children = childStructure,
                        Name = grp.Name
                    }
                };
            }
            return wrapper;
        }

        #endregion

        /// <summary>
        /// Flat list of every operator accepted by MakeWrapper during the current load; trigger
        /// actions look up their targets here by name.
        /// </summary>
        public List<IParamOperator> ParamOperatorsList { get; private set; }

        /// <summary>
        /// Rebuilds the tree from an enumerable of IParamElement. The old operators are
        /// unsubscribed before the list is cleared; without that, operators from an earlier load
        /// would keep calling par_PropertyChanged.
        /// </summary>
        public void SetSourceStructured(object structure)
        {
            foreach (var po in ParamOperatorsList)
            {
                INotifyPropertyChanged notifyPo = po as INotifyPropertyChanged;
                if (notifyPo != null)
                    notifyPo.PropertyChanged -= par_PropertyChanged;
            }
            ParamOperatorsList.Clear();
            AssignStructureToTree(structure);
            AssignStructureToVerticalGrid(structure);
        }

        private void AssignStructureToVerticalGrid(object structure)
        {

        }

        /// <summary>
        /// Only IParamElement items that pass MakeWrapper become root rows. A null or
        /// non-enumerable structure makes the foreach throw a NullReferenceException.
        /// </summary>
        private void AssignStructureToTree(object structure)
        {
            ParamsTreeStructure pts = new ParamsTreeStructure();
            foreach (var obj in structure as IEnumerable)
            {
                var par = obj as IParamElement;
                ParEditWrapper wrapper = null;
                if (par != null)
                {
                    wrapper = MakeWrapper(par);
                }

                if (wrapper != null) pts.Add(wrapper);
            }

            TreeList.DataSource = pts;
            // The image list is emptied and resized to the scaled 16-pixel size before MakeImages
            // refills it, so image indexes restart at 0 for each load.
            imageCollection.Images.Clear();
            int imageSize = UiHelper.ScaleImage(16);
            this.imageCollection.ImageSize = new System.Drawing.Size(imageSize, imageSize);
            TreeList.ExpandAll();
            // Images are built one deferred step after the data source is assigned, and the tree
            // is refreshed one further step later.
            Sync.SynchronizeDelayed(0, new System.Action(() =>
            {
                MakeImages(this.TreeList.Nodes);
                Sync.SynchronizeDelayed(0, new System.Action(() =>
                {
                    this.TreeList.Refresh();
                }));
            }));

            // Triggers run after the data source is assigned. ParamOperatorsList holds only the
            // operators of the current load.
            AssignTriggerLogic();
        }

        /// <summary>
        /// Subscribes every notifying operator, then replays a "Value" change for each so triggers
        /// match the loaded values. Subscribing first lets values set by trigger actions during the
        /// replay reach par_PropertyChanged too, if the operator raises PropertyChanged for them.
        /// Example: A has a Case Value="True" that sets B's Visible to false; loading A as true
        /// hides B.
        /// </summary>
        private void AssignTriggerLogic()
        {
            foreach (var po in ParamOperatorsList)
            {
                INotifyPropertyChanged notifyPo = po as INotifyPropertyChanged;
                if (notifyPo != null)
                    notifyPo.PropertyChanged += par_PropertyChanged;
            }

            foreach (var po in ParamOperatorsList)
            {
                INotifyPropertyChanged notifyPo = po as INotifyPropertyChanged;
                if (notifyPo != null)
                    par_PropertyChanged(notifyPo, new System.ComponentModel.PropertyChangedEventArgs("Value"));
            }
        }

        /// <summary>
        /// Created on first use with latency 100; many trigger runs may call Schedule, and the
        /// action refreshes only if triggersExecuted was set.
        /// </summary>
        private LatencyController lcRefresh
        {
            get
            {
                if (_lcRefresh == null)
                {
                    _lcRefresh = new LatencyController()
                    {
                        ToExecute = () =>
                        {
                            if (triggersExecuted)
                            {
                                RefreshData();
                                triggersExecuted = false;
                            }
                        },
                        Latency = 100
                    };

                }
                return _lcRefresh;
            }
        }

        /// <summary>
        /// Operators without a ConfigurationNode are ignored. With one, any Triggers child is run,
        /// and a refresh is scheduled even when there are no triggers; the scheduled action skips
        /// the refresh unless an action ran.
        /// </summary>
        private void par_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {   //This method runs whenever Any OBSERVABLE/NOTIFY OBJ properties has changed
            //It executes all the way from here and leads to changing values and visibility of other components.
            if (IsDisposed) return;
            var po = sender as IParamOperator;
            if (po.ConfigurationNode != null)
            {
                var triggers = XmlHelper.GetChildWithName(po.ConfigurationNode, "Triggers");
                if (triggers != null)
                {
                    // The new value is read back from the operator by the changed property's name
                    // rather than taken from the event.
                    ExecTriggers(po, triggers, ParamOperatorsList, e.PropertyName, po.GetPropertyValue(e.PropertyName));
                }
                lcRefresh.Schedule();
            }
        }

        /// <summary>
        /// Compares the value as a string: null becomes "~null", so Case Value="~null" matches a
        /// null value. A Case without Property matches only "Value" changes. Example: a bool true
        /// gives "True", so Value="True" matches and Value="true" does not. Every matching Case
        /// runs, and every Default runs whether or not a Case matched.
        /// </summary>
        private void ExecTriggers(IParamOperator po, System.Xml.XmlNode triggersNode, System.Collections.Generic.List<IParamOperator> ParamOperatorsList, string propertyName, object propertyValue)
        {
            var value = "~null";
            if (propertyValue != null) value = propertyValue.ToString();
            foreach (System.Xml.XmlElement elem in triggersNode.ChildNodes)
            {
                if (elem.Name == "Switch")
                {
                    foreach (System.Xml.XmlElement selem in elem)
                    {
                        if (selem.Name == "Case")
                        {
                            var prop = XmlHelper.GetAttributeValue(selem, "Property", false);
                            var val = XmlHelper.GetAttributeValue(selem, "Value", true);
                            if ((prop == propertyName || prop == null && propertyName == "Value") && value == val)
                            {
                                ExecThis(ParamOperatorsList, selem);
                            }
                        }
                        else if (selem.Name == "Default")
                        {
                            ExecThis(ParamOperatorsList, selem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only SetPropertyValue children act. The target is the first operator in
        /// ParamOperatorsList with that Name; an unknown name is ignored and does not set
        /// triggersExecuted.
        /// </summary>
        private void ExecThis(List<IParamOperator> ParamOperatorsList, System.Xml.XmlElement elem)
        {
            foreach (System.Xml.XmlElement selem in elem.ChildNodes)
            {
                if (selem.Name == "SetPropertyValue")
                {
                    string paramName = XmlHelper.GetAttributeValue(selem, "Parameter", true);
                    var propName = XmlHelper.GetAttributeValue(selem, "Property", true);
                    var value = XmlHelper.GetAttributeValue(selem, "Value", true);
                    var po = ParamOperatorsList.FirstOrDefault(p => p.Name == paramName);
                    if (po != null)
                    {
                        SetObjectPropertyValueStr(po, propName, value);
                        triggersExecuted = true;
                    }
                }
            }
        }

        /// <summary>
        /// Visible and Enabled go through bool.Parse, which accepts "true" or "false" in any case
        /// and throws FormatException otherwise. Value is passed to DeserializeValue, and other
        /// property names are ignored.
        /// </summary>
        private void SetObjectPropertyValueStr(IParamOperator lpo, string propName, string value)
        {
            if (propName == "Visible")
            {
                lpo.Visible = bool.Parse(value);
            }
            else if (propName == "Enabled")
            {
                lpo.Enabled = bool.Parse(value);
            }
            else if (propName == "Value")
            {
                lpo.DeserializeValue(value);
            }
        }

        /// <summary>
        /// Each row stores its wrapper in colObiekt, which is bound to the "Wrapper" field and
        /// never made visible; the cast throws if that cell holds another type.
        /// </summary>
        public ParEditWrapper GetWrapper(TreeListNode node)
        {
            if (colObiekt == null)
                return null;
            else
                return (ParEditWrapper)node.GetValue(colObiekt);
        }

        /// <summary>
        /// Each node with an image appends it and takes the new last index, so indexes follow
        /// depth-first visit order. Example: the first node with an image gets 0 and the next gets
        /// 1; nodes without an image get -1. The index is also stored on the wrapper for
        /// RefreshImageIndexes.
        /// </summary>
        private void MakeImages(TreeListNodes treeListNodes)
        {
            foreach (TreeListNode node in treeListNodes)
            {
                ParEditWrapper parWrapper = GetWrapper(node);
                var img = parWrapper.Image;
                if (img != null)
                {
                    imageCollection.Images.Add(img);

                    //physical image index
                    int pii = imageCollection.Images.Count - 1;
                    node.ImageIndex = pii;
                    //If following line is missing the selected rows has not images
                    node.SelectImageIndex = pii;
                    //If following line is missing the images are not displayed ! why?
                    parWrapper.ImageIndex = pii;
                }
                else
                {
                    node.ImageIndex = -1;
                    node.SelectImageIndex = -1;
                    parWrapper.ImageIndex = -1;
                }
                if (node.HasChildren)
                {
                    MakeImages(node.Nodes);
                }
            }
        }
        /// <summary>
        /// Applies the index saved on each wrapper to the rows recreated by RefreshDataSource;
        /// child nodes go through MakeImages, which appends images and assigns new indexes.
        /// </summary>
        private void RefreshImageIndexes(TreeListNodes treeListNodes)
        {
            foreach (TreeListNode node in treeListNodes)
            {
                ParEditWrapper parWrapper = GetWrapper(node);
                var img = parWrapper.Image;
                if (img != null)
                {
                    imageCollection.Images.Add(img);
                    node.ImageIndex = parWrapper.ImageIndex;
                    node.SelectImageIndex = parWrapper.ImageIndex;
                }
                else
                {
                    node.ImageIndex = -1;
                    node.SelectImageIndex = -1;
                }
                if (node.HasChildren)
                {
                    MakeImages(node.Nodes);
                }
            }
        }

        /// <summary>
        /// Created once from the appearance of the first caller and reused on every later call.
        /// </summary>
        private Font GetGroupFont(CustomDrawNodeCellEventArgs e)
        {
            if (groupFont == null)
            {
                groupFont = new Font(e.Appearance.Font, FontStyle.Bold);
            }
            return groupFont;
        }

        #region Tree drawing

        /// <summary>
        /// Paints top-level group rows as one full-width button and suppresses their other cells.
        /// It then applies styles in order: required, disabled, UseValue, permission and
        /// DisableUserModify, with highlight and hover colours last so they override the others.
        /// </summary>
        private void TreeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            ParEditWrapper wrapper = GetWrapper(e.Node);
            if (wrapper == null) return;

            if (wrapper.Operator is GroupParamOperator)
            {
                if (e.Column != colNazwa)
                {
                    e.Handled = true;
                    return;
                }
                // Nested group rows draw only their name cell, grey when not focused; they skip
                // the styling below.
                if (e.Node.ParentNode != null)
                {
                    if (!e.Focused)
                        e.Appearance.BackColor = System.Drawing.Color.LightGray;
                    return;
                }
                ObjectPainter p = DevExpress.Utils.Drawing.ButtonHelper.GetPainter(BorderStyles.Office2003);
                DevExpress.Utils.Drawing.ObjectInfoArgs arg = e.ObjectArgs;
                // The bounds are widened to the control's width so the button drawn from the name
                // cell covers the whole row.
                arg.Bounds = new System.Drawing.Rectangle(e.ObjectArgs.Bounds.Left, e.ObjectArgs.Bounds.Top, this.Width, e.ObjectArgs.Bounds.Height);
                if (e.Node == TreeList.FocusedNode)
                {
                    e.ObjectArgs.State = DevExpress.Utils.Drawing.ObjectState.Selected;
                    e.Appearance.BackColor = SystemColors.WindowText;
                }
                p.DrawObject(arg);

                // The caption is drawn by hand, inset 2 pixels from the left and 1 from the top,
                // because Handled stops the default text.
                e.Graphics.DrawString(e.CellText, this.Font, e.Cache.GetSolidBrush(SystemColors.WindowText), new PointF() { X = arg.Bounds.Left + 2, Y = arg.Bounds.Top + 1 });
                e.Handled = true;
            }


            if (wrapper.Operator.IsRequired)
            {
                e.Appearance.ForeColor = System.Drawing.Color.DarkRed;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }

            if (!wrapper.Operator.Enabled)
            {
                e.Appearance.ForeColor = Color.DarkGray;
            }

            if (wrapper.Operator.UseValue)
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);

            if (e.Node != TreeList.FocusedNode && wrapper.Operator.PermissionsForUpdate != null)
            {
                if (!Cops.Permissions.CanAccess(wrapper.Operator.PermissionsForUpdate).Can)
                    e.Appearance.BackColor = Color.AntiqueWhite;
            }
            if (e.Node != TreeList.FocusedNode && wrapper.Operator.DisableUserModify)
            {
                e.Appearance.ForeColor = Color.DarkGray;
            }
            // Coral (highlightNode) wins over hover. Otherwise an unfocused cell under lastHit
            // turns Azure after saving its colour. A cell still showing Azure or Coral from an
            // earlier paint gets lastBackColor back. Example: a cell leaves hover and is repainted
            // Azure → restored to the saved colour.
            if (e.Node != null && e.Node == highlightNode)
                e.Appearance.BackColor = Color.Coral;
            else if (lastHit != null && lastHit.Column == e.Column && lastHit.Node == e.Node && e.Node != TreeList.FocusedNode)
            {
                lastBackColor = e.Appearance.BackColor;
                e.Appearance.BackColor = Color.Azure;
            }
            else if (e.Appearance.BackColor == Color.Azure || e.Appearance.BackColor == Color.Coral)
                e.Appearance.BackColor = lastBackColor;

            // Handled with no drawing hides the check box for an operator that has no value and
            // does not allow use without one; TreeList_ShowingEditor blocks editing the same cell.
            if (e.Column == colUseValue && !wrapper.Operator.HasValue && !wrapper.Operator.AllowUseWhenValueNull)
                e.Handled = true;

            // Print found marks
            if (wrapper != null)
            {
                // Marks name cells matching the last full search with a 10-pixel purple bar at the
                // row's left edge.
                if (e.Column == colNazwa && !lastItemName.IsNullOrEmpty())
                {
                    if (IsNodeFoundWithSearch(wrapper, lastItemName))
                    {
                        e.Cache.FillRectangle(Brushes.Purple, new Rectangle(0, e.Bounds.Top, 10, e.Bounds.Height));
                    }
                }
            }
        }

        private void TreeList_GetNodeDisplayValue(object sender, GetNodeDisplayValueEventArgs e)
        {
        }

        private ParEditWrapper GetCurrentWrapper()
        {
            return GetWrapper(TreeList.FocusedNode);
        }

        /// <summary>
        /// Cancels editing for disabled operators and DisableUserModify operators, and for the
        /// UseValue cell of an operator that has no value and does not allow use without one.
        /// </summary>
        private void TreeList_ShowingEditor(object sender, CancelEventArgs e)
        {
            var wrapper = GetCurrentWrapper();
            if (!wrapper.Operator.Enabled)
                e.Cancel = true;
            if (wrapper.Operator.DisableUserModify)
                e.Cancel = true;
            if (TreeList.FocusedColumn == colUseValue)
            {
                if (wrapper != null)
                {
                    if (!wrapper.Operator.HasValue && !wrapper.Operator.AllowUseWhenValueNull)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Only the value column takes its editor from the wrapper; other columns keep their column
        /// editors, such as repositoryItemCheckEdit1 for colUseValue.
        /// </summary>
        private void TreeList_CustomNodeCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e)
        {
            if (e.Column == colWartosc)
            {
                if (e.Node == null)
                    return;
                ParEditWrapper wrapper = GetWrapper(e.Node);
                if (wrapper == null) return;

                hintProviders[e.Node] = wrapper.HintProvider;

                e.RepositoryItem = wrapper.Editor;

            }
        }

        #region RepositoryItemMaker 
        /// <summary>
        /// ParamEditorsMaker builds the editor. On the first value change the operator's
        /// ConfigurationNode is scanned once for a ParamValue named ChangeValueLocalizationKey, and
        /// the last match wins. From then on each change shows a message box with that key's
        /// InformationText. firstChange and lk are captured per editor.
        /// </summary>
        private RepositoryItem MakeRepositoryItem(ParEditWrapper wrapper)
        {
            RepositoryItem repItem = null;
            var par = wrapper.Operator;
            repItem = ParamEditorsMaker.Make(wrapper, this, Scope);
            bool firstChange = true;
            string lk = null;
            if (repItem != null)
                repItem.EditValueChanged += delegate(object o, System.EventArgs e)
                {
                    if (firstChange)
                    {
                        firstChange = false;
                        if (par.ConfigurationNode != null && par.ConfigurationNode.HasChildNodes)
                        {
                            foreach (System.Xml.XmlNode n in par.ConfigurationNode)
                            {
                                if (n.Name == "ParamValue" && XmlHelper.GetAttributeValue(n, "Name", true) == "ChangeValueLocalizationKey")
                                {
                                    lk = XmlHelper.GetAttributeValue(n, "Value", true);
                                }
                            }
                        }
                    }
                    if (lk != null)
                    {
                        var m = new MsgBox() { MessageText = Cops.Localization.LocalizeString("InformationText", lk) };
                        m.Show();
                    }
                };
            // Each new editor is appended to TreeList.RepositoryItems.
            if (repItem != null)
                this.TreeList.RepositoryItems.Add(repItem);
            return repItem;
        }
        #endregion
        #endregion

        #region IParentOperations Members
        /// <summary>
        /// Returns a new list holding only the tree on each call.
        /// </summary>
        public ICollection<System.Windows.Forms.Control> ConfigurableControls
        {
            get { return new List<System.Windows.Forms.Control>() { TreeList }; }
        }

        ParEditWrapper IParentOperations.GetCurrentWrapper()
        {
            return GetWrapper(TreeList.FocusedNode);
        }

        void IParentOperations.ShowEditor()
        {
            TreeList.ShowEditor();
        }

        /// <summary>
        /// Closes an open popup before closing the editor, then refreshes so the row shows the
        /// committed value.
        /// </summary>
        void IParentOperations.CloseEditor()
        {
            if (TreeList.ActiveEditor is PopupContainerEdit)
            {
                (TreeList.ActiveEditor as PopupContainerEdit).ClosePopup();
            }
            TreeList.CloseEditor();
            RefreshData();
        }
        #endregion

        /// <summary>
        /// BeginUpdate/EndUpdate batch the data reload and image reassignment into one redraw;
        /// wasRD records that a refresh has happened.
        /// </summary>
        public void RefreshData()
        {
            TreeList.BeginUpdate();
            TreeList.RefreshDataSource();
            RefreshImageIndexes(TreeList.Nodes);
            TreeList.EndUpdate();
            wasRD = true;
        }

        private bool wasRD = false;
        bool firstPaint = true;
        /// <summary>
        /// On the first paint only, if RefreshData ran before the control was ever painted, another
        /// refresh is queued through Sync.SyncDelayed; later paints skip the check.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (firstPaint)
            {
                firstPaint = false;
                if (wasRD)
                {
                    Sync.SyncDelayed = () => RefreshData();
                }
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// Returns null when no node is focused or the focused row has no wrapper.
        /// </summary>
        public IParamOperator GetFocusedOperator()
        {
            if (TreeList.FocusedNode == null)
                return null;
            var wrapper = GetCurrentWrapper();
            if (wrapper == null)
                return null;
            return wrapper.Operator;
        }

        /// <summary>
        /// Tries the select emenent with name.
        /// </summary>
        /// <param name="itemName">Name of the item.</param>
        /// <param name="keepHighlight">if set to <c>true</c> [keep highlight].</param>
        /// <returns></returns>
        public bool TrySelectEmenentWithName(string itemName, bool keepHighlight)
        {
            // Exact-name search from the roots; a found node becomes highlightNode, so it stays
            // Coral while other rows take focus.
            var treeNode = TryFindEmenentWithName(TreeList.Nodes, itemName, SearchMode.ExactName, CrawlMode.FromStart);
            if (treeNode != null)
            {
                highlightNode = treeNode;
                TreeList.FocusedNode = treeNode;
                return true;
            }
            else return false;
        }

        /// <summary>
        /// FullSearch also records itemName so matching name cells get the purple mark; ExactName
        /// leaves the previous lastItemName in place.
        /// </summary>
        public bool TrySelectEmenentWithName(string itemName, SearchMode searchMode, CrawlMode crawlMode)
        {
            if (searchMode == SearchMode.FullSearch)
            {
                lastItemName = itemName;
            }
            var treeNode = TryFindEmenentWithName(itemName, searchMode, crawlMode);
            if (treeNode != null)
            {
                TreeList.FocusedNode = treeNode;
                return true;
            }
            else return false;
        }

        public TreeListNode TryFindEmenentWithName(string itemName)
        {
            return TryFindEmenentWithName(TreeList.Nodes, itemName, SearchMode.ExactName, CrawlMode.FromStart);
        }

        /// <summary>
        /// FromStart searches depth-first from the roots. The relative modes hand the tree and
        /// wrapper column to ParamsTreeFullSeach, RelativeDown calling FindNext and RelativeUp
        /// FindPrev; searchMode is not passed to them.
        /// </summary>
        public TreeListNode TryFindEmenentWithName(string itemName, SearchMode searchMode, CrawlMode crawlMode)
        {
            if (crawlMode == CrawlMode.FromStart)
            {
                return TryFindEmenentWithName(TreeList.Nodes, itemName, searchMode, crawlMode);
            }
            else
            {
                ParamsTreeFullSeach s = new ParamsTreeFullSeach();
                s.treeList = this.TreeList;
                s.objectColumn = colObiekt;
                if (crawlMode == CrawlMode.RelativeDown)
                    return s.FindNext(itemName);
                else
                    return s.FindPrev(itemName);
            }
        }

        /// <summary>
        /// Depth-first pre-order: a node is tested before its children and the first match is
        /// returned. A node without a wrapper is skipped together with its subtree. Example:
        /// searching for "B" under root A checks A, then descends and returns B.
        /// </summary>
        private TreeListNode TryFindEmenentWithName(TreeListNodes treeListNodes, string itemName, SearchMode searchMode, CrawlMode crawlMode)
        {
            TreeListNode treeNodeResult = null;
            foreach (TreeListNode node in treeListNodes)
            {
                ParEditWrapper wrapper = GetWrapper(node);
                if (wrapper != null)
                {
                    if (searchMode == SearchMode.ExactName)
                    {
                        if (wrapper.Operator.Name == itemName)
                        {
                            return node;
                        }
                    }
                    if (searchMode == SearchMode.FullSearch)
                    {
                        if (IsNodeFoundWithSearch(wrapper, itemName))
                        {
                            return node;
                        }
                    }

                    if (node.HasChildren)
                    {
                        treeNodeResult = TryFindEmenentWithName(node.Nodes, itemName, searchMode, crawlMode);
                        if (treeNodeResult != null)
                            return treeNodeResult;
                    }
                }
            }
            return treeNodeResult;
        }

        /// <summary>
        /// Only the display string is lower-cased before the Contains test; example: itemName "abc"
        /// matches the display string "xABCx".
        /// </summary>
        private bool IsNodeFoundWithSearch(ParEditWrapper wrapper, string itemName)
        {
            return wrapper.DisplayString.ToLower().Contains(itemName);
        }

        public enum SearchMode { ExactName, FullSearch }
        public enum CrawlMode { FromStart, RelativeDown, RelativeUp }

        private void TreeList_CustomDrawNodeImages(object sender, CustomDrawNodeImagesEventArgs e)
        {
        }

        /// <summary>
        /// Closes the editor and clears focus now, then refocuses the node in a deferred step if
        /// the tree has not been disposed.
        /// </summary>
        private void ScheduleSelectNode(TreeListNode node)
        {
            TreeList.CloseEditor();
            TreeList.FocusedNode = null;
            Sync.SyncDelayed = () => { if (!TreeList.IsDisposed) TreeList.FocusedNode = node; };
        }

        /// <summary>
        /// Hovering the value cell of another row moves focus there unless a visible editor is
        /// open. Name and value cells then schedule a hint, while other areas hide it. The early
        /// returns for an unchanged hint also skip the lastHit update at the end.
        /// </summary>
        private void TreeList_MouseMove(object sender, MouseEventArgs e)
        {
            #region Select editor
            TreeListHitInfo hitInfo = TreeList.CalcHitInfo(e.Location);
            if (hitInfo.Node != null && hitInfo.Node != TreeList.FocusedNode && hitInfo.Column == colWartosc)
            {
                if (TreeList.ActiveEditor != null && TreeList.ActiveEditor.Visible)
                {

                }
                else TreeList.FocusedNode = hitInfo.Node;
            }
            #endregion
            if ((hitInfo.Column == colNazwa || hitInfo.Column==colWartosc) && hitInfo.Node!=null)
            {
                var wrapper = GetWrapper(hitInfo.Node);
                if (wrapper != null)
                {
                    ParEditWrapper parWrapper = wrapper;

                    ICustomHintProvider provider;
                    hintProviders.TryGetValue(hitInfo.Node, out provider);
                    HintSettings customHint = null;
                    // Custom hints come only from the value column and only for nodes whose editor
                    // was already requested; a hint with the same text and image as the last one
                    // is not rescheduled.
                    if (provider != null && hitInfo.Column==colWartosc)
                    {
                        customHint = provider.GetCustomHint(hitInfo.Bounds, hitInfo.MousePoint);
                        if (lastTipObject is HintSettings && customHint != null)
                        {
                            var lastHintSettings = lastTipObject as HintSettings;
                            if (lastHintSettings.ContentText == customHint.ContentText && lastHintSettings.ContentImage == customHint.ContentImage)
                                return; // nothing changed so no need to redraw
                        }
                    }

                    if (customHint == null)
                    {
                        if (lastTipObject == parWrapper) return; // nothing changed so no need to redraw
                        lastTipObject = parWrapper;
                    }
                    else
                    {
                        lastTipObject = customHint;
                    }

                    // Any shown hint is hidden before a new one is scheduled, and the scheduled
                    // hint is built from the custom hint or from the wrapper.
                    HideHint();
                    MakeHintLatencyController();
                    if (customHint != null)
                    {
                        hintLatencyController.ContextObject = customHint;
                    }
                    else hintLatencyController.ContextObject = parWrapper;
                    hintLatencyController.Schedule();
                }
                else
                {
                    lastTipObject = null;
                    HideHint();
                }
            }
            else
            {
                HideHint();
                lastTipObject = null;
            }

            // When the hovered cell changes, both the old and the new cell are invalidated so the
            // Azure hover colour moves with the mouse.
            if (lastHit == null || lastHit.Column != hitInfo.Column || lastHit.Node != hitInfo.Node)
            {
                if (lastHit != null)
                    this.TreeList.InvalidateCell(lastHit.Node, lastHit.Column);
                this.TreeList.InvalidateCell(hitInfo.Node, hitInfo.Column);
            }
            lastHit = hitInfo;
        }

        /// <summary>
        /// What the current or pending hint was built from, either a wrapper or a HintSettings;
        /// cleared when the mouse leaves the cells.
        /// </summary>
        object lastTipObject = null;

        /// <summary>
        /// Created once. When it fires it recomputes the hit at the current cursor and shows the
        /// hint only if the cursor is still over lastHit's cell, then starts the 5000 auto-hide.
        /// </summary>
        private void MakeHintLatencyController()
        {
            if (hintLatencyController == null)
            {
                hintLatencyController = new LatencyController() { Latency = 200 };
                hintLatencyController.ToExecute = () =>
                {
                    if (IsDisposed) return;
                    TreeListHitInfo hitInfo = TreeList.CalcHitInfo(TreeList.PointToClient(Cursor.Position));
                    if (hitInfo.Column == lastHit.Column && hitInfo.Node == lastHit.Node && hitInfo.Column != null && hitInfo.Node != null)
                    {
                        ToolTipControllerShowEventArgs ee = new ToolTipControllerShowEventArgs(TreeList, null, null, null, ToolTipLocation.RightBottom, false, true, 10, ToolTipIconType.None, ToolTipIconSize.Small, null, -1, null, null);
                        if (hintLatencyController.ContextObject != null)
                        {
                            if (hintLatencyController.ContextObject is HintSettings)
                            {
                                ee.SuperTip = SuperTipHelper.MakeSuperToolTip((HintSettings)hintLatencyController.ContextObject);
                            }
                            else ee.SuperTip = MakeSuperToolTip(hintLatencyController.ContextObject as ParEditWrapper);

                            toolTipController1.ShowHint(
                                ee,
                                Cursor.Position);
                            ScheduleHideHint();
                        }
                    }
                };
            }
        }


        /// <summary>
        /// Hides the hint and cancels a pending auto-hide.
        /// </summary>
        private void HideHint()
        {
            toolTipController1.HideHint();
            if (hideHintController != null)
                hideHintController.CancelSchedule();
        }

        private void ScheduleHideHint()
        {
            if (hideHintController == null)
            {
                hideHintController = new LatencyController()
                {
                    Latency = 5000,
                    ToExecute = () =>
                    {
                        toolTipController1.HideHint();
                    }
                };
            }
            hideHintController.Schedule();
        }

        /// <summary>
        /// Header: the operator image scaled from 32 and the display string. Content: the
        /// description, then "\r\n" and the localized value label with the value. The value is left
        /// out when OperatorParams is null or contains IsPassword. Example: description "Limit" and
        /// value "10" give "Limit\r\n&lt;label&gt;: 10". A missing update permission adds a footer,
        /// and with a debugger or dev settings the operator Name is appended.
        /// </summary>
        private SuperToolTip MakeSuperToolTip(ParEditWrapper wr)
        {
            HintSettings set = new HintSettings();
            int size = Client.Helpers.UiHelper.ScaleImage(32);
            if (wr.Operator.ImageName != null) set.HeaderImage = Cops.Ui.GetSizedImage(wr.Operator.ImageName, size);
            set.HeaderText = wr.DisplayString;
            string contexttext;
            contexttext = (wr.Description);
            if (!contexttext.IsNullOrEmpty()) set.ContentText = contexttext;
            if (!wr.Operator.ValueString.IsNullOrEmpty())
            {
                if (wr.Operator != null && wr.Operator.OperatorParams!=null && !wr.Operator.OperatorParams.ContainsKey("IsPassword"))
                {
                    string valueText = wr.Operator.ValueStringForDocuments;
                    // The document value string is preferred; the plain ValueString is used when
                    // it is empty.
                    if (valueText.IsNullOrEmpty()) valueText = wr.Operator.ValueString;
                    if (!set.ContentText.IsNullOrEmpty()) set.ContentText += "\r\n";
                    set.ContentText = set.ContentText + lkWartosc.Localize() + ": " + valueText;
                }
            }
            if (wr.Operator.HintImageName != null)
            {
                set.ContentImage = Cops.Ui.GetImage(wr.Operator.HintImageName);
            }
            if (wr.Operator.PermissionsForUpdate != null)
            {
                if (!Cops.Permissions.CanAccess(wr.Operator.PermissionsForUpdate).Can)
                {
                    set.FooterText = lkBrakUprawnien.Localize();
                }
            }
            if (System.Diagnostics.Debugger.IsAttached || Interfaces.Ops.DevSettings.Exists)
            {
                if (set.ContentText == null) set.ContentText = "";
                set.ContentText = set.ContentText + "\r\nName:" + wr.Operator.Name;
            }
            return SuperTipHelper.MakeSuperToolTip(set);
        }

        /// <summary>
        /// Footer text for parameters the user may not update; the PL property sets its text for
        /// that language.
        /// </summary>
        public static LocalizationKey lkBrakUprawnien = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.HTML, Key = "lkBrakUprawnienDoModyfikacjiParametru", PL = "Nie masz uprawnień do modyfikacji parametru" };
        /// <summary>
        /// Label placed before the value in hint content.
        /// </summary>
        public static LocalizationKey lkWartosc = new LocalizationKey("SELTENIX.Core.Controls") { PurposeEnum = LocalizationPurposeEnum.HTML, Key = "Wartosc", PL = "Wartość" };

        /// <summary>
        /// Repaints the last hovered cell and hides the hint; lastTipObject is reset so re-entering
        /// the same row schedules a hint again.
        /// </summary>
        private void TreeList_MouseLeave(object sender, System.EventArgs e)
        {
            if (lastHit != null)
            {
                this.TreeList.InvalidateCell(lastHit.Node, lastHit.Column);
            }
            HideHint();
            lastTipObject = null;
        }

        /// <summary>
        /// Row visibility follows the operator's Visible property, so a trigger setting Visible
        /// takes effect when the tree filters again; EnableFiltering is set in InitializeComponent.
        /// </summary>
        private void TreeList_FilterNode(object sender, FilterNodeEventArgs e)
        {
            var prw = GetWrapper(e.Node);
            if (prw != null && prw.Operator != null)
            {
                var po = prw.Operator;
                e.Node.Visible = po.Visible;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Disposes the designer components container, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer-built layout. colObiekt holds each row's wrapper and is never shown. Built-in
        /// tooltips are off (ShowToolTips false, controller inactive), so hints come from the
        /// MouseMove logic. repositoryItemCheckEdit1 serves both the IsRequired and UseValue
        /// columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colNazwa = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colOpis = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colWartosc = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colObiekt = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colIsRequired = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colUseValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.TreeList = new DevExpress.XtraTreeList.TreeList();
            this.imageCollection = new System.Windows.Forms.ImageList(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TreeList)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "DisplayString";
            this.colNazwa.MinWidth = 33;
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.OptionsColumn.AllowEdit = false;
            this.colNazwa.OptionsColumn.AllowFocus = false;
            this.colNazwa.OptionsColumn.AllowMove = false;
            this.colNazwa.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colNazwa.OptionsColumn.ReadOnly = true;
            this.colNazwa.OptionsColumn.ShowInCustomizationForm = false;
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            this.colNazwa.Width = 191;
            // 
            // colOpis
            // 
            this.colOpis.Caption = "Opis";
            this.colOpis.FieldName = "Description";
            this.colOpis.Name = "colOpis";
            this.colOpis.OptionsColumn.AllowEdit = false;
            this.colOpis.OptionsColumn.AllowFocus = false;
            this.colOpis.OptionsColumn.ReadOnly = true;
            this.colOpis.Visible = true;
            this.colOpis.VisibleIndex = 1;
            this.colOpis.Width = 104;
            // 
            // colWartosc
            // 
            this.colWartosc.AppearanceCell.BackColor = System.Drawing.Color.Gainsboro;
            this.colWartosc.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colWartosc.AppearanceCell.Options.UseBackColor = true;
            this.colWartosc.Caption = "Wartosc";
            this.colWartosc.FieldName = "Value";
            this.colWartosc.Name = "colWartosc";
            this.colWartosc.OptionsColumn.AllowSort = false;
            this.colWartosc.Visible = true;
            this.colWartosc.VisibleIndex = 2;
            this.colWartosc.Width = 84;
            // 
            // colObiekt
            // 
            this.colObiekt.Caption = "treeListColumn1";
            this.colObiekt.FieldName = "Wrapper";
            this.colObiekt.Name = "colObiekt";
            this.colObiekt.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colIsRequired
            // 
            this.colIsRequired.Caption = "Wymagana";
            this.colIsRequired.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsRequired.FieldName = "IsRequired";
            this.colIsRequired.Name = "colIsRequired";
            this.colIsRequired.OptionsColumn.AllowEdit = false;
            this.colIsRequired.OptionsColumn.ReadOnly = true;
            this.colIsRequired.Visible = true;
            this.colIsRequired.VisibleIndex = 3;
            // 
            // colUseValue
            // 
            this.colUseValue.Caption = "Użyj";
            this.colUseValue.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colUseValue.FieldName = "UseValue";
            this.colUseValue.Name = "colUseValue";
            this.colUseValue.Visible = true;
            this.colUseValue.VisibleIndex = 4;
            // 
            // TreeList
            // 
            this.TreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colNazwa,
            this.colOpis,
            this.colWartosc,
            this.colObiekt,
            this.colIsRequired,
            this.colUseValue});
            this.TreeList.DataSource = this.BindingSource;
            this.TreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeList.Location = new System.Drawing.Point(0, 0);
            this.TreeList.Name = "TreeList";
            this.TreeList.OptionsBehavior.AllowIncrementalSearch = true;
            this.TreeList.OptionsBehavior.EnableFiltering = true;
            this.TreeList.OptionsBehavior.ShowToolTips = false;
            this.TreeList.OptionsView.ShowButtons = false;
            this.TreeList.OptionsView.ShowHorzLines = false;
            this.TreeList.OptionsView.ShowIndicator = false;
            this.TreeList.OptionsView.ShowRoot = false;
            this.TreeList.OptionsView.ShowVertLines = false;
            this.TreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.TreeList.SelectImageList = this.imageCollection;
            this.TreeList.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowForFocusedRow;
            this.TreeList.Size = new System.Drawing.Size(783, 427);
            this.TreeList.TabIndex = 1;
            this.TreeList.ToolTipController = this.toolTipController1;
            this.TreeList.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.Percent50;
            this.TreeList.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.TreeList_CustomNodeCellEdit);
            this.TreeList.GetNodeDisplayValue += new DevExpress.XtraTreeList.GetNodeDisplayValueEventHandler(this.TreeList_GetNodeDisplayValue);
            this.TreeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.TreeList_CustomDrawNodeCell);
            this.TreeList.CustomDrawNodeImages += new DevExpress.XtraTreeList.CustomDrawNodeImagesEventHandler(this.TreeList_CustomDrawNodeImages);
            this.TreeList.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.TreeList_ShowingEditor);
            this.TreeList.FilterNode += new DevExpress.XtraTreeList.FilterNodeEventHandler(this.TreeList_FilterNode);
            this.TreeList.MouseLeave += new System.EventHandler(this.TreeList_MouseLeave);
            this.TreeList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TreeList_MouseMove);
            // 
            // imageCollection
            // 
            this.imageCollection.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageCollection.ImageSize = new System.Drawing.Size(16, 16);
            this.imageCollection.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // toolTipController1
            // 
            this.toolTipController1.Active = false;
            // 
            // ParamsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TreeList);
            this.Name = "ParamsControl";
            this.Size = new System.Drawing.Size(783, 427);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TreeList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
