/*
 * Shows three grids on one BindingSource: the system elements, and the Functionalities and
 * Permissions members of the current element. The constructor builds the presenter, hands it
 * autocomplete editors for the name columns and fills the status combo boxes with enum values.
 * BeforeShow binds the data and starts a timer that polls the focused window. Editors focused in
 * other scopes are collected in a list box, and double-clicking an entry filters the element grid
 * to it. Three lazily created currency providers expose the current row of each grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Controls.AutoComplete;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections;
using Csla;
using SELTENIX.Core.Client;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;


namespace SELTENIX.Core.Client.Forms
{
    [FormControl(Presenter=typeof(SystemElementsConfiguratorPresenter),
        Description="FormDescription", InputElements = "InputFormElements",
        Name = "SystemElementsConfigurator")]
    public partial class SystemElementsConfiguratorControl : UserControl, ITransferrableView
    {
        SystemElementsConfiguratorPresenter _presenter;

        public SystemElementsConfiguratorControl()
        {
            InitializeComponent();

            // Created after InitializeComponent because the following calls attach editors to
            // grids and columns made there.
            _presenter = new SystemElementsConfiguratorPresenter(this);

            // Each autocomplete editor goes into its grid's RepositoryItems before it becomes a
            // column editor, then is passed to the matching presenter Init call.
            AutoCompleteRepositoryItem repoItemAuto = new AutoCompleteRepositoryItem();
            gridFunctionalities.RepositoryItems.Add(repoItemAuto);
            colFuncName.ColumnEdit = repoItemAuto;
            _presenter.InitChooseFunctionality(repoItemAuto);


            repoItemAuto = new AutoCompleteRepositoryItem();
            gridPermissions.RepositoryItems.Add(repoItemAuto);
            colContextName.ColumnEdit = repoItemAuto;
            _presenter.InitChoosePermissionContext(repoItemAuto);

            repoItemAuto = new AutoCompleteRepositoryItem();
            gridPermissions.RepositoryItems.Add(repoItemAuto);
            colActionName.ColumnEdit = repoItemAuto;
            _presenter.InitChoosePermissionAction(repoItemAuto);

            repoItemAuto = new AutoCompleteRepositoryItem();
            gridPermissions.RepositoryItems.Add(repoItemAuto);
            colPPName.ColumnEdit = repoItemAuto;
            // The same Init call serves two columns: true for the ContextPropertyName column,
            // false for the PropertyName column below.
            _presenter.InitChoosePermissionPropertyName(repoItemAuto, true);

            repoItemAuto = new AutoCompleteRepositoryItem();
            gridPermissions.RepositoryItems.Add(repoItemAuto);
            colPropertyName.ColumnEdit = repoItemAuto;
            _presenter.InitChoosePermissionPropertyName(repoItemAuto, false);

            // The items are the boxed enum values themselves, so the cell value selected is the
            // enum and its ToString name is what is displayed.
            foreach (var o in Enum.GetValues(typeof(FunctionalityStatus))) 
            {
                object so = o;
                repositoryItemComboBox2.Items.Add(so);
            }


            // Feeds the ElementStatusWhenOff column of the functionalities grid; the permissions
            // grid's column of that name has no combo editor.
            foreach (var o in Enum.GetValues(typeof(SysElementStatusEnum)))
            {
                object so = o;
                repositoryItemComboBox1.Items.Add(so);
            }

            // Feeds the StatusWhenOff column of the system elements grid.
            foreach (var o in Enum.GetValues(typeof(SysElementStatusEnum)))
            {
                object so = o;
                repositoryItemComboBox3.Items.Add(so);
            }


        }

        /// <summary>
        /// No controls are offered for transfer.
        /// </summary>
        public IList<Control> TransferrableControls { get { return null; } }
        public IPresenter IPresenter { get { return _presenter; } }

        /// <summary>
        /// Each call subscribes another AfterRestoreLayout handler and starts another timer, so a
        /// second call doubles both.
        /// </summary>
        internal void BeforeShow(object data, Action afterRestoreAction)
        {
            gridViewSystemElements.AfterRestoreLayout += (o, e) => afterRestoreAction();
            AssignData(data);
            CreateWatcher();
        }

        private void CreateWatcher()
        {
            // Only entries that are FocusedElement instances trigger the filter.
            listBoxFocusedElements.DoubleClick += (o, e) =>
            {
                var item = listBoxFocusedElements.SelectedItem as FocusedElement;
                if (item != null) Filter(item.Kind, item.Group, item.Name);
            };
            // Runs on the UI thread at the default WinForms interval of 100 ms, and disposes
            // itself on the first tick after the control starts disposing.
            System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer();
            tm.Tick += (o, e) =>
            {
                if (this.Disposing || this.IsDisposed)
                {
                    tm.Dispose();
                }
                else CheckFocus();
            };
            tm.Enabled = true;
        }

        /// <summary>
        /// Records controls focused in other scopes; focus inside the presenter's own scope or
        /// outside any scope is ignored.
        /// </summary>
        private void CheckFocus()
        {
            Control focusedControl;
            // Maps the native focus handle to a WinForms control; if the interop call cannot load,
            // a helper lookup is used instead.
            try { focusedControl = Control.FromHandle(GetFocus()); }
            catch (TypeLoadException) { focusedControl = SELTENIX.Core.Client.WinHelpers.GetFocusedControl(); }
            if (focusedControl != null)
            {
                Scope sc = FindControlScope(focusedControl);
                if (sc == null) return;

                // The inner text box of an editor is swapped for its parent, so the editor's own
                // name or grid is recorded.
                if (focusedControl is DevExpress.XtraEditors.TextBoxMaskBox)
                {
                    focusedControl = focusedControl.Parent;
                }
                FocusedElement newItem = null;
                if (sc != _presenter.Scope)
                {
                    if (focusedControl is GridControl)
                    {
                        GridControl gc = focusedControl as GridControl;
                        GridView gv = gc.DefaultView as GridView;
                        if (gv != null)
                        {
                            var col = gv.FocusedColumn;
                            // With no focused column there is nothing to record for a grid.
                            if (col == null) return;
                            // Grid cells are keyed as "Col", with the grid and column names as
                            // group; for example "gridA/colB" with the field name as Name.
                            newItem = new FocusedElement()
                            {
                                FocObject = focusedControl,
                                Kind = "Col",
                                Group = gc.Name + "/" + col.Name,
                                Name = col.FieldName
                            };
                        }
                        else return;
                    }
                    else
                    {
                        //obicno
                        string key = null;
                        // Keeps the text after the last dot; "order.City" gives "City", and a name
                        // with no dot is kept whole.
                        string nm = focusedControl.Name;
                        int loc = nm.Length - 1;
                        for (int i = loc; i > -1; i--)
                        {
                            if (nm[i] == '.')
                            {
                                key = nm.Remove(0,i + 1);
                                break;
                            }
                        }
                        if (key == null) key = nm;

                        newItem = new FocusedElement()
                        {
                            FocObject = focusedControl,
                            Kind = "Ed",
                            Group = sc.ConfigurationName,
                            Name = key
                        };
                    }
                    // An entry with the same Kind, Group and Name is not added twice.
                    foreach (var item in listBoxFocusedElements.Items)
                    {
                        var test = item as FocusedElement;
                        if (test.Kind == newItem.Kind && test.Group == newItem.Group && test.Name == newItem.Name)
                            return;
                    }
                    listBoxFocusedElements.Items.Add(newItem);
                }
            }
        }

        [DllImport("user32.dll")]
        public static extern IntPtr GetFocus();

        /// <summary>
        /// Climbs parents recursively until an IScopeForm is found, returning null at the top of
        /// the chain.
        /// </summary>
        private Scope FindControlScope(Control ctrl)
        {
            if (ctrl is IScopeForm)
            {
                return (ctrl as IScopeForm).Scope;
            }
            else if (ctrl.Parent == null) return null;
            return FindControlScope(ctrl.Parent);
        }

        internal void AssignData(object data)
        {
            this.BindingSource.DataSource = data;
        }

        /// <summary>
        /// Created on first access and cached, as are the two providers below.
        /// </summary>
        ICurrencyProvider<PermissionAssociation> _PermissionAssociations;
        public ICurrencyProvider<PermissionAssociation> PermissionAssociations
        {
            get
            {
                if (_PermissionAssociations == null) _PermissionAssociations = new CurrentChildGridHelper<PermissionAssociation>(gridViewPermissions);
                return _PermissionAssociations;
            }
        }

        ICurrencyProvider<FunctionalityAssociation> _FunctionalityAssociations;
        public ICurrencyProvider<FunctionalityAssociation> FunctionalityAssociations
        {
            get
            {
                if (_FunctionalityAssociations == null) _FunctionalityAssociations = new CurrentChildGridHelper<FunctionalityAssociation>(gridViewFunctionalities);
                return _FunctionalityAssociations;
            }
        }

        ICurrencyProvider<SysElementEditableItem> _ElementySystemu;
        public ICurrencyProvider<SysElementEditableItem> ElementySystemu
        {
            get
            {
                if (_ElementySystemu == null) _ElementySystemu = new CurrentChildGridHelper<SysElementEditableItem>(gridViewSystemElements);
                return _ElementySystemu;
            }
        }

        /// <summary>
        /// The grid filter matches only Type and Name; the group is then found by walking the
        /// filtered rows.
        /// </summary>
        internal void Filter(string kind, string group, string key)
        {
            gridViewSystemElements.ActiveFilterString = "Type='"+kind+"' and Name = '"+key+"'";
            // Runs after a short delay, letting the new filter apply before rows are expanded and
            // walked.
            SELTENIX.Core.Interfaces.Sync.SynchronizeDelayed(20, () =>
                {
                    gridViewSystemElements.ExpandAllGroups();
                    // Starts from the focused row and moves forward until a row's Group equals
                    // group; group rows cast to null and are skipped. If no match is found, focus
                    // stays on the last row. Example: Kind "Ed", Group "Orders", Name "City"
                    // filters Type='Ed' and Name = 'City', then stops at the first row whose Group
                    // is "Orders".
                    while (true)
                    {
                        var finded = gridViewSystemElements.GetFocusedRow() as SysElementEditableItem;
                        if (finded != null)
                        {
                            if (finded.Group == group) break;
                        }
                        if (gridViewSystemElements.IsLastRow) return;
                        gridViewSystemElements.MoveNext();
                    }
                });
        }

        /// <summary>
        /// One entry in the focus list; ToString gives the list box text, such as "Ed/Orders/City".
        /// </summary>
        public class FocusedElement
        {
            public object FocObject;
            public string Kind;
            public string Group;
            public string Name;

            public override string ToString()
            {
                return Kind + "/" + Group + "/" + Name;
            }
        }
    }
}
