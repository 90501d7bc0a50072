/*
 * Popup menu adapter: Show passes this wrapper, with its toolbar fields, to CPS.MakePopupMenu. It
 * then shows the result at the given control-relative point, converted to screen coordinates.
 */
namespace SELTENIX.Core.Client.DxGui.UiImplementations {
  using System.Collections.Generic;
  using DevExpress.Data.Filtering;
  using System.Windows.Forms;
  using System.Drawing;
  using SELTENIX.Core.Client.Helpers;
  using SELTENIX.Core.Client.Interfaces;
  using SELTENIX.Core.Interfaces;
  using SELTENIX.Core.Controls;
  using DevExpress.XtraBars;
  using DevExpress.XtraLayout;
  using SELTENIX.Core.Client.DxGui.UiImplementations.CommandsPlaces;
  using SELTENIX.Core.Client.DxGui.UiImplementations.LayoutConfiguration;
  using SELTENIX.Core.Client.DxGui.InvokerOperations;

  class GinaPopupMenuWrapper : IPopupMenu {
  
    public DxLayoutScopeForm SF;
    public CommandsPlacesController CPS;
    public bool IncludeMainToolbar;
    public List<ToolbarElement> AdditionalItems;  

    public void Show(Control control, Point position) {
      // CPS must be set before Show is called, and nothing appears when it has no main toolbar.
      if(CPS.MainToolBar != null) {
        PopupMenu pm = MakePM();
        pm.ShowPopup(control.PointToScreen(position));
      }
    }

    private PopupMenu MakePM() {
      PopupMenu p = CPS.MakePopupMenu(this);
      return p;
    }

    /// <summary>
    /// MakeCms clears the strip and adds no items.
    /// </summary>
    private void MakeCms(ContextMenuStrip cms) {
      cms.Items.Clear();
      if(CPS.MainToolBar != null) {
      }
    }
  }
}
