/*
 * Adds a related-view command to reservation-stock grids and to two named batch-stock grids,
 * showing the selected item's magTransakcja rows below the parent grid. The related scope is built
 * once by a cached helper. Its filter is rebuilt from the parent's current row, and a delayed
 * Refresh follows, whenever the parent's data context or current row changes. Closing the related
 * view detaches the data-context handler from the parent.
 */
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using System;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Sys.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Commands
{
  class BrowsermagTowarLokalizacjaHistoriaCommands:RegisteredCommandsProvider
  {
    public override bool FitsScope(Scope scope)
    {
      // A scope fits in three cases: a multiple view of magStanRezerwacjiTowaru, a magStanMagazynu
      // view named StanWartoscPartiiTowaru, or any multiple view named StanPartiiTowaruDoWydania
      // whatever its type.
      if (!(scope is MultipleBusinessViewScope)) return false;
      if (
        (scope as MultipleBusinessViewScope).ScopedType == typeof(magStanRezerwacjiTowaru) 
        ||
        (
          (scope as MultipleBusinessViewScope).ScopedType == typeof(magStanMagazynu)
          &&
          (scope as ViewScope).DistinctName == "StanWartoscPartiiTowaru"
        )
        ||
        (scope as ViewScope).DistinctName == "StanPartiiTowaruDoWydania"
        )
        return true;
      return false;
    }

    public static LocalizationKey lkHistoriaPrzychodowI_Rozchodow = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.ScopeTitle,
      Key = "HistoriaPrzychodowI_Rozchodow"
    };

    /// <summary>
    /// Created on the first execution and reused by every later execution, so the delegates below
    /// are wired only once.
    /// </summary>
    SELTENIX.Core.Client.Business.HelperShowRelatedView historiaPrzychodowI_RozchodowRelated = null;
    private void MakeHistoriaPrzychodowI_Rozchodow(CommandExecutionContext cec)
    {
      if (historiaPrzychodowI_RozchodowRelated == null)
      {
        historiaPrzychodowI_RozchodowRelated = new HelperShowRelatedView();
        historiaPrzychodowI_RozchodowRelated.Command = cec.Command;
        historiaPrzychodowI_RozchodowRelated.MakeRelatedScopeFunc = delegate()
        {
          SELTENIX.Core.Client.Business.Scopes.BrowserScope powiazanie = new SELTENIX.Core.Client.Business.Scopes.BrowserScope(Scope);
          powiazanie.DistinctName = "HistoriaPrzychodowI_Rozchodow";
          (powiazanie as MultipleBusinessViewScope).ScopedType = typeof(magTransakcja);
          // Example: a multiple view of magStanMagazynu gives "MBmagStanMagazynu" and the suffix
          // "_Rel_MBmagStanMagazynu", so the related view's configuration name differs per parent
          // kind and type.
          string dt = ((Scope is MultipleBusinessViewScope) ? "MB" : (Scope is SingleBusinessViewScope ? "SB" : "")) + (Scope as IBusinessScope).ScopedType.Name;
          powiazanie.ConfigurationNameSuffix = "_Rel_"+dt;
          powiazanie.ParentScope = Scope;
          ((ViewScope)powiazanie).CustomUiInfo = new CustomScopeInfo(powiazanie)
          {
            HeaderTextFunc = () => lkHistoriaPrzychodowI_Rozchodow.Localize()
          };
          powiazanie.UiTarget = SELTENIX.Core.Client.UiTargets.EqualsTarget.InsideParentBelow;
          // Rebuilds the filter at once but defers Refresh through Sync.SyncDelayed; both steps
          // check IsDisposing so a closed view is not touched.
          EventHandler refreshHandler = (object o, EventArgs e) =>
          {
            if (powiazanie.IsDisposing) return;
            UstawPowiazanie(powiazanie);
            Sync.SyncDelayed = () =>
            {
              if (powiazanie == null || powiazanie.IsDisposing) return;
              if (powiazanie.Commands.ContainsKey("Refresh"))
                powiazanie.Commands["Refresh"].Execute();
            };
          };
          Scope.AddHandler(ScopeEvent.DataContextChanged, refreshHandler);
          // Once Close has run, the handler is removed so the parent no longer drives the closed
          // view.
          powiazanie.AddCommandHandler(ExecutionStage.AfterExecution, "Close", (object o, EventArgs e) =>
          {
            Scope.RemoveHandler(refreshHandler);
          });
          
          // The filter is set before the scope is returned, so its first load already matches the
          // parent's current row.
          UstawPowiazanie(powiazanie);
          return powiazanie;
        };
        // Same filter-and-deferred-Refresh steps as above, applied to whichever related scope the
        // helper currently holds.
        historiaPrzychodowI_RozchodowRelated.OnParentDataSetCurrentChanged = (object o, EventArgs e) =>
        {
          var scope = (BrowserScope)historiaPrzychodowI_RozchodowRelated.CurrentRelatedScope;
          UstawPowiazanie(scope);
          Sync.SyncDelayed = () =>
          {
            if (scope == null || scope.IsDisposing) return;
            if (scope.Commands.ContainsKey("Refresh"))
              scope.Commands["Refresh"].Execute();
          };
        };
      }
      historiaPrzychodowI_RozchodowRelated.Execute(cec);
    }

    [GinaCommandAttribute(RootKey = "RelatedViews", UsesCheckedState = true)]
    public void cmdPokazHistoriaPrzychodowI_Rozchodow(CommandExecutionContext cec)
    {
      MakeHistoriaPrzychodowI_Rozchodow(cec);
    }


    private void UstawPowiazanie(BrowserScope rozliczenia)
    {

      // With no current row, the always-false "1=0" filter leaves the history list empty.
      if (Scope.DataSet.Current == null)
      {
        rozliczenia.DataContext["EqualsParam"] = new SimpleQueryAndContextItem()
        {
          Where = "1=0"
        };
      }
      else
      {
        PropertyAccessor v = Scope.DataSet.Current.GetPropertyValueAccessor();
        // Example: IdTowaru 12 and IdLokalizacji 3 give "magTransakcja.[IdTowaru]=12 and
        // magTransakcja.IdLokalizacji=3"; each value is cast to long.
        string where = string.Format("magTransakcja.[IdTowaru]={0} and magTransakcja.IdLokalizacji={1}", (long)v["IdTowaru"], (long)v["IdLokalizacji"]);
        // magStanMagazynu rows are per batch, so IdPartii is added too, e.g. " and
        // magTransakcja.IdPartii = 7".
        if (((BrowserScope)Scope).ScopedType == typeof(magStanMagazynu))
          where += string.Format(" and magTransakcja.IdPartii = {0}", (long)v["IdPartii"]);

        rozliczenia.DataContext["EqualsParam"] = new SimpleQueryAndContextItem()
        {
          Where = where
        };
      }
    }

  }
}
