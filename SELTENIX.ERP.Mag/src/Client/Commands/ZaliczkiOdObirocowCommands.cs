/*
 * Starts a new financial document for an advance payment on the current customer order. Each
 * command passes a document type to DodajDokument. DodajDokument loads the current order
 * asynchronously, then creates a blank financial document of that type, fills it in from the order
 * and opens it in an insert scope. An error from either asynchronous call ends the command through
 * cec.Finished. Otherwise the command ends when the insert scope's run ends.
 */
using System;
using System.Windows.Forms;
using Csla;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    internal class ZaliczkiOdObirocowCommands : RegisteredCommandsProvider
    {
        public override bool FitsScope(Scope scope)
        {
            // Matches only a multi-item view over hanZamowienie whose DistinctName is
            // "ZamowieniaOdOdbiorcow", and all three checks must hold.
            return scope is MultipleBusinessViewScope && ((MultipleBusinessViewScope)scope).ScopedType == typeof(hanZamowienie) && scope.DistinctName == "ZamowieniaOdOdbiorcow";
        }

        /// <summary>
        /// The three commands differ only in the document type they pass.
        /// </summary>
        [GinaCommand(RootKey = "Add", IsDsCurrent = true, IsDsChecked = false)]
        public void cmdDodajKP(CommandExecutionContext cec) { DodajDokument(TypDokumentuEnum.KPZ, cec); }

        [GinaCommand(RootKey = "Add", IsDsCurrent = true, IsDsChecked = false)]
        public void cmdDodajPP(CommandExecutionContext cec) { DodajDokument(TypDokumentuEnum.PP, cec); }

        [GinaCommand(RootKey = "Add", IsDsCurrent = true, IsDsChecked = false)]
        public void cmdDodajBP(CommandExecutionContext cec) { DodajDokument(TypDokumentuEnum.BP, cec); }

        void DodajDokument(TypDokumentuEnum idTypuDokumentu, CommandExecutionContext cec)
        {
            // This stays null until the fetch callback assigns the loaded order, and the inner
            // callback reads the order from this captured local.
            hanZamowienie hanZamowienie = null;
            hanZamowienie.BeginGet((long)Scope.DataSet.CurrentId, (oz, ez) =>
            {
                if (ez.Error != null)
                {
                    cec.Finished(ez);
                    return;
                }
                hanZamowienie = ez.Object;
                hanDokumentFinansowy.BeginNew(
                    new hanDokumentFinansowy.TypDokumentuCriteria(idTypuDokumentu, ""),
                    (o, e) =>
                    {
                        if (e.Error != null)
                        {
                            cec.Finished(e);
                            return;
                        }
                        var fv = e.Object;
                        {
                            var df = fv;
                            // The limit is the gross value minus the advance already recorded,
                            // with a missing value counted as zero: gross 1000 and advance 300
                            // give 700.
                            df.MaksymalnaWartosc = (hanZamowienie.WartoscBrutto ?? 0) - (hanZamowienie.Zaliczka ?? 0);
                            var pf = df.hanPozycjaDokumentuFinansowegos.AddNew();
                            pf.Wartosc = (hanZamowienie.WartoscBrutto ?? 0) - (hanZamowienie.Zaliczka ?? 0);
                            pf.TytulPlatnosci = string.Format("Wpłata zaliczki do zamówienia {0}", hanZamowienie.Numer);
                            df.konKontrahent = hanZamowienie.konKontrahent;
                            // The document is linked to the order only when the order is already
                            // persisted.
                            if (!hanZamowienie.IsNew)
                                df.IdZamowienia = hanZamowienie.IdZamowienia;
                        }
                        var scope = new InsertScope(Scope) { ScopedType = typeof(hanDokumentFinansowy), ObjectToEdit = e.Object };
                        // After the new document is saved, the parent scope's Refresh command
                        // runs.
                        scope.AddCommandHandler(ExecutionStage.Post, "Save", (os, es) => { Scope.Commands["Refresh"].Execute(); });
                        scope.BeginRun(cec.FinishedAsyncHandler);
                    });
            });
        }
    }
}
