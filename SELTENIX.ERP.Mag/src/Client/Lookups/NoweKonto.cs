/*
 * Creates a new finKasa record from an autocomplete editor and hands the saved record back to that
 * editor. Execute marks the app as processing, picks a cash type from the current financial
 * document, builds the new object asynchronously, opens it in a modal insert scope, and after Save
 * accepts it into the editor with its lookup text.
 */
using System;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using System.Windows.Forms;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;

namespace SELTENIX.ERP.Mag.Client.Lookups {
	public class NoweKonto : AddNew {
		/// <summary>
		/// Invoked on every Execute, so the cash type comes from whatever document is current at
		/// that moment.
		/// </summary>
		public Func<hanDokumentFinansowy> GetDokument;

		public NoweKonto(Func<hanDokumentFinansowy> getDokument) {
			GetDokument = getDokument;
		}

		public override void Execute() {
			ProcessingController.Global.AddProcessing();
			Editor.HideAll();
			var type = Editor.BusinessBindingOperator.BusinessType;
			var insertScope = new InsertScope();
			
			var dokument = GetDokument();
			TypKasyEnum typ = TypKasyEnum.Gotowka;
			// Document type ids 21, 22, 5 or 6 select Karta; every other id, including 3 and 4,
			// leaves Gotowka.
			if (dokument.IdTypuDokumentu == 21 || dokument.IdTypuDokumentu == 22 || dokument.IdTypuDokumentu == 5 || dokument.IdTypuDokumentu == 6)
				typ = TypKasyEnum.Karta;
			else if (dokument.IdTypuDokumentu == 3 || dokument.IdTypuDokumentu == 4)
				typ = TypKasyEnum.Gotowka;
			finKasa.BeginNew(new finKasa.TypKasyCriteria(typ), (o, e) => {
				// On an error the processing marker added above is removed before returning.
				if (((EventArgs)e).WhenErrorThenShow()) {
					ProcessingController.Global.RemoveProcessing();
					return;
				}
				if (OnPrepareObject != null)
					OnPrepareObject(e.Object, Editor.Text);
				insertScope.ObjectToEdit = e.Object;
				insertScope.UiTarget = ModalTarget.Main;
				insertScope.ScopedType = type;
				// Runs after the scope's Save command; the lookup text comes from OnGetLookupText
				// when set, else from the object's own LookupText.
				insertScope.AddCommandHandler(ExecutionStage.After, "Save", (o2, e2) => {
					var ob = insertScope.ObjectToEdit;
					string lt;
					if (OnGetLookupText != null)
						lt = OnGetLookupText(ob);
					else
						lt = (ob as IBusinessElement).LookupText;
					// Focus is queued first and acceptance is queued from inside that callback, so
					// the object is handed to the editor only after focus has been requested.
					Sync.SynchronizeDelayed(0, () => {
						Editor.Focus();
						Sync.SynchronizeDelayed(0, () => {
							Editor.AcceptObjectWithText(ob, lt);
						});
					});
				});
				if (CustomizeScope != null)
					CustomizeScope(insertScope);
				// Apart from the error path above, this callback is the only place the processing
				// marker from the start of Execute is removed.
				insertScope.BeginRun((o7, e7) => {
					ProcessingController.Global.RemoveProcessing();
					e7.Process();
				});
				
			});
		}
	}
}
