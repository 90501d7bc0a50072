/*
 * Inserts a data-collector buffer onto the document open in a single-object view whose presenter
 * implements IDataCollInsertDocument. A modal picker of buffer headers opens with Pozycje among
 * its startup commands. After Select, the chosen header's status is checked. The buffer is then
 * fetched using the document's warehouse, price type, contractor and stock-check settings. The
 * buffer is handed to the presenter's insert, and after a successful insert its status is updated
 * with UstawStatusBufora. The UI stays frozen during the fetch and the insert, and each callback
 * branch unfreezes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.PDC.BO;
using SELTENIX.ERP.PDC.Interfaces.Custom;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.PDC.Client.Properties;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.UiTargets;

namespace SELTENIX.ERP.PDC.Client.Commands
{
	class WstawBuforKolektoraNaDokumentCommand : IRegisteredCommandsProvider
	{
		/// <summary>
		/// The first two keys are the freeze messages for the fetch and the insert. The last two
		/// explain why a selection is refused.
		/// </summary>
		public static LocalizationKey lkTrwaPobieranieBufora = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.SystemKey, Key = "TrwaPobieranieBufora", PL = "Trwa pobieranie bufora" };
		public static LocalizationKey lkTrwaWstawianieBuforaNaDokument = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.SystemKey, Key = "TrwaWstawianieBuforaNaDokument", PL = "Trwa wstawianie bufora na dokument." };
		public static LocalizationKey lkNieMoznaWstawicBuforaNaDokumentPoniewazIstniejaNieskojarzonePozycje = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.SystemKey, Key = "NieMoznaWstawicBuforaNaDokumentPoniewazIstniejaNieskojarzonePozycje", PL = "Nie można wstawić bufora na dokument, ponieważ istnieją w buforze pozycje nieskojarzone z towarem" };
		public static LocalizationKey lkNieMoznaWstawicBuforaPoniewazJestJuzRozliczony = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.SystemKey, Key = "NieMoznaWstawicBuforaPoniewazJestJuzRozliczony", PL = "Nie można wstawić bufora na dokument, ponieważ jest już rozliczony." };

		#region IRegisteredCommandsProvider Members

		Scope _scope;

		public Scope Scope
		{
			get { return _scope; }
			set { _scope = value; }
		}

		[GinaCommand(IsDsEditable=true)]
		public void cmdWstawBuforKolektoraNaDokument(CommandExecutionContext cec)
		{
			var form = new SelectScope(Scope) { ScopedType = typeof(pdcBuforNaglowek) };
			form.SelectMode = SelectModeEnum.SelectByCommand;
			form.DefaultUiTarget = ModalTarget.Main;

			// The guard keeps Pozycje from being added twice when it is already a startup command.
			if (!form.StartupCommands.Contains("Pozycje"))
				form.StartupCommands.Add("Pozycje");

			// The document's settings for the fetch are read once from the view's presenter. The
			// value is null when the scope has no view scope.
			IDataCollInsertDocument insertOnDocument = Scope.AsViewScope()==null?null:Scope.AsViewScope().Presenter as IDataCollInsertDocument;
			// Set only by the successful fetch callback, which then inserts it onto the document;
			// nothing is inserted if the fetch failed or was refused.
			BuforDokument bufor = null;

			// This runs after Select executes. It reads the picked row from the picker's own data
			// set, not from the document's scope.
			form.AddCommandHandler(ExecutionStage.AfterExecute, "Select", (o, e) =>
			{
				CommandExecutionContext selectCmd = o as CommandExecutionContext;
				var n = Scope.DataSet.Current;
				PropertyAccessor pa = form.DataSet.Current.GetPropertyValueAccessor();
				// IdNaglowka is unboxed as long and Status as int, so these column types must
				// match.
				long idNaglowka = (long)pa["IdNaglowka"];
				int status = (int)pa["Status"];

				// A header with status 2 is refused with the already-settled message, and the
				// Select is cancelled before any fetch starts.
				if (status == 2)
				{
					new MsgBox { BoxType = MsgBoxType.Asterisk, Buttons = MsgBoxButtons.OK, LocalizationKey = lkNieMoznaWstawicBuforaPoniewazJestJuzRozliczony }.Show();
					selectCmd.CancelIt = true;
					return;
				}

				// The fetch parameters are copied from the document, so the fetched buffer follows
				// that document's warehouse, prices, contractor and stock checks.
				var op = new PobierzBuforDlaDokumentu(idNaglowka)
				{
					IdMagazynu = insertOnDocument.IdMagazynu,
					CzyKontrolaStanow = insertOnDocument.CzyKontrolaStanowPrzyDodawaniu,
					IdTypuCeny = insertOnDocument.IdTypuCeny,
					IdKontrahenta = insertOnDocument.IdKontrahenta,
					CzyPobieracOstatniaCeneZakupu = insertOnDocument.CzyPobieracOstatniaCeneZakupu,
				};

				// Each branch unfreezes the UI through Sync.Synchronize. The error branch and the
				// unmatched-positions branch also cancel the Select.
				op.BeginExecute((obuf, ebuf) =>
				{
					if (ebuf.Error != null)
					{
						Sync.Synchronize(() => Cops.Ui.UnFreeze());
						Cops.Ui.MsgException(ebuf.Error);
						selectCmd.CancelIt = true;
					} 
					else
						if (ebuf.Object.CzySaNieskojarzonePozycje)
						{
							Sync.Synchronize(() => Cops.Ui.UnFreeze());
							new MsgBox { BoxType = MsgBoxType.Asterisk, Buttons = MsgBoxButtons.OK, LocalizationKey = lkNieMoznaWstawicBuforaNaDokumentPoniewazIstniejaNieskojarzonePozycje }.Show();
							selectCmd.CancelIt = true;
						}
						else
						{
							bufor = ebuf.Object.Bufor;
							Sync.Synchronize(() => Cops.Ui.UnFreeze());
							// The insert starts once the fetch has completed, after the Select has
							// finished. Runs only when the presenter is an IDataCollInsertDocument.
							Scope.AsViewScope().Presenter.ExecIfObjectIs((Action<IDataCollInsertDocument>)(u => {

								// If the insert fails, the UI is unfrozen, the exception is shown,
								// and the buffer's status is not updated.
								u.BeginInsertDataCollectorBuffer(bufor, (oi, ei) =>
								{
									if (ei.Error != null)
									{
										Sync.Synchronize(() => Cops.Ui.UnFreeze());
										Cops.Ui.MsgException(ei.Error);
										return;
									}
									// The status update runs only after a successful insert, and
									// its completion callback unfreezes the UI.
									var ustawStatus = new UstawStatusBufora(bufor);
									ustawStatus.BeginExecute((ou, eu) => Sync.Synchronize(() => Cops.Ui.UnFreeze()));
								});
								// The freeze with the insert message is issued right after the
								// asynchronous insert is started.
								Sync.Synchronize(() => Cops.Ui.Freeze(lkTrwaWstawianieBuforaNaDokument));
							}));
						}
				});

				// This freeze follows the BeginExecute call in code order. Every branch of the
				// fetch callback undoes it.
				Cops.Ui.Freeze(lkTrwaPobieranieBufora);
			});

			// The command finishes when the picker run ends, independent of the asynchronous fetch
			// and insert.
			form.BeginRun((o, e) => cec.Finished());
		}

		#endregion

		public bool FitsScope(Scope scope)
		{
			// Fits only single business view scopes whose presenter type implements
			// IDataCollInsertDocument, the interface the insert relies on.
			return scope.EvalAs<IBusinessScope>(bs => bs is SingleBusinessViewScope && scope.AsViewScope() != null && typeof(IDataCollInsertDocument).IsAssignableFrom(scope.AsViewScope().Presenter.GetType()));
		}

		#region Not implemented

		public void AfterCommandsRegistered() { }
		public ICollection<string> CommandNamesToRegister() { return null; }
		public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister() { return null; }
		public void Evaluate(CommandObject command) { }

		#endregion
	}
}
