/*
 * Lets an auto-complete editor create a new business object and then select it. Execute picks the
 * target type, either the one passed in or the editor's bound business type, and checks the
 * "Create" permission for it. It gets a new object from that type's factory, directly or through
 * an async callback, and opens it in an insert scope on the main modal target. When the user
 * saves, the object and its lookup text go back to the editor. The global processing indicator is
 * switched on at the start and switched off on each exit path.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Interfaces;
using IEnumerable = System.Collections.IEnumerable;
using ICollection = System.Collections.ICollection;
using SELTENIX.Core.Client.Business.Scopes;

namespace SELTENIX.Core.Controls.AutoComplete.ExtraActions
{
	public class AddNew : IExtraAction
	{
		/// <summary>
		/// Static, so the LocalizationKey setter replaces this key for every AddNew instance.
		/// </summary>
		public static LocalizationKey lkAddNew = new LocalizationKey("SELTENIX.Core.Client")
			{
				PurposeEnum = LocalizationPurposeEnum.Button,
				Key = "AddNew",
				PL = "Dodaj nowy"
			};

		AutoCompleteTextEditor _Editor;
		public AutoCompleteTextEditor Editor
		{
			get { return _Editor; }
			set { _Editor = value; }
		}
		Type _type;
		public AddNew(Type type)
		{
			_type = type;
		}
		/// <summary>
		/// With no type given, IsAvailable and Execute fall back to Editor, so Editor must be set
		/// before either is used.
		/// </summary>
		public AddNew() { }
		public Func<object, string> OnGetLookupText;
		public Action<SingleBusinessViewScope> CustomizeScope;
		public Action<object, string> OnPrepareObject;

		public LocalizationKey LocalizationKey
		{
			get { return lkAddNew; }
			set { lkAddNew = value; }
		}
		public bool IsAvailable
		{
			get
			{
				Type type = null;
				if (_type == null)
					type = Editor.BusinessBindingOperator.BusinessType;
				else
					type = _type;
				string operationKey = "Create";
				string fullName = type.FullName;
				var permission = Cops.Permissions.CanAccessContext(fullName, operationKey);
				bool available = permission.Can;
				return available;
			}
		}
		public virtual void Execute()
		{
			// Removed only on permission denial, async creation error, or when the scope finishes
			// running.
			ProcessingController.Global.AddProcessing();

			Editor.HideAll();
			Type type = null;
			if (_type == null)
				type = Editor.BusinessBindingOperator.BusinessType;
			else
				type = _type;
			string operationKey = "Create";
			string fullName = type.FullName;

			var permission = Cops.Permissions.CanAccessContext(fullName, operationKey);
			if (!permission.Can)
			{
				ProcessingController.Global.RemoveProcessing();
				Cops.Permissions.MsgCantAccess(permission);
				return;
			}
			var insertScope = new InsertScope(null);

			var factory = Cops.Business.Factories[type];
			// Shared by the sync and async factory paths, so OnPrepareObject receives the editor's
			// current text in both cases.
			Action<object> doWithNew = (nob)=>
			{
				if (OnPrepareObject != null)
					OnPrepareObject(nob, Editor.Text);

				insertScope.ObjectToEdit = nob;
				insertScope.UiTarget = ModalTarget.Main;
				insertScope.ScopedType = type;
				insertScope.AddCommandHandler(ExecutionStage.Execution, "Save", (o2, e2) =>
					{
						// Read at save time, so any replacement of ObjectToEdit made after setup
						// is what reaches the editor.
						var _eno = insertScope.ObjectToEdit;
						string lt = null;
						if (OnGetLookupText != null)
							lt = OnGetLookupText(_eno);
						else
							lt = (_eno as IBusinessElement).LookupText;

						// The focus call is queued first, and the accept call is queued only from
						// inside it, so the editor is focused before it receives the object.
						Sync.SynchronizeDelayed(0, () =>
						{
							Editor.Focus();
							Sync.SynchronizeDelayed(0, () => 
							{
								Editor.AcceptObjectWithText(_eno, lt);
							});
						});
					});

				// Runs after the defaults and the Save handler are set, so it can override them.
				if (CustomizeScope != null)
					CustomizeScope(insertScope);
				insertScope.BeginRun((o2, e2) =>
					{
						ProcessingController.Global.RemoveProcessing();
						e2.WhenErrorThenShow();
					});
			};

			// Factories without IAsyncFactory create the object synchronously on this call.
			var _factoryAsAsync = factory as IAsyncFactory;
			if (_factoryAsAsync == null)
			{
				var nob = factory.New();
				doWithNew(nob);
			}
			else
			    _factoryAsAsync.BeginCreate((o, e)=>
			        {
				        if (e.Error != null)
				        {
					        ProcessingController.Global.RemoveProcessing();
					        Cops.Ui.MsgException(e.Error);
				        }
				        else
				            doWithNew(e.Object);
			        });
		}

		public ExtraActionButtons Button
		{
			get { return ExtraActionButtons.Edit; }
		}

		/// <summary>
		/// Null when the parameterless constructor was used.
		/// </summary>
		public Type Type
		{
			get { return _type; }
		}
	}
}
