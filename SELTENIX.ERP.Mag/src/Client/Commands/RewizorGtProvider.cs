/*
 * Exports to Rewizor GT by passing the selected document ids to a modal export form, choosing the
 * form's input by the browser's document type, and closing the command context when that form
 * ends. Trade documents get both the id list and the full id-to-type map, while warehouse and
 * finance documents get only the id list. After the form's EksportujDokumenty command runs, the
 * source browser is refreshed when it defines a Refresh command.
 */
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.ERP.Mag.Client.Commands;
using System.Collections.Generic;
using System.Linq;

namespace SELTENIX.ERP.Mag.Client.Commands
{
  public class RewizorGtProvider : ISystemFkProvider
  {
    public string NazwaWyswietlana
    {
      get { return "Rewizor GT"; }
    }

    public void EksportZaznaczonych(CommandExecutionContext cec, BrowserScope browser, Dictionary<long, int> ids)
    {
      EksportDoEDIPPWybor dsEks = new EksportDoEDIPPWybor();
      // Any other scoped type leaves every id list unset, so the form opens with nothing
      // preselected.
      if (browser.ScopedType == typeof(hanDokumentHandlowy))
      {
        dsEks.IdWybranychDokHan = ids;
        dsEks.IdWybranychDokumentowHandlowych = ids.Keys.ToList();
      }
      else if (browser.ScopedType == typeof(magDokumentMagazynowy))
      {
        dsEks.IdWybranychDokumentowMagazynowych = ids.Keys.ToList();;
      }
      else if (browser.ScopedType == typeof(hanDokumentFinansowy))
        dsEks.IdWybranychDokumentowFinansowych = ids.Keys.ToList();
      FormScope view = new FormScope(browser, "EksportDoEDIPPControlView");
      view.DefaultUiTarget = Core.Client.UiTargets.ModalTarget.Main;
      view.Elements["DS"] = dsEks;
      view.AddCommandHandler(ExecutionStage.Command, "EksportujDokumenty", (o, e) => 
        { if (browser.Commands.ContainsKey("Refresh")) browser.Commands["Refresh"].Execute(); });
      view.BeginRun((o, e) => { cec.Finished(); });
    }

    /// <summary>
    /// Opens the same export form with no preselected ids, under the given scope rather than a
    /// browser, and finishes cec when the form ends.
    /// </summary>
    public void UruchomEksport(CommandExecutionContext cec, Scope scope)
    {
      System.Guid guid = System.Guid.NewGuid();
      FormScope view = new FormScope(scope, "EksportDoEDIPPControlView");
      view.DefaultUiTarget = Core.Client.UiTargets.ModalTarget.Main;
      view.BeginRun((o, e) => { cec.Finished(); });
    }
  }
}
