/*
 * Provides an editor action that re-reads the object currently bound to an autocomplete editor and
 * puts it back into the editor with its lookup text. The action is available only when the bound
 * uid holds a real value. It fetches the object either through a caller-supplied BeginGetObject or
 * through the business factory registered for the bound type.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;

namespace SELTENIX.Core.Controls.AutoComplete.ExtraActions
{
	public class ReGetSelectedObjectData:IExtraAction
	{
		/// <summary>
		/// When set, this replaces the factory fetch: it receives the uid and a handler to be
		/// called with the loaded object in Argument or with an Error.
		/// </summary>
		public Action<object, AsyncHandler> BeginGetObject;
		/// <summary>
		/// Optional. When it is null the text is the object's LookupText, which needs the loaded
		/// object to be an IBusinessElement.
		/// </summary>
		public Func<object, string> OnGetLookupText;

		AutoCompleteTextEditor _editor;
		public AutoCompleteTextEditor Editor
		{
			get { return _editor; }
			set { _editor = value;}
		}

		/// <summary>
		/// Reads and writes the static lkEditSelected, so setting it on one instance changes it for
		/// all instances.
		/// </summary>
		public LocalizationKey LocalizationKey
		{
			get { return lkEditSelected; }
			set { lkEditSelected = value; }
		}
		public bool IsAvailable
		{
			get
			{
				if (Editor.BusinessBindingOperator != null)
				{
					var uid = Editor.BusinessBindingOperator.GetCurrentUid();
					// A uid that is null, DBNull, or whose text is "-1" or "0" counts as nothing
					// bound. Without a binding operator the action counts as available.
					if (uid == null || uid is DBNull || uid.ToString() == "-1" || uid.ToString()=="0") return false;
				}
				return true;
			}
		}



		public void Execute()
		{
			Editor.HideAll();
			// Execute stops when there is no binding operator to read from.
			if (Editor.BusinessBindingOperator == null) return;
			var type = Editor.BusinessBindingOperator.BusinessType;
			if (!IsAvailable) return;

			var uid = Editor.BusinessBindingOperator.GetCurrentUid();
			if (BeginGetObject!=null)
				BeginGetObject(uid,new AsyncHandler(delegate(object o, AsyncArgs ar)
			{
				if (ar.Error != null) { Cops.Ui.MsgException(ar.Error); return; }
				string text = null;
				if (OnGetLookupText != null)
					text = OnGetLookupText(ar.Argument);
				else
					text=(ar.Argument as IBusinessElement).LookupText;
				Editor.AcceptObjectWithText(ar.Argument, text);
				Editor.DoValidate();

			})
			);
			else
			{
				var fac = Cops.Business.Factories[type];

				fac.BeginFetch(uid, delegate(object o, Csla.DataPortalResult<IBusinessElement> args)
				{
					if (args.Error != null) { Cops.Ui.MsgException(args.Error); return; }
					string text = null;
					if (OnGetLookupText != null)
						text = OnGetLookupText(args.Object);
					else
						text = args.Object.LookupText;
					// Only the factory path clears Editor.Text before accepting the object; both
					// paths then validate the editor.
					Editor.Text = null;
					Editor.AcceptObjectWithText(args.Object, text);
					Editor.DoValidate();
				});
			}
		}

		public ExtraActionButtons Button
		{
			get
			{
				return ExtraActionButtons.GetData;
			}
		}

		public static LocalizationKey lkEditSelected = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.FormAction, Key = "ReGetSelectedObjectData", PL="Pobierz dane ponownie" };
	}
}
