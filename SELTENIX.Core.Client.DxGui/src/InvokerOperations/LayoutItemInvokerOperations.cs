/*
 * Lets DevExpress layout items (BaseLayoutItem) act as command invokers. Command state shows only
 * through the caption colour: Highlight when the command is enabled (or, in SetAccessibility,
 * visible and enabled) and WindowText otherwise. SyncWithCommand also puts the command's image on
 * LayoutControlItem instances. AssignExecutionEvents hooks a left mouse-up that queues the
 * command. Each method casts its object with "as", so the object must be a BaseLayoutItem or the
 * first member access throws.
 */
using DevExpress.XtraBars;
using System.Windows.Forms;

using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Helpers;
using DevExpress.XtraLayout;
using SELTENIX.Core.Interfaces;
using System.Drawing;

namespace SELTENIX.Core.Client.DxGui.InvokerOperations
{
	///<summary>
	/// Wykonawcza czynności w Devexpressie dla LayoutItem
	///</summary>
	class LayoutItemInvokerOperations : IInvokerOperations
	{
		#region IInvokerOperations Members

		/// <summary>
		/// Paints the caption background LimeGreen whatever the two flags say.
		/// </summary>
		public void Tag(CommandObject c, object o, bool isPermissions, bool isFunctionality)
		{
			(o as BaseLayoutItem).AppearanceItemCaption.BackColor = Color.LimeGreen;
		}

		/// <summary>
		/// Returns true only when some child link is enabled and some child link is not
		/// Never-hidden; these may be two different links, and an empty ItemLinks gives false.
		/// </summary>
		bool GetChildrenEnableness(BarSubItem bsi)
		{
			bool any = false;
			bool nonAlwaysHidden = false;
			foreach (BarItemLink l in bsi.ItemLinks)
			{
				if (l.Item.Enabled)
					any = true;
				if (l.Item.Visibility != BarItemVisibility.Never)
					nonAlwaysHidden = true;
				// Once both flags are set, no later link can change the result, so the loop stops
				// early.
				if (any && nonAlwaysHidden)
					break;
			}
			return any && nonAlwaysHidden;
		}

		public void SetText(object o, string text)
		{
			var bli = o as BaseLayoutItem;
			bli.Text = text;
		}

		public string GetText(object o)
		{
			var bli = o as BaseLayoutItem;
			return bli.Text;
		}

		/// <summary>
		/// Only recolours the caption; the item's own visibility and enabled state are left as they
		/// are.
		/// </summary>
		public void SetAccessibility(CommandObject c, object o, bool visible, bool enabled)
		{
			var bli = o as BaseLayoutItem;
			if (visible && enabled)
				bli.AppearanceItemCaption.ForeColor = SystemColors.Highlight;
			else
				bli.AppearanceItemCaption.ForeColor = SystemColors.WindowText;

		}

		public void AssignExecutionEvents(object o, CommandObject c)
		{
			var item = o as BaseLayoutItem;
			item.MouseUp += (ob, e) =>
				{
					// Status is read when the mouse is released, not when the handler is attached,
					// so later status changes take effect.
					if (c.Status != GinaCommandStatus.Enabled) return;
					if (e.Button == MouseButtons.Left)
						if (!item.Owner.EnableCustomizationMode)
							Cops.ExecuteLater(() =>
							{
								c.ExecuteFromUi(item);
							});
				};
		}

		public void SetImage(object o, string name, Icon icon, Image image)
		{
		}

		public void SyncWithCommand(object o, CommandInvokerConfiguration cic, CommandObject c, SyncModeEnum syncMode)
		{
			var bi = o as BaseLayoutItem;
			if (c.Status == GinaCommandStatus.Enabled)
				bi.AppearanceItemCaption.ForeColor = SystemColors.Highlight;
			else
				bi.AppearanceItemCaption.ForeColor = SystemColors.WindowText;
			// Plain BaseLayoutItem instances get only the colour; the image needs a
			// LayoutControlItem and a non-null ImageName, at a 16-pixel size passed through
			// UiHelper.ScaleImage.
			if (bi is LayoutControlItem && c.ImageName != null)
			{
				int sizeImag = UiHelper.ScaleImage(16);
				(bi as LayoutControlItem).Image = Cops.Ui.GetSizedImage(c.ImageName, sizeImag);
				(bi as LayoutControlItem).ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			}
		}
		#endregion
	}
}
