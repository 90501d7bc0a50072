/*
 * Service commands available only in the main scope. Three of them open browsers through
 * ModuleCommands.StartBrowse for a given entity type and view name. The fourth builds its own
 * browser over magLokalizacja, limited to locations that have a status, with
 * NaprawStatusMagazynuCommands attached.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Forms;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Scopes;
using UiTargets = SELTENIX.Core.Client.UiTargets;


namespace SELTENIX.ERP.Mag.Client.Developer
{
  public class BrowsersSerwisoweCommand : RegisteredCommandsProvider
  {
    [GinaCommand(RootKey = "Serwis", IsOffline = true, IsService = true)]
    public void cmdBrowseStanyMagazynoweKontrolne(CommandExecutionContext cec)
    {

      // Browsery 
      Client.Commands.ModuleCommands.StartBrowse<magStanRezerwacjiTowaru>(Scope, "StanyMagazynoweKontrolne", cec);
    }

    [GinaCommand(RootKey = "Serwis", IsOffline = true, IsService = true)]
    public void cmdZablokowaneDokumenty(CommandExecutionContext cec)
    {
      Client.Commands.ModuleCommands.StartBrowse<wspDokument>(Scope, "ZablokowaneDokumenty", cec);
    }

    [GinaCommand(RootKey = "Serwis", IsOffline = true, IsService = true)]
    public void cmdZablokowaneKartoteki(CommandExecutionContext cec)
    {
      Client.Commands.ModuleCommands.StartBrowse<wspPodmiot>(Scope, "ZablokowaneKartoteki", cec);
    }

    /// <summary>
    /// Unlike the other three commands, this one does not set IsOffline.
    /// </summary>
    [GinaCommand(RootKey = "Serwis", IsService = true)]
    public void cmdZablokowaneMagazyny(CommandExecutionContext cec)
    {

			BrowserScope magValuesScope = new BrowserScope(Scope);
			// The provider's Scope is the new browser scope, so its commands act on that browser.
			magValuesScope.AddInputCommands(new Client.Commands.NaprawStatusMagazynuCommands { Scope = magValuesScope });

			magValuesScope.ScopedType = typeof(SELTENIX.ERP.Mag.BO.magLokalizacja);
			magValuesScope.DistinctName = "Zablokowane";
			magValuesScope.DefaultUiTarget = UiTargets.EqualsTarget.Main;
			magValuesScope.ParentStartupCommandName = cec.Command.Name;
			// The Where clause limits the list to locations whose IdStatusu is not null.
			magValuesScope.DataContext["EqualsParam"] = new SimpleQueryAndContextItem()
			{
				Where = "magLokalizacja.IdStatusu is not null"
			};
			// The command finishes through the scope's FinishedAsyncHandler once the browser run
			// completes.
			magValuesScope.BeginRun(cec.FinishedAsyncHandler);

    }


    public override bool FitsScope(Scope scope)
    {
      return scope.IsMainScope;
    }
  }
}
