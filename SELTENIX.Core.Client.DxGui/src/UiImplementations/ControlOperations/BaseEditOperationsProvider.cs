using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraLayout;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Helpers;
using DevExpress.XtraEditors.Mask;
using SELTENIX.Core.Client.DxGui.UiImplementations;

namespace SELTENIX.Core.Client.DxGui.UiImplementations.ControlOperations
{
	///<summary>
	/// Implementacja wykonawcza dla Dx kontrolki edycyjnej pochodna od BaseEdit
	///</summary>
	class BaseEditOperationsProvider : ControlOperationsProvider
	{
		///<summary>
		/// Definiuje, czy kontrolka mo¿e przyj¹ gesture
		///</summary>
		public override bool CanAcceptGesture(Control c, Point point)
		{
			return false;
		}

		///<summary>
		/// Pobiera status Enabled
		///</summary>
		///<param name="c">Kontrolka</param>
		public override bool GetEnabled(Control c)
		{
			// CheckEdit uses real Enabled, while other editors report their state through
			// ReadOnly.
			if (c is CheckEdit)
				return (c as CheckEdit).Enabled;
			return !(c as BaseEdit).Properties.ReadOnly;
		}

		///<summary>
		/// Wykonuje ustawienie artoœci EnabledStatus
		///</summary>
		///<param name="c">Kontrolka</param>
		///<param name="enabledStatus">Warotœæ atrybutu Enabled</param>
		public override void SetEnabled(Control c, bool enabledStatus)
		{
			if (c is CheckEdit)
			{
				(c as CheckEdit).Enabled = enabledStatus;
				// A read-only CheckEdit shows the scaled "ok" image; ReadOnly is then set for it
				// as for any other editor.
				int sizeImag = UiHelper.ScaleImage(16);
				(c as CheckEdit).Properties.AppearanceReadOnly.Image = Cops.Ui.GetSizedImage("ok", sizeImag);
			}
			(c as BaseEdit).Properties.ReadOnly = !enabledStatus;
		}

		///<summary>
		/// Definiuje, czy kontrolka pasuje do Provider'a
		///</summary>
		///<param name="c">Kontrolka</param>
		///<returns>True, jeœli kontrolka pasuje</returns>
		public override bool FitsControl(Control c)
		{
			return (c is BaseEdit);
		}

		///<summary>
		/// Przekazuje do Validation wymuszenie zaakceptowania wartoœci
		///</summary>
		///<param name="c">Kontrolka</param>
		///<param name="accept">True, jeœli kontrolka jest wymuszona do zaakceptowania wartoœci</param>
		///<returns>True, jeœli kontrolka wymuszenie powiedzie siê lub kontrolka nie ma aktualnie wyd¹rzeñ Validation</returns>
		public override bool TryForceAccept(Control c, bool accept)
		{
			BaseEdit be = c as BaseEdit;
			bool rc = be.DoValidate();
			// After successful validation, focus is moved to the form and back so the editor
			// commits its value while keeping focus.
			if (rc && c.ContainsFocus)
			{
				c.FindForm().Focus();
				c.Focus();
			}
			return rc;
		}

		///<summary>
		/// Przekazuje do stanu kontrolki przetwarzanie klawisza
		///</summary>
		///<param name="control">Kontrolka</param>
		///<param name="keys">Kod klawisza</param>
		///<returns>True, jeœli kontrolka rozpozna klawisz</returns>
		public override bool ProcessKey(Control control, Keys keys)
		{
			// Return is consumed by single-line editors but left to MemoEdit, where it inserts a
			// new line.
			if (keys == Keys.Return)
				if (control is MemoEdit)
					return false;
				else
					return true;
			else
				return base.ProcessKey(control, keys);
		}

		/// <summary>
		/// Records which editors already had the wheel blocked, so repeated focus does not attach
		/// the handler again; entries are removed on dispose.
		/// </summary>
		Dictionary<Control, bool> unplugged = new Dictionary<Control, bool>();
		public override void Init(Control c, LayoutControlItem lci, DxLayoutScopeForm scopeForm, GestureController gestureController, ControlExpansionController expansionController)
		{
			base.Init(c, lci, scopeForm, gestureController, expansionController);
			(c as BaseEdit).GotFocus += (o, e) =>
				{
					if (unplugged.ContainsKey(c))
						return;
					unplugged.Add(c, true);
					if (c.Controls.Count > 0 && c.Controls[0] is TextBox)
						(c.Controls[0] as TextBox).MouseWheel += (o2,e2) =>
						{
							(e2 as DevExpress.Utils.DXMouseEventArgs).Handled = true;
						};

					c.Disposed += (o2, e2) =>
					{
						unplugged.Remove(c);
					};
				};
		}

		void Properties_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			e.Handled = true;
		}

		void Properties_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			
		}

		void Properties_MouseWheel(object sender, MouseEventArgs e)
		{
			var dxe = e as DevExpress.Utils.DXMouseEventArgs;
			if (dxe != null)
				dxe.Handled = true;
		}

		void BaseEditOperationsProvider_MouseWheel(object sender, MouseEventArgs e)
		{
			var dxe = e as DevExpress.Utils.DXMouseEventArgs;
			if (dxe != null)
				dxe.Handled = true;
		}

	}
}
