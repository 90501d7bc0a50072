/*
 * Adds a command to a single-record editor of hanDokumentHandlowy or hanZamowienie. It opens a
 * modal browser of hanPozycjaDokumentuHandlowego rows filtered to the current line's product and
 * to documents whose type id has the same parity as the current document. When a contractor is
 * set, rows are also limited to that contractor. Picking a row copies its net or gross price,
 * chosen by how the document calculates prices, and its discount into the current line, then
 * recalculates the document totals.
 */
using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.UiTargets;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
    class PokazOstatnieTransakcjeCommand : RegisteredCommandsProvider
    {
        public override bool FitsScope(Scope scope)
        {
            return scope is SingleBusinessViewScope
                        && (((IBusinessScope)scope).ScopedType == typeof(hanDokumentHandlowy) || ((IBusinessScope)scope).ScopedType == typeof(hanZamowienie));
        }

        [GinaCommand(RootKey = "Pozycje")]
        public void cmdPokazOstatnieTranskacje(CommandExecutionContext cec)
        {
            
            // The current record is used as IDokumentSprzedazy; later the same object is also cast
            // to IDokumentHandlowoMagazynowy and, when it is one, to hanDokumentHandlowy.
            var dok = (Scope.DataSet.Current as IDokumentSprzedazy);


            // If the presenter cannot supply a current line, or it returns null, the command just
            // finishes without opening the browser.
            if (Scope.EvalAs<SingleBusinessViewScope>(e => e.Presenter) is Editors.Common.IPozycjaDokumentuCurrent)
            {
                var poz = (Scope.Presenter as Editors.Common.IPozycjaDokumentuCurrent).GetPozycjaCurrent();
                if (poz != null)
                {
                    var browserScope = new SelectScope(Scope);
                    browserScope.ScopedType = typeof(hanPozycjaDokumentuHandlowego);
                    browserScope.SelectMode = SelectModeEnum.Default;
                    browserScope.ParentScope = Scope;
                    browserScope.DistinctName = "PozycjeDokumentuHandlowego";
                    browserScope.DefaultUiTarget = ModalTarget.Main;
                    browserScope.ParentStartupCommandName = cec.Command.Name;
                    // The filter compares IdTypuDokumentu modulo 2: a document with type id 7
                    // gives "%2 = 1", so only rows from documents with odd type ids match.
                    var str = string.Format("hanVwPozycjaDokumentuHandlowego.[IdTowaru] = {0} and hdh.IdTypuDokumentu%2 = {1}", poz.IdTowaru, dok.IdTypuDokumentu % 2);
                    // The contractor filter is added only when IdKontrahenta has a positive value;
                    // the header message is added only for hanDokumentHandlowy, whose
                    // NazwaKontrahenta fills the pattern.
                    if (dok.IdKontrahenta > 0 && dok.IdKontrahenta.HasValue)
                        { str += String.Format(" and hdh.IdKontrahenta = {0}", dok.IdKontrahenta.Value);
                        if(dok is hanDokumentHandlowy)
                            browserScope.Messages.Add(new GinaMessage() { Message = lpOstatnieTransakcjeZKontrahentem.Localize(((hanDokumentHandlowy)dok).NazwaKontrahenta) });
                        }
                    browserScope.DataContext["EqualsParam"] = new SimpleQueryAndContextItem() { Where = str };
                    // Runs when the user confirms a selection: CenaNetto is copied when
                    // SposobWyliczaniaDokumentuE is Netto, otherwise CenaBrutto, then Rabat, and
                    // PrzeliczPodsumowania refreshes the totals.
                    browserScope.AddCommandHandler(ExecutionStage.Valid, "Select", delegate
                    {
                        var r = browserScope.DataSet.Current.GetPropertyValueAccessor();
                        if (((IDokumentHandlowoMagazynowy)dok).SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.Netto)
                            poz.CenaNetto = (decimal)r["CenaNetto"];
                        else
                            poz.CenaBrutto = (decimal)r["CenaBrutto"];

                        poz.Rabat = (decimal)r["Rabat"];
                        dok.PrzeliczPodsumowania();

                    });
                    // The command context is finished by the browser's completion handler rather
                    // than here.
                    browserScope.BeginRun(cec.FinishedAsyncHandler);

                }
                else
                    cec.Finished();
            }
            else
                cec.Finished();

        }


        public static LocalizationPattern lpOstatnieTransakcjeZKontrahentem = new LocalizationPattern("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Resource, Pattern = "OstatnieTransakcjeZKontrahentem{0}", PL = "Ostatnie transakcje z kontrahentem {0}" };
    }
}
