/*
 * Read/write flags for whether command, data and view search is enabled, available or active.
 */
namespace SELTENIX.Core.Client.DxGui.UiImplementations {
  public interface INavigatorControl {
    bool SearchCommandsEnabled { get; set; }
    bool SearchDataEnabled { get; set; }
    bool SearchCommandsActive { get; set; }
    bool SearchViewEnabled { get; set; }
    bool SearchDataAvailable { get; set; }
    bool SearchViewAvailable { get; set; }
  }
}
