/*
 * Adds the commands for linking EDI orders and trade documents to customers. One links a customer
 * by hand to the current record, and the other removes the link from the records in focus.
 * FitsScope limits the provider to multi-view scopes of ediZamowienie or ediDokumentHandlowy.
 * AfterCommandsRegistered keeps the manual-link command enabled only while the current record has
 * no customer id. Both commands hand the work to KojarzenieController. On success they start the
 * scope's Refresh command if the scope has one and then finish the execution context, and on error
 * they finish it with the error instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.EDI.Client.Commands
{
    class KojarzenieKontrahentowCommands : IRegisteredCommandsProvider
    {
        public Scope Scope { get; set; }

        public void AfterCommandsRegistered()
        {
            // The manual-link command starts disabled before any cursor move. Its status is always
            // set under the already-linked message key, so this call and the handler below toggle
            // the same entry.
            Scope.Commands[cmdSkojarzRecznieKontrahenta].SetStatus(lkKontrahentNaDokumencieJestJuzSkojarzony.Key, GinaCommandStatus.Disabled);

            // Recomputed on every cursor move: no current record keeps the command disabled, a
            // record with no customer id enables it, and a record that already has a customer keeps
            // it disabled.
            Scope.DataSet.CurrentChanged += (o, e) =>
            {
                var st = GinaCommandStatus.Disabled;

                if (Scope.DataSet.Current != null)
                {
                    var pa = Scope.DataSet.Current.GetPropertyValueAccessor();
                    // A null IdKontrahenta counts as 0, so null and 0 both mean no customer. For
                    // example, null gives 0, which enables the command, while 42 leaves it
                    // disabled.
                    if (((long?)pa["IdKontrahenta"] ?? 0L) == 0)
                        st = GinaCommandStatus.Enabled;
                }

                Scope.Commands[cmdSkojarzRecznieKontrahenta].SetStatus(lkKontrahentNaDokumencieJestJuzSkojarzony.Key, st);
            };
        }

        public bool FitsScope(Scope scope)
        {
            // The predicate accepts only the two EDI document types. Any other scoped type gets
            // none of these commands.
            return scope.EvalAs<MultipleBusinessViewScope>(s => s.ScopedType == typeof(BO.ediZamowienie) || s.ScopedType == typeof(BO.ediDokumentHandlowy));
        }

        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        public void Evaluate(CommandObject command)
        {
        }

        public static LocalizationKey lkTrwaKojarzenieZamowienia = new LocalizationKey("SELTENIX.ERP.EDI") { PurposeEnum = LocalizationPurposeEnum.MainForm, Key = "TrwaKojarzenieZamowienia", PL = "Trwa kojerzenie zamówienia." };
        public static LocalizationKey lkTrwaKojarzenieKontrahenta = new LocalizationKey("SELTENIX.ERP.EDI") { PurposeEnum = LocalizationPurposeEnum.MainForm, Key = "TrwaKojarzenieKontrahenta", PL = "Trwa kojarzenie kontrahenta..." };
        /// <summary>
        /// Formatted with the number of orders still without a customer, which fills {0}.
        /// </summary>
        public static LocalizationPattern lpNieUdaloSieKojarzycWszystkichZaznaczonychKontrahentow = new LocalizationPattern("SELTENIX.ERP.EDI") { PurposeEnum = LocalizationPurposeEnum.ErrorRelated, Pattern = "NieUdaloSieKojarzycWszystkichZaznaczonychKontrahentow.LiczbaNieSkojarzonych{0}", PL = "Nie udało się skojarzyć wszystkich zaznaczonych kontrahentów.\r\nLiczba zamówień z nieskojarzonym kontrahentem: {0}"};
        public static LocalizationKey lkCzyUsuwacNumerGlnZKartotekiKontrahentow = new LocalizationKey("SELTENIX.ERP.EDI") { PurposeEnum = LocalizationPurposeEnum.MainForm, Key = "CzyUsuwacNumerGlnZKartotekiKontrahentow", PL = "Czy usuwać także kod GLN przypisany do kontrahenta?" };
        public static LocalizationKey lkSkojarzRecznie = new LocalizationKey("SELTENIX.ERP.EDI") { PurposeEnum = LocalizationPurposeEnum.MainForm, Key = "SkojarzRecznie", PL = "Skojarz wybierając kontrahenta" };
        public static LocalizationKey lkDodajNowegoKontrahenta = new LocalizationKey("SELTENIX.ERP.EDI") { PurposeEnum = LocalizationPurposeEnum.ErrorRelated, Key = "DodajNowegoKontrahenta", PL = "Dodaj nowego kontrahenta" };
        public static LocalizationKey lkNieUdaloSieSkojarzycKontrahenta = new LocalizationKey("SELTENIX.ERP.EDI") { PurposeEnum = LocalizationPurposeEnum.ErrorRelated, Key = "NieUdaloSieSkojarzycKontrahenta", PL = "Nie udało się automatycznie skojarzyć kontrahenta" };
        /// <summary>
        /// This key also serves as the reason key for the manual-link command's enabled status.
        /// </summary>
        public static LocalizationKey lkKontrahentNaDokumencieJestJuzSkojarzony = new LocalizationKey("SELTENIX.ERP.EDI") { PurposeEnum = LocalizationPurposeEnum.ErrorRelated, Key = "KontrahentNaDokumencieJestJuzSkojarzony", PL = "Kontrahent na dokumencie jest już skojarzony" };

        [GinaCommand(IsDsCurrent = true, IsDsChecked = false)]
        public void cmdSkojarzRecznieKontrahenta(CommandExecutionContext cec)
        {
            // The controller gets the whole scope rather than a list of ids. The callback is the
            // only place that finishes cec, so the command stays open until the controller reports
            // back.
            KojarzenieController.BeginSkojarzRecznieKontrahenta(
                Scope,
                (o, e) =>
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e.Error);
                        return;
                    }

                    // Refresh is started without waiting for it, and cec is finished right after.
                    if (Scope.Commands.ContainsKey("Refresh"))
                    {
                        Scope.Commands["Refresh"].Execute();
                    }
                    cec.Finished();
                });
        }

        [GinaCommand(IsDsCurrent = true, IsDsChecked = true)]
        public void cmdUsunSkojarzenieZKontrahentem(CommandExecutionContext cec)
        {
            // Cast is deferred, so the ids are read from ObjectsInFocus only when the controller
            // enumerates them, after the dialog has closed.
            var ids = Scope.DataSet.ObjectsInFocus.Uids.Cast<long>();

            // Cancel aborts with nothing changed. Yes also removes the GLN from the customer file,
            // and No removes only the link.
            var res = new MsgBox()
            {
                BoxType = MsgBoxType.Question,
                Buttons = MsgBoxButtons.YesNoCancel,
                LocalizationKey = lkCzyUsuwacNumerGlnZKartotekiKontrahentow
            }.Show();

            if (res == MsgBoxResult.Cancel)
            {
                cec.Finished();
                return;
            }

            var usunGlnZKartoteki = res == MsgBoxResult.Yes;

            KojarzenieController.BeginUsunSkojarzenieZKontrahentem(
                Scope,
                ids,
                usunGlnZKartoteki,
                (o, e) =>
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e.Error);
                        return;
                    }

                    if (Scope.Commands.ContainsKey("Refresh"))
                    {
                        Scope.Commands["Refresh"].Execute();
                    }

                    cec.Finished();
                }
                );
        }
    }
}
