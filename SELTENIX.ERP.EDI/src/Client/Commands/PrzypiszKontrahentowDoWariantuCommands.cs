/*
 * Provides commands for the view of contractors assigned to an EDI variant. One command lets the
 * user pick contractors in a modal multi-select window and assigns them to the variant that is
 * current in the parent scope. The other removes the selected assignments after asking whether the
 * contractor's GLN should go too. Both refresh this view when the background work ends.
 * AfterCommandsRegistered ties the assign command's status to whether the parent data set has a
 * current record, and keeps it in step as that record changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;

using SELTENIX.ERP.EDI.BO;
using Csla;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.EDI.Client.Commands
{
	internal class PrzypiszKontrahentowDoWariantuCommands: IRegisteredCommandsProvider
	{
        Scope _scope;

        /// <summary>
        /// Each entry pairs the module name, a purpose and a lookup key with its Polish default
        /// text.
        /// </summary>
        public static LocalizationKey lkTrwaKojarzenieZamowienia =
            new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.StanAplikacji,
                Key = "TrwaKojarzenieZamowienia",
                PL = "Trwa kojerzenie zamówienia."
            };

        public static LocalizationKey lkTrwaKojarzenieKontrahenta =
            new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.StanAplikacji,
                Key = "TrwaKojarzenieKontrahenta",
                PL = "Trwa kojarzenie kontrahenta..."
            };

        public static LocalizationKey lkTrwaZaznaczanie =
            new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.ToolTip,
                Key = "TrwaZaznaczanie",
                PL = "Trwa zaznaczanie..."
            };

        /// <summary>
        /// The {0} placeholder takes the number of orders whose contractor stayed unmatched.
        /// </summary>
        public static LocalizationPattern lpNieUdaloSieKojarzycWszystkichZaznaczonychKontrahentow =
            new LocalizationPattern("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.ToolTip,
                Pattern = "NieUdaloSieKojarzycWszystkichZaznaczonychKontrahentow.LiczbaNieSkojarzonych{0}",
                PL = "Nie udało się skojarzyć wszystkich zaznaczonych kontrahentów.\r\nLiczba zamówień z nieskojarzonym kontrahentem: {0}"
            };

        public static LocalizationKey lkCzyUsuwacNumerGlnZKartotekiKontrahentow =
            new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.StanAplikacji,
                Key = "CzyUsuwacNumerGlnZKartotekiKontrahentow",
                PL = "Czy usuwać także kod GLN przypisany do kontrahenta?"
            };

        public static LocalizationKey lkSkojarzRecznie =
            new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.StanAplikacji,
                Key = "SkojarzRecznie",
                PL = "Skojarz wybierając kontrahenta"
            };

        public static LocalizationKey lkDodajNowegoKontrahenta =
            new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.ToolTip,
                Key = "DodajNowegoKontrahenta",
                PL = "Dodaj nowego kontrahenta"
            };

        public static LocalizationKey lkNieUdaloSieSkojarzycKontrahenta =
            new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.ToolTip,
                Key = "NieUdaloSieSkojarzycKontrahenta",
                PL = "Nie udało się automatycznie skojarzyć kontrahenta"
            };

        public static LocalizationKey lkKontrahentNaDokumencieJestJuzSkojarzony=
            new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum=LocalizationPurposeEnum.ToolTip,
                Key = "KontrahentNaDokumencieJestJuzSkojarzony",
                PL="Kontrahent na dokumencie jest już skojarzony"
            };

        /// <summary>
        /// Opens the contractor selector as a modal window and, after the user selects and then
        /// closes it, hands the collected IDs to finished as the AsyncArgs Argument.
        /// </summary>
        private void BeginWybierzKontrahentow(CommandExecutionContext cec, AsyncHandler finished)
        {
            // Shared by the nested handlers: Select fills it and Close passes it on.
            var checkedIds = new List<long>();

            var form = new SelectScope(Scope);
            form.ScopedType = typeof(konKontrahent);
            form.SelectMode = SelectModeEnum.Multiply;
            form.DefaultUiTarget = ModalTarget.Main;

            // The Close handler is registered only inside Select, so closing the window without
            // selecting never calls finished.
            form.AddCommandHandler(ExecutionStage.Normal, "Select", (o, e) =>
            {
                foreach (var obj in form.DataSet.ObjectsInFocus.Objects)
                {
                    var item = obj.GetPropertyValueAccessor();
                    // The cast requires IdKontrahenta to hold a boxed long; another numeric type
                    // would throw here.
                    long id = (long)item["IdKontrahenta"];
                    checkedIds.Add(id);
                }

                form.AddCommandHandler(ExecutionStage.Normal, "Close", (o2, e2) =>
                {
                    finished(this, new AsyncArgs { Argument = checkedIds });
                });
            });

            // The window's own run reports to the command context, separately from the finished
            // callback.
            form.BeginRun(cec.FinishedAsyncHandler);
        }

        [GinaCommand]
        public void cmdPrzypiszKontrahentowDoWariantu(CommandExecutionContext cec)
        {
            // With no current variant in the parent scope, the command is cancelled and finished
            // at once.
            if (Scope.ParentScope.DataSet.CurrentId == null)
            {
                cec.CancelIt = true;
                cec.Finished();

                return;
            }

            BeginWybierzKontrahentow(cec, delegate(object o, AsyncArgs e)
            {
                // An error from the selection is shown, and nothing is assigned.
                if (e.Error != null)
                {
                    Cops.Ui.MsgException(e.Error);
                    return;
                }

                var IdKontr = e.Argument as List<long>;

                // An empty selection ends here without calling the server.
                if (IdKontr.Count == 0)
                    return;

                // The parent's current ID is cast to int for IdWariantu. For example, variant 7
                // with contractors 12 and 15 sends IdWariantu 7 and ListaIdKontrahentow [12, 15].
                var przypiszKontrahentow = new PrzypiszKontrahentowDoWariantu()
                {
                    ListaIdKontrahentow = IdKontr,
                    IdWariantu = (int)Scope.ParentScope.DataSet.CurrentId
                };

                // Refresh runs whether or not the server call failed.
                przypiszKontrahentow.BeginExecute(delegate(object o2, DataPortalResult<PrzypiszKontrahentowDoWariantu> e2)
                {
                    if (e2.Error != null)
                        Cops.Ui.MsgException(e2.Error);

                    Scope.Commands["Refresh"].Execute();
                });
            });
        }

        /// <summary>
        /// The focused UIDs are cast to long lazily, so the cast happens when the controller
        /// enumerates them.
        /// </summary>
        public void cmdUsunSkojarzenieZKontrahentem(CommandExecutionContext cec)
        {
            var oIds = Scope.DataSet.ObjectsInFocus.Uids.Cast<long>();

            // Yes also removes the GLN from the contractor record, No keeps it, and Cancel leaves
            // everything unchanged.
            var czyUsunacOrgGln = new MsgBox()
            {
                BoxType = MsgBoxType.Question,
                Buttons = MsgBoxButtons.YesNoCancel,
                LocalizationKey = lkCzyUsuwacNumerGlnZKartotekiKontrahentow,
            }.Show();

            if (czyUsunacOrgGln == MsgBoxResult.Cancel)
            {
                cec.Finished();

                return;
            }

            var usunGlnZKartoteki = czyUsunacOrgGln == MsgBoxResult.Yes ? true : false;

            // The view refreshes and the command finishes when the controller calls back, with no
            // check of e.Error.
            KojarzenieController.BeginUsunSkojarzenieZKontrahentem(Scope, oIds, usunGlnZKartoteki, delegate(object o, AsyncArgs e)
            {
                Scope.Commands["Refresh"].Execute();

                cec.Finished();
            });
        }

        #region ICommandsProvider Members

        public System.Collections.Generic.ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
		{
			return null;
		}

		public System.Collections.Generic.ICollection<string> CommandNamesToRegister()
		{
			return null;
		}

		public bool FitsScope(Scope scope)
		{
			// Only a multiple business view over ediWariantKontrahenta receives these commands.
			return scope.EvalAs<MultipleBusinessViewScope>(s => s.ScopedType == typeof(ediWariantKontrahenta));
		}

		public Scope Scope
		{
			get
			{
				return _scope;
			}
			set
			{
				_scope = value;
			}
		}

		/// <summary>
		/// Sets the assign command's initial status, then re-evaluates it on every change of the
		/// parent's current record, always under the reason key "Niedostepne".
		/// </summary>
		public void AfterCommandsRegistered()
		{
            GinaCommandStatus status = GinaCommandStatus.Disabled;

            if (Scope.ParentScope.DataSet.Current != null)
            {
                status = GinaCommandStatus.Enabled;
            }

            // The command is looked up by its method, not by a string name.
            Scope.Commands[cmdPrzypiszKontrahentowDoWariantu].SetStatus("Niedostepne", status);

            // The same check runs again each time the parent's current record changes.
            Scope.ParentScope.DataSet.CurrentChanged += delegate
            {
                status = GinaCommandStatus.Disabled;

                if (Scope.ParentScope.DataSet.Current != null)
                {
                    status = GinaCommandStatus.Enabled;
                }

                Scope.Commands[cmdPrzypiszKontrahentowDoWariantu].SetStatus("Niedostepne", status);
            };
		}

		public void Evaluate(CommandObject command)
		{
			
		}

		#endregion
    }
}
