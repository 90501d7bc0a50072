/*
 * Finds and focuses a control inside a DevExpress LayoutControl by matching criteria the caller
 * supplies: prompt text, control name, bound property, bound object type and grid column.
 * EnumLayoutItems walks the visible layout tree depth-first and links each item to its enclosing
 * group. FitsProps tests each item, and the child controls nested in it, against the criteria. For
 * a match, the chain of enclosing groups is rebuilt from the root down, so tab pages switch before
 * the control is focused. A deferred check then picks the grid column and reports the outcome
 * through the async callback, while SelectItem climbs parent items to reveal a known layout item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraEditors;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
   public class DxLayoutFocusHelper
   {
      
      /// <summary>
      /// Returns the first matching control in enumeration order. HasControlFocusProps uses it to
      /// decide which control owns the criteria.
      /// </summary>
      private static Control FindControlWithFocusProps(LayoutControl lc, FocusControlProps props)
      {
         List<LayoutEnumerationItem> litems = new List<LayoutEnumerationItem>();

         foreach (LayoutEnumerationItem lei in EnumLayoutItems(lc))
         {
            Control ctrl = FitsProps(lei, props);
            if (ctrl != null)
            {
               return ctrl;
            }
         }
         return null;
      }

      /// <summary>
      /// Acts only on the first matching item that hosts a control: it opens that item's tab path
      /// and focuses it. A callback deferred through Sync.SynchronizeDelayed with an argument of
      /// 200 then applies any column criteria and checks focus. If nothing matches, finished is
      /// called at once with a null Key.
      /// </summary>
      internal static void BeginFocusControlWithProps(LayoutControl lc, FocusControlProps props, AsyncHandler<Control> finished)
      {
         Control selected = null;

         List<LayoutEnumerationItem> litems = new List<LayoutEnumerationItem>();

         foreach (LayoutEnumerationItem lei in EnumLayoutItems(lc))
         {
            var fitPropsRes = FitsProps(lei, props);
            if (fitPropsRes != null)
            {
               LayoutControlItem lci = lei.item as LayoutControlItem;
               if(lci != null && lci.Control != null)
               {
                  selected = SelectEnumerationItem(lei);
                 
                  if(selected != null)
                  {
                     
                     // The match may be a nested child found by FindInternalFit, while
                     // SelectEnumerationItem focused the outer hosted control, so focus moves on
                     // to the child.
                     if (selected != fitPropsRes)
                        fitPropsRes.Focus();

                          Sync.SynchronizeDelayed(200,
                              () =>
                              {
                                 // Focus is checked on the matched control, but the Key reported
                                 // on success is the layout item's outer control.
                                 if (SelectInternal(fitPropsRes, props) && (fitPropsRes.Focused || fitPropsRes.ContainsFocus))
                                    finished(null, new AsyncArgs<Control>() { Key = selected });
                                 else
                                    finished(null, new AsyncArgs<Control>() { Key = null });
                              }
                          );

                           return;
                  }


               }

            }
         }
         finished(null, new AsyncArgs<Control>() { Key = selected });

      }

      /// <summary>
      /// True only when ctrl is the first match in its parent LayoutControl; a control that also
      /// matches but comes later in enumeration order gives false. A control not hosted directly by
      /// a LayoutControl always gives false.
      /// </summary>
      public static bool HasControlFocusProps(Control ctrl, FocusControlProps props)
      {
         // The inner text box of a DevExpress editor is swapped for its parent, so the comparison
         // uses the editor hosted in the layout.
         if (ctrl is TextBoxMaskBox)
            ctrl = ctrl.Parent;

         if (ctrl != null && ctrl.Parent != null && ctrl.Parent is LayoutControl)
         {
            Control ctrlFit = FindControlWithFocusProps(ctrl.Parent as LayoutControl, props);
            if (ctrlFit == ctrl)
               return true;
         }

         return false;
      }


      public static Control GetFocusedControl()
      {
         return WinHelpers.GetFocusedControl();
      }

      /// <summary>
      /// Without column criteria this succeeds outright. With them, selected must be a GridControl
      /// whose MainView is a GridView, and the first column whose FieldName equals ColumnFieldName
      /// or whose Name equals ColumnName becomes focused. Any other control gives false.
      /// </summary>
      private static bool SelectInternal(Control selected, FocusControlProps props)
      {
         if (props.ColumnFieldName != null || props.ColumnName != null)
         {
            
            if(selected is GridControl)
            {
               GridControl gc = selected as GridControl;
               GridView gvMain = gc.MainView as GridView;

               if(gvMain != null)
               {
                  foreach (GridColumn gcol in gvMain.Columns)
                  {
                     if (gcol.FieldName == props.ColumnFieldName)
                     {
                        gvMain.FocusedColumn = gcol;
                        return true;
                     }


                     if (gcol.Name == props.ColumnName)
                     {
                        gvMain.FocusedColumn = gcol;
                        return true;
                     }
                  }
               }
            }
            return false;
         }
         return true;
      }


      /// <summary>
      /// Criteria are tried in this order: prompt (CheckEdit caption or layout item label), control
      /// name, bound property, then a recursive search of child controls. The returned control can
      /// therefore be a descendant of the hosted control. Entries that are not LayoutControlItems,
      /// such as groups, never match.
      /// </summary>
      private static Control FitsProps(LayoutEnumerationItem item, FocusControlProps props)
      {
         if (item.item is LayoutControlItem)
         {
            LayoutControlItem lci = item.item as LayoutControlItem;
            
            Control selected = lci.Control;

            if (selected == null)
               return null;

            if(props.Prompt != null)
            {
               if (selected != null && HasControlPrompt(lci.Control, props.Prompt))
                  return selected;

               if (lci.Text == props.Prompt)
                  return selected;
            }

            if(props.ControlName != null)
            {
               if (props.ControlName == selected.Name)
                  return selected;
            }

            if (props.BoundPropertyName != null)
            {
               if (HasControlBounds(selected, props))
                  return selected;
            }

            Control ctrlInternalFit = FindInternalFit(lci.Control, props);
            return ctrlInternalFit;
         }
         return null;
      }

      /// <summary>
      /// Searches descendants depth-first, testing each child before its own children, so a
      /// matching child wins over a matching grandchild. Prompt criteria play no part at this
      /// level.
      /// </summary>
      private static Control FindInternalFit(Control control, FocusControlProps props)
      {
         if (control != null && control.Controls != null)
         {
            foreach (Control ctrl in control.Controls)
            {
               if (FitsProps(ctrl, props))
                  return ctrl;

               if (ctrl.Controls != null && ctrl.Controls.Count > 0)
               {
                  Control ctrlInternal = FindInternalFit(ctrl, props);
                  if (ctrlInternal != null)
                     return ctrlInternal;
               }
            }
         }
         return null;
      }

      /// <summary>
      /// Nested controls are matched only by name or binding.
      /// </summary>
      private static bool FitsProps(Control ctrl, FocusControlProps props)
      {
         if (props.ControlName != null)
         {
            if (props.ControlName == ctrl.Name)
               return true;
         }

         if (props.BoundPropertyName != null)
         {
            if (HasControlBounds(ctrl, props))
               return true;
         }

         return false;
      }

      /// <summary>
      /// A binding matches when its member equals BoundPropertyName. If BoundObjectTypeName is also
      /// set, the binding's data source must be a BindingSource whose Current object has that
      /// simple type name, without namespace. Otherwise the member match alone is enough.
      /// </summary>
      private static bool HasControlBounds(Control control, FocusControlProps props)
      {
         if (control == null || control.DataBindings == null)
            return false;


         foreach (Binding b in control.DataBindings)
         {
            if (b.BindingMemberInfo.BindingMember == props.BoundPropertyName)
            {
               if (props.BoundObjectTypeName != null)
               {
                  BindingSource bs = b.DataSource as BindingSource;

                  if (bs != null && bs.Current != null && bs.Current.GetType().Name == props.BoundObjectTypeName)
                     return true;
               }
               else return true;
            }
         }

         return false;
      }

      /// <summary>
      /// Only a CheckEdit can match by prompt, through a substring test on its lower-cased caption.
      /// </summary>
      private static bool HasControlPrompt(Control control, string ttf)
      {
         CheckEdit ce = control as CheckEdit;

         if (ce != null)
         {
            if (ce.Text.ToLower().Contains(ttf))
               return true;

            return false;
         }
         return false;
      }


      /// <summary>
      /// Does nothing when itemToFind or its layout item is null.
      /// </summary>
      internal static void Select(LayoutControl lc, ItemToFind itemToFind)
      {
         if (itemToFind != null && itemToFind.bli != null)
            SelectItem(lc, itemToFind.bli, null, true, itemToFind);
      }

      internal static void Select(LayoutControl lc, BaseLayoutItem bli, BaseLayoutItem child)
      {
         SelectItem(lc, bli, child, true, null);
      }


      /// <summary>
      /// Yields every visible item reachable from the layout's top-level items, each group before
      /// its contents; top-level entries have a null parent.
      /// </summary>
      public static IEnumerable<LayoutEnumerationItem> EnumLayoutItems(LayoutControl lc)
      {
         foreach (BaseLayoutItem litem in lc.Items)
         {
            foreach (LayoutEnumerationItem item in EnumItem(litem, null))
            {
               yield return item;
            }
         }
      }

      

      /// <summary>
      /// Runs SelectListItem along the chain from the root to the item, so enclosing tab pages are
      /// selected before the item's control is focused. Only the last entry's result is kept: the
      /// item's own control, or null when the item is a group or hosts no control.
      /// </summary>
      public static Control SelectEnumerationItem(LayoutEnumerationItem lei)
      {
         List<LayoutEnumerationItem> selList = MakeEnumerationList(lei);
         Control ctrl = null;
         foreach (LayoutEnumerationItem li in selList)
         {
            ctrl = SelectListItem(li);
         }
         return ctrl;
      }
      
      private static Control SelectListItem(LayoutEnumerationItem li)
      {
         LayoutGroup lg = li.item as LayoutGroup;
         // Making a group the selected tab page of its tabbed group brings the group's contents
         // into view.
         if (lg != null)
         {
            if (lg.ParentTabbedGroup != null)
               lg.ParentTabbedGroup.SelectedTabPage = lg;
         }
         else
         {
            LayoutControlItem lci = li.item as LayoutControlItem;

            if (lci != null)
            {
               if(lci.Control != null)
               {
                lci.Control.Focus();
                 return lci.Control;
                 
               }
            }
         }
         return null;
      }

      /// <summary>
      /// Follows parent links upward and inserts each one at the front, so the list runs from the
      /// root to the item. Example: item C in group B in top-level group A gives [A, B, C].
      /// </summary>
      private static List<LayoutEnumerationItem> MakeEnumerationList(LayoutEnumerationItem lei)
      {
         List<LayoutEnumerationItem> parents = new List<LayoutEnumerationItem>();
         LayoutEnumerationItem lAdd = lei;
         for(;;)
         {
            parents.Insert(0, lAdd);
            if (lAdd.parent != null)
               lAdd = lAdd.parent;
            else break;
         }
         return parents;
      }


      /// <summary>
      /// A hidden item yields nothing, and its subtree is skipped. Non-group children of a
      /// LayoutControlGroup are yielded directly without the hidden check, while LayoutGroup
      /// children recurse. A TabbedControlGroup yields itself, then each tab page's subtree with
      /// itself as parent.
      /// </summary>
      private static IEnumerable<LayoutEnumerationItem> EnumItem(BaseLayoutItem litem, LayoutEnumerationItem parent)
      {
         if (!litem.IsHidden)
         {
            LayoutEnumerationItem item = new LayoutEnumerationItem() { item = litem, parent = parent };
            yield return item;

            LayoutControlGroup lcg = litem as LayoutControlGroup;
            if (lcg != null)
            {
               foreach (BaseLayoutItem bli in lcg.Items)
               {
                  if (bli is LayoutGroup)
                  {
                     foreach (LayoutEnumerationItem l in EnumItem(bli, item))
                     {
                        yield return l;
                     }
                     continue;
                  }
                  LayoutEnumerationItem it2 = new LayoutEnumerationItem() { item = bli, parent = item };
                  yield return it2;
               }
               // Stops a LayoutControlGroup from also being tested as a TabbedControlGroup below.
               yield break;
            }


            TabbedControlGroup tcg = litem as TabbedControlGroup;
            if (tcg != null && tcg.TabPages != null)
            {
               foreach (LayoutControlGroup tabPage in tcg.TabPages)
               {
                  foreach (LayoutEnumerationItem lei in EnumItem(tabPage, item))
                  {
                     yield return lei;
                  }
               }
               yield break;

            }

            yield break;
         }

      }

      /// <summary>
      /// Holds the layout item for Select(LayoutControl, ItemToFind); bli must be non-null for
      /// anything to happen.
      /// </summary>
      public class ItemToFind
      {
         public string promptText;
         public string boundText;

         public BaseLayoutItem bli;
      }


      /// <summary>
      /// Recurses through Select up to the root first: a tab-page group goes through its tabbed
      /// group, and any other item goes through its Parent. On the way back down, each TabbedGroup
      /// selects the page leading to the target, so outer tabs switch before inner ones. The root
      /// item, whose Parent is null, returns at once and is not processed.
      /// </summary>
      internal static void SelectItem(LayoutControl lc, BaseLayoutItem bli, BaseLayoutItem child, bool highlight, ItemToFind itemToFind)
      {
         if (bli.Parent == null)
            return;

         LayoutControlGroup lcg = bli as LayoutControlGroup;
         if (lcg != null && lcg.ParentTabbedGroup != null)
         {
            Select(lc, lcg.ParentTabbedGroup, lcg);
         }
         else Select(lc, bli.Parent, bli);

         TabbedGroup tgi = bli as TabbedGroup;
         if (tgi != null)
            tgi.SelectedTabPage = child as LayoutGroup;


         LayoutControlItem lci = bli as LayoutControlItem;
         if (lci != null)
         {
            // Focus is tried only when the hosted control reports that it can take focus.
            if (lci.Control.CanFocus)
               lci.Control.Focus();
         }

         // Turns on focused-item highlighting for the whole LayoutControl; nothing here turns it
         // off.
         if(highlight)
            lc.OptionsView.HighlightFocusedItem = true;
      }

   }

   /// <summary>
   /// One node of the enumeration tree: item is the layout item, and parent is the entry of the
   /// group or tabbed group that enclosed it during EnumLayoutItems.
   /// </summary>
   public class LayoutEnumerationItem
   {
      public LayoutEnumerationItem parent;
      public BaseLayoutItem item;
   }
}
