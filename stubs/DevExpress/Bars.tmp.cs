// Stands in for DevExpress (v14.1) DevExpress.XtraBars (placeholder until the bars are written).
namespace DevExpress.XtraBars { public class PopupMenu { public void ShowPopup(System.Drawing.Point p) { } } }
