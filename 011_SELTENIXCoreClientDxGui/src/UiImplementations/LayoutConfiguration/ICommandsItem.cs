namespace SELTENIX.Core.Client.DxGui.UiImplementations.LayoutConfiguration {
  using SELTENIX.Core.Client.Interfaces;

  /// <summary>
  /// Layout item that refers to a command by its name.
  /// </summary>
  public interface ICommandsItem {
    string CommandName { get; }
  }
}
