/*
 * Refreshes the bank dictionary in two asynchronous stages. First it downloads bank and branch
 * lists from the NBP website, then it sends them to the server in an AktualizujBankiCommand
 * through the CSLA DataPortal, and finally it refreshes the scope. The command is an iterator:
 * each yield waits on a callback that reports its result to cec.AsyncProcessingExecutor. The code
 * after each yield reads values that the preceding callback stored. The UI stays frozen with a
 * progress message during each stage.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using Csla;
namespace SELTENIX.ERP.Mag.Client.Commands
{
  class PobierzBankiCommand : RegisteredCommandsProvider
  {

    public static LocalizationKey lkTrwaPobieranieBankowZeStronyNBP = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.Progress,
      Key = "TrwaPobieranieBankowZeStronyNBP",
      PL = "Trwa pobieranie danych o bankach ze strony internetowej NBP ..."
    };
    public static LocalizationKey lkTrwaAktualizacjaDanychBankow = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.Message,
      Key = "TrwaAktualizacjaDanychBankow",
      PL = "Trwa aktualizacja danych banków ... "
    };
    public static LocalizationKey lkPodczasAktualizacjiBankowWystapilBlad = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.Message,
      Key = "PodczasAktualizacjiBankowWystapilBlad",
      PL = "Podczas aktualizacji banków wystąpił błąd."
    };

    [GinaCommand()]
    public IEnumerable<int> cmdAktualizujBankiZeStronyNBP(CommandExecutionContext cec)
    {
      // Filled by the download callback and read only after the first yield.
      List<OddzialBankuNBP> listaOddzialow = null;
      List<BankNBP> listaBankow = null;
      Sync.SynchronizeDelayed(0, () =>
      {
        Cops.Ui.Freeze(lkTrwaPobieranieBankowZeStronyNBP);
      });
      PobierzBankiZeStronyController.BeginPobierzBankiZeStronyNBPNowy((object o, AsyncArgs e) =>
      {
        Sync.SyncDelayed = () => Cops.Ui.UnFreeze();
        // A failed download is reported both to the context and to the executor, through its
        // break-on-error call.
        if (e.Error != null)
        {
          cec.Finished(e.Error);
          cec.AsyncProcessingExecutor.AssignResultBreakOnError(new AsyncArgs() { Error = e.Error });
        }
        else
        {
          // The result is expected as an object array holding the banks at index 0 and the
          // branches at index 1.
          object[] args = e.Argument as object[];
          listaBankow = (List<BankNBP>)args[0];
          listaOddzialow = (List<OddzialBankuNBP>)args[1];
          cec.AsyncProcessingExecutor.AssignResult(e);
        }
      });
      yield return 1;
      AktualizujBankiCommand command = new AktualizujBankiCommand()
      {
        ListaBankow = listaBankow,
        ListaOddzialow = listaOddzialow
      };
      var dp = new DataPortal<AktualizujBankiCommand>();
      // The handler is attached before BeginExecute so the completion cannot be missed; server
      // errors are wrapped with a localized user message.
      dp.ExecuteCompleted += (object o, DataPortalResult<AktualizujBankiCommand> e) =>
      {
        Cops.Ui.UnFreeze();
        if (e.Error != null)
        {
          var eu = new ExceptionForUser(lkPodczasAktualizacjiBankowWystapilBlad.Localize(), e.Error);
          cec.Finished(eu);
          cec.AsyncProcessingExecutor.AssignResultBreakOnError(new AsyncArgs() { Error = eu });
        }
        else
          cec.AsyncProcessingExecutor.AssignResult(e);
      };
      // The second freeze, showing the update message, is released in ExecuteCompleted.
      Sync.SynchronizeDelayed(0, () =>
      {
        Cops.Ui.Freeze(lkTrwaAktualizacjaDanychBankow);
      });
      dp.BeginExecute(command);
      yield return 1;
      // Reached after the update stage has resumed the iterator; the scope is refreshed to show
      // the updated banks.
      cec.Finished();
      if (Scope.Commands.ContainsKey("Refresh"))
        Scope.Commands["Refresh"].Execute();
    }


    public override bool FitsScope(Scope scope)
    {
      // The command is offered on the main scope and on multiple views of sloBank.
      if (scope.IsMainScope) return true;
      return scope.EvalAs<IBusinessScope>(bs =>
      {
        if (bs is MultipleBusinessViewScope && bs.ScopedType == typeof(sloBank))
          return true;
        return false;
      });
    }

  }
}
