/*
 * Adds three commands to the "ZamowieniaDoDostawcow" grid of hanZamowienie records, each creating
 * a new hanDokumentFinansowy of a different TypDokumentuEnum type for the current order. Every
 * command goes through DodajDokument, which first loads the current order asynchronously and then
 * asynchronously creates the document. The document is prefilled from the order and opened in an
 * insert form. When that form's Save finishes, the grid's Refresh command runs so the list
 * reflects the new document.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Scopes;
using Csla;

namespace SELTENIX.ERP.Mag.Client.Commands
{
   class ZaliczkiDoDostawcowCommands : RegisteredCommandsProvider
   {
      /// <summary>
      /// All three conditions must hold, so another view of hanZamowienie with a different
      /// DistinctName does not get these commands.
      /// </summary>
      public override bool FitsScope(Scope scope)
      {
         return (scope is SELTENIX.Core.Client.Business.Scopes.MultipleBusinessViewScope) && ((SELTENIX.Core.Client.Business.Scopes.MultipleBusinessViewScope)scope).ScopedType == typeof(SELTENIX.ERP.Mag.BO.hanZamowienie) && scope.DistinctName == "ZamowieniaDoDostawcow";
      }

      [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "Add", IsDsCurrent = true, IsDsChecked = false)]
      public void cmdDodajKW(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
      {
         DodajDokument(TypDokumentuEnum.KW, cec);
      }

      [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "Add", IsDsCurrent = true, IsDsChecked = false)]
      public void cmdDodajPW(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
      {
         DodajDokument(TypDokumentuEnum.PW, cec);
      }

      [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "Add", IsDsCurrent = true, IsDsChecked = false)]
      public void cmdDodajBW(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
      {
         DodajDokument(TypDokumentuEnum.BW, cec);
      }

      private void DodajDokument(TypDokumentuEnum idTypuDokumentu, CommandExecutionContext cec)
      {
         // Two asynchronous calls are chained, and each error path calls cec.Finished so the
         // command still completes when loading or creation fails.
         hanZamowienie.BeginGet((long)Scope.DataSet.CurrentId, (oz, ez) =>
         {
            if (ez.Error != null)
            {
               cec.Finished(ez);
               return;
            }
            hanZamowienie hanZamowienie = ez.Object;
            hanDokumentFinansowy.BeginNew(new hanDokumentFinansowy.TypDokumentuCriteria(idTypuDokumentu, ""), (o, e) =>
            {
               if (e.Error != null)
               {
                  cec.Finished(e);
                  return;
               }
               hanDokumentFinansowy hdf = e.Object;
               // A null gross value or null Zaliczka counts as zero, e.g. WartoscBrutto 1000 and
               // Zaliczka 300 give 700.
               hdf.MaksymalnaWartosc = (hanZamowienie.WartoscBrutto ?? 0) - (hanZamowienie.Zaliczka ?? 0);
               // One position is added with the same remaining amount that is used as the
               // document's limit.
               hanPozycjaDokumentuFinansowego hpdf = hdf.hanPozycjaDokumentuFinansowegos.AddNew();
               hpdf.Wartosc = (hanZamowienie.WartoscBrutto ?? 0) - (hanZamowienie.Zaliczka ?? 0);
               hpdf.TytulPlatnosci = string.Format("Wpłata zaliczki do zamówienia {0}", hanZamowienie.Numer);
               hdf.konKontrahent = hanZamowienie.konKontrahent;
               // The order id is copied only for an order that already exists; a new order leaves
               // IdZamowienia unset.
               if (!hanZamowienie.IsNew)
                  hdf.IdZamowienia = hanZamowienie.IdZamowienia;

               // The insert form is a child of the current grid scope and edits the freshly
               // created document directly.
               InsertScope scope = new InsertScope(this.Scope);
               scope.ScopedType = typeof(hanDokumentFinansowy);
               scope.ObjectToEdit = e.Object;
               scope.AddCommandHandler(ExecutionStage.Finished, "Save", (os, es) =>
               {
                  this.Scope.Commands["Refresh"].Execute();
               });
               // Passing cec.FinishedAsyncHandler makes the command finish only when the insert
               // form finishes.
               scope.BeginRun(cec.FinishedAsyncHandler);

            });
         });
      }
   }
}
