namespace SELTENIX.Core.Client.DxGui.UiImplementations.LayoutConfiguration {
  using SELTENIX.Core.Client.Interfaces;

  /// <summary>
  /// Layout item that refers to a command by its name.
  /// </summary>
  public interface ICommandsItem {
    string CommandName { get; }
    /// <summary>Label of the first command in the item's menu.</summary>
    string Caption { get; }
    /// <summary>Names of scope functions that add entries to the item's menu.</summary>
    string[] MenuBuildingFunctionNames { get; }
  }
}
