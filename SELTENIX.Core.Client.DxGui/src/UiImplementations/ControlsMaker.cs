/*
 * Makes DevExpress controls for IControlsMaker: each call returns a new PanelControl,
 * SplitterControl or TextEdit, and the caller sets its parent, size and disposal.
 */
using SELTENIX.Core.Client.Interfaces;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
	class ControlsMaker : IControlsMaker
	{
		#region IControlsMaker Members

		public Control MakePanel()
		{
			return new PanelControl();
		}
		public Control MakeSplitter()
		{
			return new SplitterControl();
		}
		public Control MakeTextEditControl()
		{
			return new TextEdit();
		}
		#endregion
	}
}
