/*
 * Bar manager subclass that holds the scope, controller and starting-link fields. Its
 * CreateHelpers override supplies MyBarManagerHelpers in place of the default helpers, while
 * CreateHelper just returns the base result.
 */
namespace SELTENIX.Core.Client.DxGui.UiImplementations.CommandsPlaces {
  using DevExpress.XtraBars;
  using SELTENIX.Core.Client.Interfaces;
  using DevExpress.XtraEditors.Container;
  using DevExpress.XtraBars.Utils;
  using System.ComponentModel.Design;

  public class MyBarManager : BarManager {

    internal MyBarManagerHelpers MyHelper;
    public Scope Scope;
    public CommandsPlacesController CPCController;
    public BarItemLink startingLink;

    protected override ComponentEditorContainerHelper CreateHelper() {
      return base.CreateHelper();
    }

    protected override BarManagerHelpers CreateHelpers() {
      return new MyBarManagerHelpers(this);
    }
  }
}
