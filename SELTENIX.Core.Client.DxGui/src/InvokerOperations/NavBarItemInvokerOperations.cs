/*
 * Connects a DevExpress NavBarItem to command objects: each method casts the untyped invoker
 * object to NavBarItem and maps command state onto it. SyncWithCommand copies the caption, the
 * checked-state prefix, the bold font and the images as the configuration allows. SetAccessibility
 * drives the item and its links. AssignExecutionEvents routes clicks through a delayed sync
 * callback.
 */
namespace SELTENIX.Core.Client.DxGui.InvokerOperations {
  using System;
  using SELTENIX.Core.Client.Interfaces;
  using DevExpress.XtraNavBar;
  using System.Windows.Forms;
  using System.Drawing;
  using SELTENIX.Core.Client;
  using SELTENIX.Core.Interfaces;
  using SELTENIX.Core.Client.Helpers;
  using Cops = SELTENIX.Core.Client.DxGui.Cops;

  class NavBarItemInvokerOperations : IInvokerOperations {
    /// <summary>
    /// Weak reference to the command last run from a click; it is shared by every item this
    /// instance wires up, and it does not keep that command alive.
    /// </summary>
    WeakReference lastCmdWeakReference;

    public void Tag(CommandObject c, object o, bool isPermissions, bool isFunctionality) {
      NavBarItem item = (NavBarItem)o;
      item.Appearance.BackColor = Color.LimeGreen;
    }

    public void SyncWithCommand(object o, CommandInvokerConfiguration cic, CommandObject c, SyncModeEnum syncMode) {
      NavBarItem item = (NavBarItem)o;

      if(cic.SyncText) {
        string pref = null;
        if(c.Attribute.UsesCheckedState) {
          if(c.CheckedState == CheckedStateEnum.Embedded || c.CheckedState == CheckedStateEnum.Group) {
            // UseFont marks that the bold copy was already made, so repeated syncs do not create a
            // new bold font each time.
            if(!item.Appearance.Options.UseFont) {
              item.Appearance.Font = new Font(item.Appearance.Font, FontStyle.Bold);
              item.Appearance.Options.UseFont = true;
            }
          }
          else {
            // For any other checked state, turning UseFont off brings back the default font.
            item.Appearance.Options.UseFont = false;
          }
          pref = InvokerOperationsCommon.GetAdd(c.CheckedState);
        }
        // pref stays null when the command does not use a checked state, and concatenation treats
        // null as empty.
        if(cic.UseShortText && cic.ShowMode != ShowModeEnum.TextOnly) 
          ((NavBarItem)o).Caption = pref + c.ShortText;
        else
          ((NavBarItem)o).Caption = pref + c.Text;
      }

      if(cic.SyncGraphic && cic.ShowMode != ShowModeEnum.TextOnly) {
        if(c.ImageName != null) {
          ((NavBarItem)o).LargeImage = Cops.Ui.GetSizedImage(c.ImageName, cic.ImageSize);
          ((NavBarItem)o).SmallImage = Cops.Ui.GetSizedImage(c.ImageName, cic.ImageSize);
        }
      }
    }

    public void SetText(object o, string text) {
      ((NavBarItem)o).Caption = text;
    }

    public string GetText(object o) {
      return ((NavBarItem)o).Caption;
    }

    public void SetAccessibility(CommandObject c, object o, bool visible, bool enabled) {
      NavBarItem i = ((NavBarItem)o);
      // A hidden item is also disabled: visible=false with enabled=true gives Enabled=false.
      i.Enabled = enabled && visible;
      i.Visible = visible;     
      foreach(NavBarItemLink link in i.Links)
        link.Visible = visible;
    }

    public void SetImage(object o, string name, Icon icon, Image image) {
      // The icon and image arguments are ignored; only LargeImage is set, from the name at a
      // scaled size of 24.
      int sizeForImage = UiHelper.ScaleImage(24);
      ((NavBarItem)o).LargeImage = Cops.Ui.GetSizedImage(name, sizeForImage);
    }

    public void AssignExecutionEvents(object o, CommandObject c) {
      ((NavBarItem)o).LinkClicked += (ob, e) => Sync.SyncDelayed = ()=> {
        CommandObject tCommand = ((NavBarItem)o).Tag as CommandObject;
        if(tCommand != null) {
          // While the previously started command is still starting, the click is dropped.
          if(lastCmdWeakReference != null && lastCmdWeakReference.IsAlive && ((CommandObject)lastCmdWeakReference.Target).IsStarting) {
          }
          else {
            c.ExecuteFromUi(o);
            lastCmdWeakReference = new WeakReference(tCommand);
          }
        }
      };
    }
    
  }
}
