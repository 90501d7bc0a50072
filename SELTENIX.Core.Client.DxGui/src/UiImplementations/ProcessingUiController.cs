/*
 * Declares a progress-panel controller with panel and parent fields; as shown, the constructor
 * sets neither field, and Show and Hide change no state.
 */
using System.Windows.Forms;

using SELTENIX.Core.Client.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Controls;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
	///<summary>
	/// Sterowanie panelem informujacym o post¿pie
	///</summary>
	class ProcessingUiController
	{
		XtraPanel panel;
		Control parent;
		public ProcessingUiController(Control parent)
		{
		}
		public void Show()
		{
		}
		public void Hide()
		{
		}
	}
}
