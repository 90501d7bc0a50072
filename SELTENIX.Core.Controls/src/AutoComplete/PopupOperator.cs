/*
 * Shows an autocomplete editor's results in a separate tool-window form and keeps that form sized
 * and placed next to the editor. MakeParent must run first, because it creates the popup that
 * every other method works on. HideParent disposes the popup and clears it. ShowParent and Adjust
 * then do nothing, while ApplyHeight and ApplySize need a live popup. ApplySize remembers its
 * unscaled size so the first handle creation can apply it again.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Helpers;

namespace SELTENIX.Core.Controls.AutoComplete
{
	// Class: PopupOperator
	internal class PopupOperator : IParentOperator
	{
		#region Properties
		private PopupForm popup;
		/// <summary>
		/// Unscaled size from the last ApplySize call; a zero width means no size has been applied
		/// yet.
		/// </summary>
		private System.Drawing.Size lastAppliedSize;

		// Property: Editor
		private Control Editor { get; set; }
		#endregion

		public Control MakeParent(Control ctrl)
		{
			Editor = ctrl;

			popup = new PopupForm();
			popup.ContextForm = Editor.FindForm();
			popup.Text = "Results";
			popup.StartPosition = FormStartPosition.Manual;
			popup.ShowInTaskbar = false;
			popup.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			popup.ClientSizeChanged += (o, e) =>
				{
				};
			// Captured by the lambda, so the remembered size is applied again only on this popup's
			// first handle creation.
			bool firstShown = true;
			popup.HandleCreated += (o, e) =>
				{
					if (firstShown)
					{
						firstShown = false;
						if (lastAppliedSize.Width != 0)
						{
							ApplySize(lastAppliedSize);

						}
					}
				};

			if (Editor is AutoCompleteTextEditor)
			{
				var rvo = (Editor as AutoCompleteTextEditor).ResultsViewOperator as GridResultsViewOperator;
				if (rvo != null)
				{
					int w = rvo.RealPopupSize.Width;
					int h = rvo.RealPopupSize.Height;
					// Fallback when the grid operator reports zero: an editor 200 wide gives a
					// popup of 220 by 300.
					if (w == 0) w = Editor.Width + 20;
					if (h == 0) h = 300;

					popup.Size = new System.Drawing.Size(w, h);

					// The key reported for mouse activation comes from the grid operator's reading
					// of the click.
					popup.OnMouseActivate += (o, e) =>
						e.Key = rvo.InterpretMouseClick();
				}
			}

			return popup;
		}

		// Method: HideParent
		public void HideParent()
		{
			if (popup != null)
			{
				// Disposed, not closed: Mono's Form.Close then selects the active form's active
				// control, which takes the focus from the editor.
				popup.Dispose();
				popup = null;
			}
		}

		// Method: ShowParent
		public void ShowParent()
		{
			if (popup != null)
				WinHelpers.BringWindow(popup.Handle);
		}

		// Method: ProcessCmdKey
		public bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Always false, so this operator handles no command keys.
			return false;
		}

		// Method: Adjust
		public void Adjust()
		{
			if (popup != null)
			{
				Point eLocation = Editor.PointToScreen(new Point(0, 0));
				Form eForm = Editor.FindForm();
				Point fLocation = eForm.PointToScreen(new Point(0, 0));
				Screen eFormScreen = Screen.FromControl(eForm);

				Point location = new Point(eLocation.X, eLocation.Y + Editor.Height);
				Rectangle screenFRect = eFormScreen.WorkingArea;
				int bottomHeight = screenFRect.Bottom - location.Y; // small part of screen bottom, that left for popup list

				var border3D = SystemInformation.Border3DSize;
				var border = SystemInformation.BorderSize;
				var frame = SystemInformation.FrameBorderSize;
				var frame2 = SystemInformation.FixedFrameBorderSize;

				// if popup list extends screen work area, then set new popup list height
				int half = UiHelper.ScaleSize(popup.Height / 2);
				int minHeight = UiHelper.ScaleSize(60) + frame.Height;

				#region ADJUST POPUP HEIGHT according with screen resolution....
				// Shrinks only when the popup overflows and the space below is bigger than both
				// the scaled half height and the minimum. For example, at unit scale a 400-high
				// popup with 300 below becomes 300 high. With 150 below it stays 400 and is moved
				// above the editor instead.
				if (popup.Height > bottomHeight && bottomHeight > half && bottomHeight > minHeight)
				{
					popup.Height = bottomHeight;
				}
				#endregion ADJUST POPUP HEIGHT according with screen resolution....

				var stripeHeight = popup.Size.Height - popup.ClientSize.Height;

				#region ADJUST POPUP LOCATION...
				// If the client area plus the frame would pass the working area's bottom, the
				// popup's bottom edge is set to the editor's top.
				if (screenFRect.Bottom < (location.Y + popup.ClientSize.Height + frame.Height))
				{
					var newLocation = new Point(eLocation.X, eLocation.Y - popup.Height);
					popup.Location = newLocation;
				}
				else popup.Location = location;
				#endregion ADJUST POPUP LOCATION...

				var pointToCheck = new Point(popup.Location.X + popup.Width, popup.Location.Y);
				var screen1 = Screen.FromPoint(popup.Location);
				var screen2 = Screen.FromPoint(pointToCheck);
				var adjustedScreen = AdjustDeviceName(screen1.DeviceName);
				var adjustedScreen2 = AdjustDeviceName(screen2.DeviceName);
				// When the left and right top corners lie on different screens, the popup moves
				// left by the overflow past the first screen. For example, a right edge at 2010
				// against a working area ending at 1920 moves it 90 left.
				if (!adjustedScreen.Equals(adjustedScreen2))
				{
					var offset = pointToCheck.X - screen1.WorkingArea.Right;
					popup.Location = new Point(popup.Location.X - offset, popup.Location.Y);
				}
			}
		}

		private object AdjustDeviceName(string p)
		{
			// Device names are cut at the first null character before they are compared.
			if (p.Contains('\0')) p = p.Substring(0, p.IndexOf('\0'));
			return p;
		}


		// Method: ApplyHeight
		public void ApplyHeight(int height)
		{
			// Only the height is scaled and replaced; the client width is kept.
			height = UiHelper.ScaleSize(height);
			popup.ClientSize = new Size()
				            	{
				            		Width = popup.ClientSize.Width,
											Height = height
				            	};
		}

		// Method: ApplySize
		public void ApplySize(System.Drawing.Size size)
		{
			// Stored unscaled, so reapplying it from HandleCreated scales it just once.
			lastAppliedSize = size;
			var newSize = new Size()
					{
						Width = UiHelper.ScaleSize(size.Width),
						Height = UiHelper.ScaleSize(size.Height)
					};
			popup.ClientSize = newSize;
		}
	}
}
