/*
 * Lets LinkLabel and DevExpress label controls act as command invokers. The IInvokerOperations
 * members set their text, visibility, image and check-state look, and hook mouse and keyboard
 * events to run the command. A left click runs the command only when the press and release happen
 * on the same label, and Space runs it through Cops.ExecuteLater. Images sit left of the text,
 * with left padding that keeps the text clear of them.
 */
using System;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using System.Drawing;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Interfaces;


namespace SELTENIX.Core.Client.DxGui.InvokerOperations
{
	/// <summary>Link labels as invokers: a LinkLabel, or the DevExpress label GinaLinkLabel of the welcome screen's link bars.</summary>
	class LinkLabelInvokerOperations : IInvokerOperations
	{
		/// <summary>
		/// Holds the last label that got MouseDown, shared by every label, and held weakly so a
		/// closed label is not kept alive.
		/// </summary>
		static System.WeakReference wasDown = new System.WeakReference(null);
		public void Tag(CommandObject c, object o, bool isPermissions, bool isFunctionality)
		{
			((Control)o).BackColor = System.Drawing.Color.LimeGreen;
		}

		public void SetText(object o, string text)
		{
			((Control)o).Text = text;
		}

		public string GetText(object o)
		{
			return ((Control)o).Text;
		}
		
		

		/// <summary>
		/// Hiding an auto-sized label turns AutoSize off, sets its width to 0, disables it and
		/// drops its tab stop. Showing it restores AutoSize and enables it. The enabled flag is
		/// applied afterwards, so a label that is hidden but enabled ends up enabled again.
		/// </summary>
		public void SetAccessibility(CommandObject c, object o, bool visible, bool enabled)
		{
			Control l = (Control)o;
			if (!visible && l.AutoSize)
			{
				l.AutoSize = false;
				l.Width = 0;
				l.Enabled = false;
				l.TabStop = false;
			}
			else
				if (visible && !l.AutoSize)
				{
					l.AutoSize = true;
					l.Enabled = true;
				}

			if (enabled && !l.Enabled)
			{
				l.Enabled = true;
				if(l.Parent!=null)
					l.TabStop = l.Parent.TabStop;	//!!!DONT KNOW WHY !!!
			}
			else
				if (!enabled && l.Enabled)
				{
					l.Enabled = false;
					l.TabStop = false;				//!!!DONT KNOW WHY !!! - description plugin after disabling
				}
		}

		/// <summary>
		/// Looks up the image by name at the size UiHelper.ScaleImage derives from 16. Nothing
		/// changes when no image is found. The 20-pixel left padding moves the text past the image.
		/// </summary>
		public void SetImage(object o, string name, System.Drawing.Icon icon, System.Drawing.Image image)
		{
			var imgDim = UiHelper.ScaleImage(16);

			var img = Cops.Ui.GetSizedImage(name, imgDim);


			Control tb = (Control)o;
			if (img != null)
			{
				SetLabelImage(tb, img);
				tb.Padding = new Padding() { Left = 20 };
				if (tb is LinkLabel) ((LinkLabel)tb).ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			}
		}

		/// <summary>A LinkLabel holds its image itself, a DevExpress label in its appearance (beside the text, by ImageAlignToText).</summary>
		static void SetLabelImage(Control label, Image img)
		{
			if (label is LinkLabel) ((LinkLabel)label).Image = img;
			else ((DevExpress.XtraEditors.LabelControl)label).Appearance.Image = img;
		}

		/// <summary>
		/// MouseUp hands execution to Sync.SyncDelayed rather than running the command inside the
		/// handler. It fires only if this same label had the last MouseDown and the button is the
		/// left one.
		/// </summary>
		public void AssignExecutionEvents(object o, CommandObject c)
		{
			((Control)o).MouseUp += (object ob, MouseEventArgs e) =>
			{
				if (ob == wasDown.Target && e.Button == MouseButtons.Left)
				{
					Sync.SyncDelayed = () => c.ExecuteFromUi(o);
				}
			};
			((Control)o).MouseDown += (ob, e) => wasDown.Target = ob;
			((Control)o).PreviewKeyDown += (ob, e) =>
			{
				if (e.KeyCode == Keys.Space)
				{
					Cops.ExecuteLater(() =>
					{
						c.ExecuteFromUi(o);
					});
				}
			};
		}

		/// <summary>
		/// For check-state commands, Checked or RadioChecked makes the font bold; any other state
		/// resets the back color and the font to regular. GetAdd's prefix then goes before the
		/// short or full text. An image is set only when the command names one, with left padding
		/// of ImageSize + 5, e.g. 21 for 16.
		/// </summary>
		public void SyncWithCommand(object o, CommandInvokerConfiguration cic, CommandObject c, SyncModeEnum syncMode)
		{

			Control tb = (Control)o;
			if (cic.SyncText && cic.ShowMode != ShowModeEnum.ShowGraphicOnly)
			{
				string add = null;
				if (c.Attribute.UsesCheckedState)
				{
					if (c.CheckedState == CheckedStateEnum.Checked || c.CheckedState == CheckedStateEnum.RadioChecked)
					{
						tb.Font = new Font(tb.Font, FontStyle.Bold);
					}
					else
					{
						tb.BackColor = Color.Empty;
						if (tb.Font.Bold)
							tb.Font = new Font(tb.Font, FontStyle.Regular);
					}

					add = InvokerOperationsCommon.GetAdd(c.CheckedState);
				}
				if (cic.UseShortText)
				{
					tb.Text = add + c.ShortText;
				}
				else
				{
					tb.Text = add + c.Text;
				}
			}
			if (cic.SyncGraphic && cic.ShowMode != ShowModeEnum.ShowTextOnly)
			{
				if (c.ImageName != null)
				{
					var img = Cops.Ui.GetSizedImage(c.ImageName, cic.ImageSize);
					SetLabelImage(tb, img);
					tb.Padding = new Padding() { Left = cic.ImageSize + 5 };
				}
			}

		}
	}
}
