/*
 * Presenter for a system-element configurator view. It loads editable items from the system
 * elements service, hands them to the view, and filters the view to the element named in the
 * scope: a "Command" entry wins over an "Adapter" entry. A handler on the scope's element changes
 * reloads and refilters when a different adapter object arrives. Copy commands keep the current
 * permission or functionality association, and paste commands add a new association built from its
 * fields to the current element. The Init methods set up autocomplete editors; the action and
 * property-name editors rebuild their candidates before each query from the current association's
 * context or the element's default context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls;


namespace SELTENIX.Core.Client.Forms
{
    public class SystemElementsConfiguratorPresenter : IPresenter, IDisposable, IBreakPlaceContainer
    {
        #region Fields
        SystemElementsConfiguratorControl _view = null;
        /// <summary>
        /// Last adapter applied to the view; the Changed handler compares against it by reference,
        /// so only a different adapter object causes a reload.
        /// </summary>
        ISystemElementAdapter currentAdapter;
        IEnumerable<SysElementEditableItem> items;
        /// <summary>
        /// Null until a copy command runs; the paste commands read its fields directly and store a
        /// new object, so the pasted entry does not share this instance.
        /// </summary>
        PermissionAssociation copiedPa;
        FunctionalityAssociation copiedFa;
        #endregion
        #region Properties
        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                // The view must be a SystemElementsConfiguratorControl; any other IView makes the
                // cast throw InvalidCastException.
                _view = (SystemElementsConfiguratorControl)value;
            }
        }
        ViewScope fm;
        public ViewScope Scope
        {
            get
            {
                return fm;
            }
            set
            {
                fm = value;
            }
        }
        #endregion
        #region Construktors
        public SystemElementsConfiguratorPresenter(IView view)
        {
            _view = (SystemElementsConfiguratorControl)view;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Needs Scope to be assigned before it runs, since it writes straight into it.
        /// </summary>
        public void Created()
        {
            Scope.ModuleName = "SELTENIX.Core.Client";
        }

        /// <summary>
        /// Order: it subscribes to element changes, loads the editable items once, then passes them
        /// to the view together with the filter action, and the view decides when to call that
        /// action.
        /// </summary>
        public void BeforeShow()
        {
            Scope.Elements.Changed += new EventHandler<EventArgs<string>>((object o, EventArgs<string> e) =>
            {
                // If the adapter entry is removed, nothing happens and currentAdapter keeps the
                // old value.
                if (Scope.Elements.ContainsKey("Adapter"))
                {
                    var v = (ISystemElementAdapter)Scope.Elements["Adapter"];
                    if (v != currentAdapter)
                    {
                        currentAdapter = v;
                        // The reload comes before the filter so that the filter applies to fresh
                        // data.
                        cmdRefresh();
                        _view.Filter(currentAdapter.Kind, currentAdapter.Group, currentAdapter.ElementName);
                    }
                }

            });
            items = GinaCoreService.Instance.GetService<ISysElementsService>().GetEditableItems();
            // Command takes precedence over Adapter. For example, a command named "Save" whose
            // scope configuration is "Orders" filters the view with ("Cmd", "Orders", "Save").
            Action beforeAssignData = new Action(() =>
            {
                if (Scope.Elements.ContainsKey("Command"))
                {
                    var cmd = (CommandObject)Scope.Elements["Command"];
                    _view.Filter("Cmd", cmd.Scope.ConfigurationName, cmd.Name);
                }
                else if (Scope.Elements.ContainsKey("Adapter"))
                {
                    // Recording the adapter here means a later Changed event carrying the same
                    // adapter object does not trigger a second reload.
                    currentAdapter = (ISystemElementAdapter)Scope.Elements["Adapter"];
                    _view.Filter(currentAdapter.Kind, currentAdapter.Group, currentAdapter.ElementName);
                }

            });
            _view.BeforeShow(items, beforeAssignData);
        }
        public void AfterShow()
        {

        }
        #endregion
        #region [GinaCommand]

        [GinaCommand]
        public void cmdCopyCurrentPA()
        {
            // Stores a reference to whatever row is current, which may be null when nothing is
            // selected.
            copiedPa = _view.PermissionAssociations.Current;
        }

        [GinaCommand]
        public void cmdCopyCurrentFn()
        {
            copiedFa = _view.FunctionalityAssociations.Current;
        }

        [GinaCommand]
        public void cmdPasteFn()
        {
            // Requires a current element and a prior copy. Only the five listed fields are carried
            // over; any other property keeps its default.
            _view.ElementySystemu.Current.Functionalities.Add(new FunctionalityAssociation()
            {
                Name = copiedFa.Name,
                ElementStatusWhenOff = copiedFa.ElementStatusWhenOff,
                PropertyName = copiedFa.PropertyName,
                PropertyValue = copiedFa.PropertyValue,
                RequiredStatus = copiedFa.RequiredStatus
            });
        }

        [GinaCommand]
        public void cmdPastePA()
        {
            // Carries over seven fields of the copied permission association into a new instance
            // on the current element.
            _view.ElementySystemu.Current.Permissions.Add(new PermissionAssociation()
            {
                ActionName = copiedPa.ActionName,
                ContextName = copiedPa.ContextName,
                ElementStatusWhenOff = copiedPa.ElementStatusWhenOff,
                PropertyName = copiedPa.PropertyName,
                PropertyValue = copiedPa.PropertyValue,
                ContextPropertyName = copiedPa.ContextPropertyName,
                ReplacesEmbedded = copiedPa.ReplacesEmbedded
            });
        }

        [GinaCommand]
        public void cmdSaveSysElementsToBin()
        {
            // Delegates the save to the main scope's command looked up by name; this presenter
            // does no saving itself.
            GinaCoreService.Instance.MainScope.Commands["SaveSysElementsToBin"].Execute();
        }

        [GinaCommand]
        public void cmdRefresh()
        {
            // Fetches a new list from the service on each call; the items field still holds the
            // list loaded in BeforeShow.
            var elems2 = GinaCoreService.Instance.GetService<ISysElementsService>().GetEditableItems();

            _view.AssignData(elems2);
        }

        #endregion

        #region [Interface implementation]


        public void Dispose()
        {

        }

        #endregion
        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {

        }

        #endregion
        /// <summary>
        /// The functionality names are read and sorted once, when the editor is set up, so the
        /// candidate list reflects the service state at that moment.
        /// </summary>
        internal void InitChooseFunctionality(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            QueryOperator qop = new QueryOperator();
            var qe = new SimpleAsyncQueryEngine<string>();
            var fser = GinaCoreService.Instance.GetService<IFunctionalityService>();
            var slist = fser.GetFunctionalities().OrderBy(fd => fd.Name).Select(fd=>fd.Name).ToList();
            qe.Collection = slist;

            // The selector receives a candidate string and the typed query object; matching is
            // left to the helper for each candidate.
            qe.Selector = (t, ss) =>
            {
                var keyword = (string)ss;
                return AutoCompleteConfigurationHelper.ContainsAllParts(t, keyword);
            };

            qop.QueryEngine = qe;
            // Adds clear and reload buttons, plus a show-all extra action that lets the user list
            // candidates without typing.
            autoCompleteRepositoryItem.MakeActionButtons(ExtraActionButtons.Clear | ExtraActionButtons.Reload, true);
            ExtraActionsOperator ex2 = new ExtraActionsOperator();
            ex2.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.ShowAll());
            autoCompleteRepositoryItem.ExtraActionsOperator = ex2;


            autoCompleteRepositoryItem.QueryOperator = qop;
            // The results appear as a single headerless column formatted as html.
            GridResultsViewOperator rop2 = new GridResultsViewOperator();
            rop2.ShowHeader = false;
            rop2.ColumnSettings = new List<ColumnSettings>()
            {
                new ColumnSettings()
                {
                    FormatType = "html",
                    Name = ""
                }
            };

            autoCompleteRepositoryItem.ResultsViewOperator = rop2;
            autoCompleteRepositoryItem.AcceptLookupText = true;
            autoCompleteRepositoryItem.BusinessBindingOperator = new BusinessBindingOperator();
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (object o, ApplyDataArgs e) =>
            {
                var f = e.FoundObject as string;
                if (f != null)
                {
                }
                else
                {
                    var source = (AutoCompleteTextEditor)o;
                }
            };


        }

        /// <summary>
        /// Same setup as the functionality editor, but the permission contexts are kept in the
        /// service's order, not sorted, and are also read once at setup.
        /// </summary>
        internal void InitChoosePermissionContext(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            QueryOperator qop = new QueryOperator();
            var qe = new SimpleAsyncQueryEngine<string>();
            var fser = GinaCoreService.Instance.GetService<IPermissionsService>();
            var slist = fser.GetPermissionContexts().ToList();
            qe.Collection = slist;

            qe.Selector = (t, ss) =>
            {
                var keyword = (string)ss;
                return AutoCompleteConfigurationHelper.ContainsAllParts(t, keyword);
            };

            qop.QueryEngine = qe;
            autoCompleteRepositoryItem.MakeActionButtons(ExtraActionButtons.Clear | ExtraActionButtons.Reload, true);
            ExtraActionsOperator ex2 = new ExtraActionsOperator();
            ex2.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.ShowAll());
            autoCompleteRepositoryItem.ExtraActionsOperator = ex2;


            autoCompleteRepositoryItem.QueryOperator = qop;
            GridResultsViewOperator rop2 = new GridResultsViewOperator();
            rop2.ShowHeader = false;
            rop2.ColumnSettings = new List<ColumnSettings>()
            {
                new ColumnSettings()
                {
                    FormatType = "html",
                    Name = ""
                }
            };

            autoCompleteRepositoryItem.ResultsViewOperator = rop2;
            autoCompleteRepositoryItem.AcceptLookupText = true;
            autoCompleteRepositoryItem.BusinessBindingOperator = new BusinessBindingOperator();
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (object o, ApplyDataArgs e) =>
            {
                var f = e.FoundObject as string;
                if (f != null)
                {
                }
                else
                {
                    var source = (AutoCompleteTextEditor)o;
                }
            };


        }

        /// <summary>
        /// Unlike the two editors above, the candidate collection is not fixed: it is rebuilt from
        /// the permission service before every query.
        /// </summary>
        internal void InitChoosePermissionAction(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            QueryOperator qop = new QueryOperator();
            var qe = new SimpleAsyncQueryEngine<string>();
            var fser = GinaCoreService.Instance.GetService<IPermissionsService>();

            qe.OnBeforeQueryStarted += (o, e) =>
            {
                // With no current permission association, the query is cancelled and no
                // suggestions appear.
                var pa = this._view.PermissionAssociations.Current;
                if (pa == null)
                {
                    e.Cancel = true;
                    return;
                }
                string ctnName = null;
                if (pa == null)
                {
                    qe.Collection = null;
                    return;
                }
                // The association's own ContextName wins; otherwise the current element's
                // DefaultPermissionContext is used. With no current element the query is
                // cancelled, and an element without a default context gets a null collection.
                if (pa.ContextName != null)
                    ctnName = pa.ContextName;
                else
                {
                    var cur = _view.ElementySystemu.Current;
                    if (cur == null)
                    {
                        e.Cancel = true;
                        return;
                    }
                    if (cur.DefaultPermissionContext == null)
                    {
                        qe.Collection = null;
                        return;
                    }
                    ctnName = cur.DefaultPermissionContext;
                }
                // If the service returns null, Collection is left unchanged, so the previous
                // context's actions stay offered.
                var elseitems = fser.GetPermissionContextActions(ctnName);
                if (elseitems != null)
                {
                    var slist = elseitems.ToList();
                    // Adds a combined "RW" entry when both Read and Update exist; for example,
                    // ["Read","Update","Delete"] becomes ["Read","Update","Delete","RW"].
                    if (slist.Contains("Read") && slist.Contains("Update"))
                        slist.Add("RW");
                    if(slist!=null)
                    qe.Collection = slist.ToList();
                }
            };
            qe.Selector = (t, ss) =>
            {
                var keyword = (string)ss;
                return AutoCompleteConfigurationHelper.ContainsAllParts(t, keyword);
            };

            qop.QueryEngine = qe;
            autoCompleteRepositoryItem.MakeActionButtons(ExtraActionButtons.Clear | ExtraActionButtons.Reload, true);
            ExtraActionsOperator ex2 = new ExtraActionsOperator();
            ex2.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.ShowAll());
            autoCompleteRepositoryItem.ExtraActionsOperator = ex2;


            autoCompleteRepositoryItem.QueryOperator = qop;
            GridResultsViewOperator rop2 = new GridResultsViewOperator();
            rop2.ShowHeader = false;
            rop2.ColumnSettings = new List<ColumnSettings>()
            {
                new ColumnSettings()
                {
                    FormatType = "html",
                    Name = ""
                }
            };

            autoCompleteRepositoryItem.ResultsViewOperator = rop2;
            autoCompleteRepositoryItem.AcceptLookupText = true;
            autoCompleteRepositoryItem.BusinessBindingOperator = new BusinessBindingOperator();
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (object o, ApplyDataArgs e) =>
            {
                var f = e.FoundObject as string;
                if (f != null)
                {
                }
                else
                {
                    var source = (AutoCompleteTextEditor)o;
                }
            };


        }

        /// <summary>
        /// Uses the same context resolution as the action editor; uiOnly is passed through
        /// unchanged to the service when properties are requested.
        /// </summary>
        internal void InitChoosePermissionPropertyName(AutoCompleteRepositoryItem autoCompleteRepositoryItem, bool uiOnly)
        {
            QueryOperator qop = new QueryOperator();
            var qe = new SimpleAsyncQueryEngine<string>();
            var fser = GinaCoreService.Instance.GetService<IPermissionsService>();

            qe.OnBeforeQueryStarted += (o, e) =>
            {
                var pa = this._view.PermissionAssociations.Current;
                if (pa == null)
                {
                    e.Cancel = true;
                    return;
                }
                string ctnName = null;
                if (pa == null)
                {
                    qe.Collection = null;
                    return;
                }
                if (pa.ContextName != null)
                    ctnName = pa.ContextName;
                else
                {
                    var cur = _view.ElementySystemu.Current;
                    if (cur == null)
                    {
                        e.Cancel = true;
                        return;
                    }
                    if (cur.DefaultPermissionContext == null)
                    {
                        qe.Collection = null;
                        return;
                    }
                    ctnName = cur.DefaultPermissionContext;
                }
                // As with actions, a null result leaves the previous collection in place.
                var elseitems = fser.GetPermissionContextProperties(ctnName, uiOnly);
                    if (elseitems != null)
                        qe.Collection = elseitems.ToList();
            };
            qe.Selector = (t, ss) =>
            {
                var keyword = (string)ss;
                return AutoCompleteConfigurationHelper.ContainsAllParts(t, keyword);
            };

            qop.QueryEngine = qe;
            autoCompleteRepositoryItem.MakeActionButtons(ExtraActionButtons.Clear | ExtraActionButtons.Reload, true);
            ExtraActionsOperator ex2 = new ExtraActionsOperator();
            ex2.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.ShowAll());
            autoCompleteRepositoryItem.ExtraActionsOperator = ex2;


            autoCompleteRepositoryItem.QueryOperator = qop;
            GridResultsViewOperator rop2 = new GridResultsViewOperator();
            rop2.ShowHeader = false;
            rop2.ColumnSettings = new List<ColumnSettings>()
            {
                new ColumnSettings()
                {
                    FormatType = "html",
                    Name = ""
                }
            };

            autoCompleteRepositoryItem.ResultsViewOperator = rop2;
            autoCompleteRepositoryItem.AcceptLookupText = true;
            autoCompleteRepositoryItem.BusinessBindingOperator = new BusinessBindingOperator();
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (object o, ApplyDataArgs e) =>
            {
                var f = e.FoundObject as string;
                if (f != null)
                {
                }
                else
                {
                    var source = (AutoCompleteTextEditor)o;
                }
            };


        }

    }
}
