/*
 * Builds and runs a scope form that hosts a scope's controls, either inside a DevExpress layout
 * control or, for a lone simple control, docked directly. Make wires the layout control's events
 * and the scope's handlers, and EndInit then picks the hosting mode, initializes each control
 * through its operations provider and loads the saved configuration in deferred steps. Enabled
 * state is kept per cause, both for the whole form and for each control. A control is enabled only
 * when no cause disables the form and no cause disables that control. The form also creates bottom
 * and right inner places on demand and wires layout items to scope commands or popup menus.
 */
using System.Reflection;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.HitInfo;
using SELTENIX.Core.Client.Helpers;
using DevExpress.XtraLayout.Utils;
using System;
using System.Drawing;
using Csla;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using SELTENIX.Core.Client.DxGui.UiImplementations.ControlOperations;
using SELTENIX.Core.Client.DxGui.UiImplementations.LayoutConfiguration;
using GridControl = DevExpress.XtraGrid.GridControl;
using SELTENIX.Core.Client.GuiPlaces;
using SELTENIX.Core.Client.Structures;
using UserControl = System.Windows.Forms.UserControl;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{

  /// <summary>
  ///   In Designer: 
  ///      Always Comment those - it gives better speed - designer overrides it after visual changes:
  ///          ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
  ///          ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
  ///          this.ResumeLayout(false);
  ///          this.PerformLayout();
  ///
  /// 
  /// </summary>
  // ReSharper disable InconsistentNaming
  // ReSharper disable ArrangeThisQualifier
  public partial class DxLayoutScopeForm : XtraUserControl, IScopeForm, IBusinessEditorsManager, ISimpleControlConfigurationProvider
  {
    /// <summary>
    /// ensures 1) the BindingList is not null and 2) receives events since collection has been fully built. And we are sure that command status can be adjusted
    /// watch out BindingList can come empty with first instance of e.g. any commandObject - so added item and adjusted statuses until item with that name exists
    /// </summary>
    private void HookMessages(BindingList<IGinaMessage> bindingList)
    {
      // An empty list is not hooked directly; a temporary handler waits for the first change and
      // then calls this method again, so the real handler attaches once the list has items. A null
      // list is ignored.
      if (bindingList != null && bindingList.Count > 0)
      {
        Sync.SynchronizeDelayed(100, () =>
        {
          // The handler is attached and then run once with null arguments, so messages already in
          // the list are processed right away.
          bindingList.ListChanged += scope_Messages_ListChanged;
          scope_Messages_ListChanged(null, null);
        });
      }
      else if (bindingList != null)
        bindingList.ListChanged += (sender, e) => Sync.SynchronizeDelayed(100, () => HookMessages(bindingList));
    }


    #region ICharmsForm Members

    /// <summary>
    /// Records the prompt flag for the control, then collapses the caption area of its layout item
    /// to zero size. Controls that have no layout item only get the flag recorded.
    /// </summary>
    public void ShowPrompt(Control ctrl, bool show)
    {
      ShowPrompts[ctrl] = show;
      var ctrlItem = ControlItems.GetOrDefault(ctrl);

        if (ctrlItem != null)
        {
            ctrlItem.TextAlignMode = TextAlignModeItem.CustomSize;
            ctrlItem.TextSize = new Size(0, 0);
        }
    }

    public void SetEnabled(bool enabled, string cause)
    {
      SetEnabled(enabled, cause, null);
    }

    /// <summary>
    /// With no filter, the cause is also stored as a form-wide status and applied to every
    /// transferred control. With a filter, only the controls it accepts are updated and no
    /// form-wide status is stored. The root group is hidden and layout updates are suspended while
    /// the controls change, then everything is restored.
    /// </summary>
    public void SetEnabled(bool enabled, string cause, Func<Control, bool> CanChangeEnabled)
    {
      this.SuspendLayout();
      layoutControl.Root.Visibility = LayoutVisibility.Never;
      layoutControl.BeginUpdate();
      layoutControl.SuspendLayout();
      var p = layoutControl.Parent;

      if (CanChangeEnabled == null)
      {
        EnabledStatuses[cause] = enabled;

        foreach (var v in TransferredControls.Keys)
        {
          var ctrl = v;
          SetEnabled(ctrl, enabled, cause);
        }
      }
      else
      {
        foreach (var v in TransferredControls.Keys)
        {
          var ctrl = v;
          if (CanChangeEnabled(ctrl))
          {
            SetEnabled(ctrl, enabled, cause);
          }
        }
      }

      layoutControl.Root.Visibility = LayoutVisibility.Always;

      layoutControl.ResumeLayout();
      layoutControl.EndUpdate();
      this.ResumeLayout();
    }

    /// <summary>
    ///   form can be setEnable, I set this to false specifically for the cause
    /// overall effectiveEnabled can be false as well
    /// </summary>
    public bool GetEffectiveEnabled()
    {
      // Any cause recorded as false disables the form. For example, {"Busy": false, "Edit": true}
      // gives false; an empty set of causes gives true.
      foreach (var enabledStatus in EnabledStatuses.Values)
      {
        if (!enabledStatus) return false;
      }
      return true;
    }

    /// <summary>
    /// Answers true while the form is closing. Otherwise the control is checked against each
    /// per-cause entry in Tier1, and the first false entry for it disables it. Causes with no entry
    /// for the control are ignored.
    /// </summary>
    public bool GetEffectiveEnabledControl(Control control)
    {
      if (isClosing) return true;

      bool effectiveEnabled;

      foreach (var controlsEnabledStatus in ControlsEnabledStatuses.Tier1.Values)
      {
        if (controlsEnabledStatus.TryGetValue(control, out effectiveEnabled))
          if (!effectiveEnabled)
            return false;
      }

      return true;
    }

    /// <summary>
    /// Disabling takes effect at once. Enabling re-evaluates all causes, so clearing one cause
    /// leaves the control disabled while another cause, form-wide or per control, still disables
    /// it. For example, with cause A false and cause B set to true, the control stays disabled.
    /// </summary>
    public void SetEnabled(Control control, bool enabled, string cause)
    {
      if (isClosing) return;
      ControlsEnabledStatuses.Set(cause, control, enabled);
      if (!enabled)
      {
        SetEnabledToControl(control, false);
      }
      else EvaluateControlEnableness(control);
    }

    /// <summary>
    /// Form-wide causes are checked before the control's own causes; both must allow it before the
    /// control is enabled.
    /// </summary>
    private void EvaluateControlEnableness(Control control)
    {
      if (!GetEffectiveEnabled())
      {
        SetEnabledToControl(control, false);
      }
      else
        if (!GetEffectiveEnabledControl(control))
        {
          SetEnabledToControl(control, false);
        }
        else
          SetEnabledToControl(control, true);
    }

    private bool GetEnabledFromControl(Control ctrl)
    {
      // Reading and writing the enabled state go through the provider that OperationsProviders
      // returns for the control, so each control type can handle it in its own way.
      return OperationsProviders.GetProvider(ctrl).GetEnabled(ctrl);
    }

    private void SetEnabledToControl(Control ctrl, bool enabledStatus)
    {
      OperationsProviders.GetProvider(ctrl).SetEnabled(ctrl, enabledStatus);
    }

    #endregion

    public IUiPlace GetInsideParentPlace(string name)
    {
      // A null name or "InsideParentBelow" gives the bottom place; any other name gives the right
      // place.
      if (name == null || name == "InsideParentBelow")
        return GetInsideParentBottomPlace();
      else
        return GetInsideParentPlaceRight();
    }

    /// <summary>
    ///   a control for just one scope is put into a special area to work inside its form
    /// </summary>
    /// <returns> </returns>
    public IUiPlace GetInsideParentBottomPlace()
    {
      // The place is created once and cached. Its splitter is shown when an element is added and
      // hidden when the last element is removed.
      if (insideParentBottomPlace == null)
      {
        var equalsPlace = new EqualsPlace(panelInsideParentBelow, scope);
        insideParentBottomPlace = equalsPlace;

        equalsPlace.ElementAdded += (a, b) => splitterControlForInsideParentBelow.Visible = true;
        equalsPlace.ElementRemoved += (a, b) => splitterControlForInsideParentBelow.Visible = equalsPlace.Count > 0;
      }
      return insideParentBottomPlace;
    }

    /// <summary>
    ///   a control for just one scope is put into a special area to work inside its form - now RIGHT
    /// </summary>
    /// <returns> </returns>
    public IUiPlace GetInsideParentPlaceRight()
    {
      // Created once and cached like the bottom place; its add and remove events also toggle
      // splitterControlForInsideParentBelow.
      if (insideParentPlaceRight == null)
      {
        var equalsPlace = new EqualsPlace(panelInsideParentOnRight, scope);
        insideParentPlaceRight = equalsPlace;
        equalsPlace.ElementAdded += (a, b) => splitterControlForInsideParentBelow.Visible = true;
        equalsPlace.ElementRemoved += (a, b) => splitterControlForInsideParentBelow.Visible = equalsPlace.Count > 0;
      }
      return insideParentPlaceRight;
    }

    /// <summary>
    ///   prepares the form to accept controls, connects requestcommand, (makes sure the layout control can be closed later)
    /// the layoutControl will only be sort of adapted to the contents after first layout arrives
    /// </summary>
    public void Make()
    {
      // Stays hidden until EndInit or EndInitNoLc sets Visible to true.
      this.Visible = false; //appears later

      layoutControl.UndoManager.Enabled = false;

      layoutControl.OptionsCustomizationForm.ShowPropertyGrid = true;

      // Ctrl+double-click on a group that holds exactly one control item expands that control;
      // other groups are ignored.
      layoutControl.DoubleClick += (o, e) =>
      {
        if (Control.ModifierKeys == Keys.Control)
        {
          var pt = layoutControl.PointToClient(Control.MousePosition);
          var group = layoutControl.GetGroupAtPoint(pt);
          if (group != null)
            if (group.Items.Count == 1 && group.Items[0] is LayoutControlItem)
            {
              ControlExpansionController.ExpandControl((LayoutControlItem)group.Items[0]);
            }
        }
      };
      layoutControl.ShowContextMenu += (o, e) =>
      {
        BaseLayoutItemHitInfo bl = e.HitInfo;
        
        // The layout context menu is allowed only while the customization form is open and
        // visible.
        e.Allow =  layoutControl.CustomizationForm != null && layoutControl.CustomizationForm.Visible;
      };


      scope.AddCommandHandler(ExecutionStage.Complete, "Close", OnCloseView);

      // Showing the scope resets the layout and per-control modified flags, so changes made before
      // it appears are not counted as user edits.
      scope.AddHandler("OnShow", (o, e) =>
      {
        ClearModifiedStatus();
      });

      Dock = DockStyle.Fill;

      scope.OnAfterRun += scope_OnAfterRun;

      this.BringToFront();
    }

    protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
    {
      // The inner panel sizes are recomputed after a width or height change, or when no bound is
      // specified, and only when that dimension is above zero. If both are given,
      // UpdateInsidePanelsSizes runs twice.
      base.SetBoundsCore(x, y, width, height, specified);

      if ((specified & BoundsSpecified.Width) == BoundsSpecified.Width || specified == 0)
        if (this.Width > 0)
        {
          UpdateInsidePanelsSizes();
        }
      if ((specified & BoundsSpecified.Height) == BoundsSpecified.Height || specified == 0)
        if (this.Height > 0)
        {
          UpdateInsidePanelsSizes();
        }
    }

    void toRightItemClick(object sender, EventArgs e)
    {
      splitterControlForInsideParentBelow.Dock = DockStyle.Right;
      // Docking is cleared before the width is set, so the new width takes effect before the panel
      // docks right again. A form 900 pixels wide gives a 300 pixel panel.
      panelInsideParentBelow.Dock = DockStyle.None;
      panelInsideParentBelow.Width = this.Width / 3;
      panelInsideParentBelow.Dock = DockStyle.Right;

      LayoutChanged = true;
    }

    void toBottomItemClick(object sender, EventArgs e)
    {
      splitterControlForInsideParentBelow.Dock = DockStyle.Bottom;
      // Same sequence as the right-side move, using one third of the form height.
      panelInsideParentBelow.Dock = DockStyle.None;
      panelInsideParentBelow.Height = this.Height / 3;
      panelInsideParentBelow.Dock = DockStyle.Bottom;

      LayoutChanged = true;
    }

    void scope_OnAfterRun(object o, EventArgs e)
    {
      var stackUiPlace = scope.StackUiPlace as StackPlace;
    }

    /// <summary>
    /// Walks the layout tree depth-first. Groups are recursed in item order, control items get
    /// their control initialized, and every other item kind is skipped.
    /// </summary>
    private void InitControls(BaseLayoutItem item)
    {
      var item1 = item as LayoutGroup;
      if (item1 != null)
      {
        for (int i = 0; i < item1.Items.Count; i++)
        {
          BaseLayoutItem t = item1.Items[i];
          InitControls(t);
        }
      }
      else
      {
        var item2 = item as LayoutControlItem;
        if (item2 != null)
        {
          Control ctrl1 = item2.Control;
          InitControl(item2, ctrl1);
        }
      }
    }

    /// <summary>
    /// itemAsLI can be null when the control is hosted without a layout control. A configurable
    /// container passes its layout item to each of its configurable children instead of being
    /// initialized itself.
    /// </summary>
    private void InitControl(LayoutControlItem itemAsLI, Control ctrl)
    {
      if (ctrl is IConfigurableControlsContainer)
      {
        foreach (Control control in ((IConfigurableControlsContainer)ctrl).ConfigurableControls)
        {
          OperationsProviders.GetProvider(control).Init(control, itemAsLI, this, gestureController, ControlExpansionController);
        }
      }
      else
      {
        OperationsProviders.GetProvider(ctrl).Init(ctrl, itemAsLI, this, gestureController, ControlExpansionController);
      }
      if (ctrl is IAcceptGestures)
      {
        gestureController.MountGestures2((IAcceptGestures)ctrl);
      }
    }

    /// <summary>
    ///   control item configurations first (correct size), then layout
    /// </summary>
    /// <param name="item"> </param>
    private void LoadControlsConfiguration(BaseLayoutItem item, string configurationName)
    {
      // A null name falls back to the scope's configuration name, and that name is passed down the
      // whole recursion.
      if (configurationName == null) configurationName = scope.ConfigurationName;
            
      var layoutGroup = item as LayoutGroup;
      if (layoutGroup != null)
      {
        for (var i = 0; i < layoutGroup.Items.Count; i++)
        {
          var childItem = layoutGroup.Items[i];
          LoadControlsConfiguration(childItem, configurationName);
        }
      }
      else
      {
        var item2 = item as LayoutControlItem;
        if (item2 != null)
        {
          // Controls listed in SuppressLoadControls are skipped, both as whole containers and as
          // single children of a container.
          if (!SuppressLoadControls.ContainsKey(item2.Control))
          {
            if (item2.Control is IConfigurableControlsContainer)
            {
              foreach (Control control in ((IConfigurableControlsContainer)item2.Control).ConfigurableControls)
              {
                if (!SuppressLoadControls.ContainsKey(control))
                  LoadControlConfiguration(control, configurationName);
              }
            }
            else
        LoadControlConfiguration(item2.Control, configurationName);
          }
        }
      }
    }

    #region IFullLayoutConfigured Members

    public void LoadFullLayout(string configurationName)
    {
      // configurationWasLoaded is set only after the controls and the layout have both been
      // loaded.
      LoadControlsConfiguration(layoutControl.Root, configurationName);

      LoadLayoutConfiguration(configurationName);
      configurationWasLoaded = true;

    }

    #endregion

      #region IPopupMenu Members

    public IPopupMenu Pm
    {
      get
      {
        // The popup menu is built lazily on first access and then reused.
        if (_pm == null) _pm = CreatePopupMenu(true, null);
        return _pm;
      }
    }



    #endregion

    public void EndInit()
    {
      // With several transferred controls the layout control is always used. A single control goes
      // without it unless the view type carries ForceLayoutAttribute or the scope elements contain
      // "ForceLayout".
      if (TransferredControls.Count == 1)
      {
        if (Scope.Presenter.View.GetType().GetCustomAttributes(typeof(ForceLayoutAttribute), false).Count() > 0)
        {
          UseLayoutControl = true;
        }
        else
        {
          if (((ExtendedDictionary<string, object>)((Scope)Scope).Elements).ContainsKey("ForceLayout")) UseLayoutControl = true;
          else UseLayoutControl = false;
        }
      }
      else UseLayoutControl = true;

      ScopeMainCotrol = layoutControl;


      if (!UseLayoutControl)
      {
        var ctrl = TransferredControls.Keys.First();

        // Only a non-editor control, or a RichTextEdit, is docked straight into the form. Any
        // other BaseEdit switches back to the layout control path.
        if (!(ctrl is BaseEdit) || ctrl is RichTextEdit)
        {

          // With no layout, saving is hidden for the main scope and design mode is hidden for
          // every scope.
          if (scope.IsMainScope)
            ((Scope)Scope).Commands[cmdSaveLayout].SetStatus("NoControlsToModify", GinaCommandStatus.Hidden);

          ((Scope)Scope).Commands[cmdGoToDesignMode].SetStatus("NoLayout", GinaCommandStatus.Hidden);

          ctrl.Dock = DockStyle.Fill;

          this.Controls.Add(ctrl);
          ctrl.BringToFront();
          // null is passed as the layout item because the control sits directly in the form.
          InitControl(null, ctrl);

          if (Lrs.IsFixed(scope.ConfigurationName))
            Scope.Messages.Add(new GinaMessage() { Name = "FixedLayout", Message = "FixedLayout" });

          ScopeMainCotrol = ctrl;
          EndInitNoLc(ctrl);
          return;
        }
        else UseLayoutControl = true;
      }

      layoutControl.Root.EndInit();
      layoutControl.EndInit();

      layoutControl.SizeChanged += (o, e) =>
      {
        var s = layoutControl.Size;
        int u = 0;
      };

      // Gestures are mounted on the layout control, the align panel and the form itself before the
      // items are initialized.
      gestureController.MountGestures(layoutControl);
      gestureController.MountGestures(alignPanel);
      gestureController.MountGestures(this);

      LocalizeStrings(layoutControl);

      InitControls(layoutControl.Root);

      Cops.Log.Append("EndInit");
      base.ResumeLayout(false);
      base.Visible = true;

      // The full layout is loaded in a deferred step, inside Begin/EndUpdate on both the root and
      // the layout control, so the many item changes are applied together.
      Sync.SyncDelayed = () =>
      {
        layoutControl.Root.BeginUpdate();
        layoutControl.BeginUpdate();

        LoadFullLayout(scope.ConfigurationName);
        layoutControl.EndUpdate();
        layoutControl.Root.EndUpdate();

        ExecStatesForStaticFunctionalityGroups();

        // Each of these delegates, when run, only assigns the next one, so the final block is
        // reached after three more passes through Sync.SyncDelayed. Size, fraction and align panel
        // data are applied, and command items are assigned, after the layout has been loaded.
        Sync.SyncDelayed = () =>
        Sync.SyncDelayed = () =>
        Sync.SyncDelayed = () =>
        {
          layoutControl.Visible = true;

          LoadSizeInfo(scope.ConfigurationName);
          ApplyFractionInfo(scope.ConfigurationName);

          SetAlignPanelSize();

          if (Lrs.IsFixed(scope.ConfigurationName))
            Scope.Messages.Add(new GinaMessage() { Name = "FixedLayout", Message = "FixedLayout" });

          Cops.Log.Append("EndInit2");
          AssignCommandItems();
        };
      };
    }

    /// <summary>
    /// Checks items of type¸ 'CommandsItem' (groups of buttons mostly) and assigns command objects
    /// It does execute after layout has been built.
    /// </summary>
    private void AssignCommandItems()
    {
      AssignCommandItems(layoutControl.Root);
    }

    /// <summary>
    /// Command names are resolved against the scope's commands. A direct match makes the layout
    /// item an invoker of that command. An unmatched name that contains ',' or '/' gets a
    /// right-click popup menu instead, and other unmatched names are ignored.
    /// </summary>
    private void AssignCommandItems(DevExpress.XtraLayout.LayoutItemContainer container)
    {
      if (container is LayoutControlGroup)
      {
        var group = container as LayoutControlGroup;
        foreach (BaseLayoutItem item in group.Items)
        {
          // A layout item that is not a commands item is only recursed into when it is itself a
          // container.
          var ici = item as ICommandsItem;
          if (ici != null)
          {
            if (!ici.CommandName.IsNullOrEmpty())
            {
              var command = Scope.Commands.GetOrDefault(ici.CommandName);
              if (command != null)
              {
                command.AddInvoker(item);
              }
              else
              {
                if (ici.CommandName.Contains(',') || ici.CommandName.Contains('/'))
                {
                  // The scope's BarManager is used when the scope elements hold one; otherwise a
                  // new one is created for the menu. The caption is colored to mark that the item
                  // has a menu.
                  var barmanager = scope.Elements.GetOrDefault("XtraBars.BarManager");
                  item.AppearanceItemCaption.ForeColor = SystemColors.Highlight;

                  var bm = barmanager as BarManager;
                  if (bm == null) bm = new BarManager();
                  PopupMenu pm = new PopupMenu(bm);

                  (bm).Disposed += (o, e) =>
                  {
                  };

                  var initiated = false;
                  item.MouseDown += (_, ee) =>
                  {
                    if (ee.Button != MouseButtons.Right) return;

                    // The menu is built on the first right-click only, and later clicks reuse it.
                    if (!initiated)
                    {
                      // Entries are split on ','. The first entry takes the item caption as its
                      // text, and any entry can set its own text after "//". For example,
                      // "Save,Print//Print all" gives "Save" with the caption and "Print" with the
                      // text "Print all". Entries with no matching command are left out.
                      var cl = ici.CommandName.Split(',');
                      bm.BeginUpdate();
                      for (int i = 0; i < cl.Length;i++ )
                      {
                        var command_ = cl[i];
                        var alias = i == 0 ? ici.Caption ?? "" : "";
                        
                        if (command_.Contains("//"))
                        {
                          var xcp = command_.Split(new[] { "//" }, StringSplitOptions.None);
                          alias = xcp[xcp.Length - 1];
                          command_ = xcp[0];
                        }

                        var _command = Scope.Commands.GetOrDefault(command_);
                        if (_command != null)
                        {
                          _command.AddInvoker(pm.ItemLinks.Add(new BarButtonItem(bm, alias)));
                        };

                      }
                      // Each named menu-building function that resolves and returns a non-empty
                      // menu is merged into the same popup.
                      if (ici.MenuBuildingFunctionNames != null)
                      {
                        foreach (var mbfName in ici.MenuBuildingFunctionNames)
                        {

                          var mfb = Scope.ComputerFunction(mbfName) as AbstractMenuBuildingFunction;
                          if (mfb != null)
                          {
                            var menu = mfb.Operate();
                            if (menu != null)
                              if (menu.ComputedMenu.Items.Count > 0)
                                menu.Merge(pm);
                          }
                        }
                      }
                        bm.EndUpdate();
                      initiated = true;
                    }
                    
                    pm.ShowPopup(Control.MousePosition);
                    // Marking the mouse event handled stops the layout control from treating the
                    // right-click as its own.
                    DXMouseEventArgs.GetMouseArgs(ee).Handled = true;
                  };
                }
              }
            }
          }
          else
          {
            var ili = item as LayoutItemContainer;
            if (ili != null) AssignCommandItems(ili);
          }
        }
      }

      // For tabbed groups every tab page is wired, so items on unselected tabs get invokers too.
      if (container is TabbedControlGroup)
      {
        var group = container as TabbedControlGroup;
        foreach (LayoutItemContainer tabPage in group.TabPages)
          AssignCommandItems(tabPage);
      }
    }


    /// <summary>
    ///   a view without any item inside - simple control instead - such as grid, some textbox, memo etc.
    /// </summary>
    /// <param name="ctrl"> </param>
    private void EndInitNoLc(Control ctrl)
    {
      // The no-layout path mounts gestures only on the align panel and the form, then loads the
      // single control's configuration and fraction info.
      gestureController.MountGestures(alignPanel);
      gestureController.MountGestures(this);

      LoadControlConfiguration(ctrl, scope.ConfigurationName);
      configurationWasLoaded = true;
      ApplyFractionInfo(scope.ConfigurationName);
      Cops.Log.Append("EndInit");
      base.ResumeLayout(false);
      base.Visible = true;

      // When FocusOnShow is set, focus is deferred until after the form is shown; a TreeList also
      // moves to its first node.
      if (Scope.FocusOnShow)
      Sync.SyncDelayed = () => 
      {
        ctrl.Focus();
        if (ctrl is TreeList)
        {
          ((TreeList)ctrl).MoveFirst();
        }
      };
    }

    private void ClearModifiedStatus()
    {
      LayoutChanged = false;
      // The keys are copied first so the collection is not changed while its keys are being
      // enumerated. The flags are reset to false and the keys are kept.
      List<Control> mctrls = new List<Control>();
      foreach (var ctrl in controlsModified.Keys)
      {
        mctrls.Add(ctrl);
      }
      foreach (var QrlCtrl in mctrls)
      {
        controlsModified[QrlCtrl] = false;
      }
    }

    /// <summary>
    ///   SAVE FORM LAYOUT AND control positions and sizes and all undo stacks
    /// </summary>
    /// <param name="configuration"></param>
    /// <param name="force"></param>
    /// <param name="configurationName"></param>
    public void SaveFullLayout(IConfigurations configuration, bool force, string configurationName)
    {
      // A null name falls back to the scope's configuration name.
      if (configurationName == null) configurationName = scope.ConfigurationName;
      
      // Each control that has an entry in controlsModified is passed on with the force flag. The
      // snapshot array lets saving change that collection.
      foreach (var ctrl in controlsModified.Keys.ToArray())
      {
        SaveControlConfiguration(ctrl, force, configuration, configurationName, null);
      }

      SaveLayoutConfiguration(force, configuration, configurationName);


      // A forced save also stores the enclosing form place's configuration, when the scope's stack
      // place sits in a FormPlace.
      if (force)
      {
        var stackPlace = Scope.StackUiPlace as StackPlace;
        if (stackPlace != null)
        {
          var formPlace = stackPlace.ContainerPlace as FormPlace;
          if (formPlace != null) formPlace.SaveConfiguration(true);
        }
      }
    }


    #region IScopeForm Members

    /// <summary>
    /// The control fills its layout item and is added to the root group under its own name.
    /// </summary>
    public void IncludeControl(Control control)
    {
      control.Dock = DockStyle.Fill;
      layoutControl.Root.AddItem(control.Name, control);
    }

    /// <summary>
    /// Each overload forwards to the five-argument overload with null as the second argument;
    /// ControlTypes.System is used where no type is given.
    /// </summary>
    public void AddControl(Control viewControl, string containerDistinctName, Scope scope)
    {
      AddControl(viewControl, null, ControlTypes.System,
                 containerDistinctName, scope);
    }

    public void AddControl(Control viewControl, Scope scope)
    {
      AddControl(viewControl, null, ControlTypes.System, null, scope);
    }

    public void AddControl(Control viewControl, ControlTypes controlType, Scope scope)
    {
      AddControl(viewControl, null, controlType, null, scope);
    }

    public void AddControl(Control viewControl, ControlTypes controlType, string containerDistinctName, Scope scope)
    {
      AddControl(viewControl, null, controlType,
                 containerDistinctName, scope);
    }

    public void OnCloseView(object o, EventArgs e)
    {
    }

    #endregion

    /// <summary>
    /// Searches adapters by control reference and returns the first match. It returns null when no
    /// adapters exist or none match.
    /// </summary>
    public ISystemElementAdapter GetControlAdapter(Control ctrl)
    {
      if (_ControlAdapters == null) return null;
      foreach (SystemElementControlAdapter controlAdapter in _ControlAdapters)
      {
        if (controlAdapter.ctrl == ctrl) return controlAdapter;
      }
      return null;
    }


    /// <summary>
    /// Working with dynamic content in scopes, a user control is not immediately adjusted to the present of a main form, since it was created with a different scale. 
    /// This may be an algorithm that could help, but defaults are not right
    /// </summary>
    /// <param name="viewControl"></param>
    private void AdjustControlScale(Control viewControl)
    {
      // sc is a percentage; at 100 no scaling is needed.
      int sc=UiHelper.GetScale();

      if (sc == 100) return;

      // A control with no minimum and no maximum size is left unchanged, so its current size is
      // kept too.
      bool caseClear = viewControl.MinimumSize.Width == 0 && viewControl.MinimumSize.Height == 0 &&
        viewControl.MaximumSize.Width == 0 &&  viewControl.MaximumSize.Height == 0;


      if (caseClear) return;

      // Each size that is not fully zero is divided by the scale, with integer truncation. At 150,
      // a maximum of 300x600 becomes 200x400, and a width of 100 becomes 66.
      if (viewControl.MaximumSize.Width != 0 || viewControl.MaximumSize.Height != 0)
        viewControl.MaximumSize = new Size()
      {
        Width = viewControl.MaximumSize.Width * 100 / sc,
        Height = viewControl.MaximumSize.Height * 100 / sc
      };

      
      if (viewControl.Size.Width != 0 || viewControl.Size.Height != 0)
        viewControl.Size = new Size()
        {
          Width = viewControl.Size.Width * 100 / sc,
          Height = viewControl.Size.Height * 100 / sc
        };

      if (viewControl.MinimumSize.Width != 0 || viewControl.MinimumSize.Height != 0)
        viewControl.MinimumSize = new Size()
        {
          Width = viewControl.MinimumSize.Width * 100 / sc,
          Height = viewControl.MinimumSize.Height * 100 / sc
        };
      
    }
  }
}
