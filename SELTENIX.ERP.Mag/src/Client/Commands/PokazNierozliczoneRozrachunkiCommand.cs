/*
 * Gives contractor scopes a related-view command that opens the contractor's unsettled settlements
 * (hanRozrachunek rows with non-zero Saldo) and shows their count in the command text. The view
 * helper is built lazily on first use and then reused. Its related browser is filtered by the
 * current contractor's id, and the filter is rebuilt and refreshed whenever the parent's current
 * row changes. Separately, each CurrentChanged in the contractor scope runs a count query
 * asynchronously and, if the command is usable, appends the result in parentheses to the command's
 * display name.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.ERP.Mag.BO.Procedures;

namespace SELTENIX.ERP.Mag.Client.Commands
{
  /// <summary>
  /// The declarative demand requires the current principal to be in the konKontrahent role.
  /// </summary>
  [System.Security.Permissions.PrincipalPermission(System.Security.Permissions.SecurityAction.Demand, Role = "konKontrahent")]
  internal class PokazNierozliczoneRozrachunkiCommand : RegisteredCommandsProvider
  {
    public static LocalizationKey lkNieRozliczoneRozrachunkiKontrahenta = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.NazwaMenu,
      Key = "NieRozliczoneRozrachunkiKontrahenta"
    };

    /// <summary>
    /// Created on the first command execution and kept for the life of this provider, so later
    /// executions reuse the same related-view handlers.
    /// </summary>
    HelperShowRelatedView nierozliczoneRozrachunkiRelated;

    public override bool FitsScope(Scope scope)
    {
      return scope is IBusinessScope && (scope as IBusinessScope).ScopedType == typeof(konKontrahent);
    }

    private void MakeNierozliczoneRozrachunkiRelated(CommandExecutionContext cec)
    {
      if (nierozliczoneRozrachunkiRelated == null)
      {
        nierozliczoneRozrachunkiRelated = new HelperShowRelatedView();
        // The command from the first execution is captured here; later calls reuse this helper
        // without reassigning it.
        nierozliczoneRozrachunkiRelated.Command = cec.Command;
        nierozliczoneRozrachunkiRelated.MakeRelatedScopeFunc = () =>
          {
              var scope = new BrowserScope(Scope);
              scope.DistinctName = "PowiazaneRozrachunkiNierozliczoneKontrahenta";

            scope.ScopedType = typeof(hanRozrachunek);

            scope.CustomUiInfo = new CustomScopeInfo(scope) {HeaderTextFunc = () => lkNieRozliczoneRozrachunkiKontrahenta.Localize()};
            // Inside a multi-view scope the list is docked below the parent; otherwise it opens as
            // a modal window.
            if (Scope is MultipleBusinessViewScope)
              scope.UiTarget = EqualsTarget.InsideParentBelow;
            else
              scope.UiTarget = ModalTarget.Main;

            // The filter is set before the scope is returned, so the first load already uses the
            // current contractor.
            UaktualinjPowiazanie(scope);
            return scope;
          };
        nierozliczoneRozrachunkiRelated.OnParentDataSetCurrentChanged = 
          (o, e) =>
          {
            UaktualinjPowiazanie(nierozliczoneRozrachunkiRelated.CurrentRelatedScope as BrowserScope);
            // Refresh is executed only once the related scope has some commands registered.
            if (nierozliczoneRozrachunkiRelated.CurrentRelatedScope.Commands.Count > 0)
              nierozliczoneRozrachunkiRelated.CurrentRelatedScope.Commands["Refresh"].Execute();
          };
      }
      nierozliczoneRozrachunkiRelated.Execute(cec);
    }

    [GinaCommand(RootKey = "RelatedViews", UsesCheckedState = true, Paralell = false)]
    [PermissionsBusiness(BoType = typeof(hanRozrachunek), ActionEnum = PermissionBusinessActionEnum.Read)]
    [AppVars("!off:True")]
    public void cmdPokazNieRozliczoneRozrachunkiKontrahenta(CommandExecutionContext cec)
    {
      MakeNierozliczoneRozrachunkiRelated(cec);
    }

    private void UaktualinjPowiazanie(BrowserScope powiazanie)
    {
      if (Scope.DataSet.Current == null)
      {
        // The always-false condition leaves the related list empty when no contractor is selected,
        // instead of showing every settlement.
        powiazanie.DataContext["EqualsParam"] = new SimpleQueryAndContextItem() { Where = "1=0" };
      }
      else
        powiazanie.DataContext["EqualsParam"] = new SimpleQueryAndContextItem() { Where = "hanRozrachunek.Saldo<>0 and hanRozrachunek.IdPodmiotu=" + Scope.DataSet.Current.GetPropertyValueAccessor()["IdKontrahenta"].ToString()};
    }

    public override void Evaluate(CommandObject command)
    {
    }

    public override void AfterCommandsRegistered()
    {
      Scope.AddHandler((ScopeEvent)ScopeEventEnum.CurrentChanged, (o, e) =>
        {
          UstawIloscNierozliczonychRozrachunek();
        });
    }

    private void UstawIloscNierozliczonychRozrachunek()
    {
      // When the command is Disabled or Unused, any earlier count is removed by restoring the
      // plain display name, and no query is run.
      if (Scope.Commands[cmdPokazNieRozliczoneRozrachunkiKontrahenta].Status == GinaCommandStatus.Disabled || Scope.Commands[cmdPokazNieRozliczoneRozrachunkiKontrahenta].Status == GinaCommandStatus.Unused)
      {
        Scope.Commands[cmdPokazNieRozliczoneRozrachunkiKontrahenta].Text = Scope.Commands[cmdPokazNieRozliczoneRozrachunkiKontrahenta].DisplayName;
        return;
      }

      PropertyAccessor props = null;
      if (Scope.DataSet.Current != null)
      {
        props = Scope.DataSet.Current.GetPropertyValueAccessor();
      }

      // Current is tested first, so props is never read while it is still null; a row without
      // IdKontrahenta leaves the text unchanged.
      if (Scope.DataSet.Current == null || props["IdKontrahenta"] == null)
        return;

      var query = PobierzIloscNierozliczonych.Make((Int64)props["IdKontrahenta"]);
      StoredProcedures.BeginExecuteDataSetQuery(query, (datasetO, dsE) =>
        {
          // The reply may arrive after the scope has closed, so the callback stops if the scope is
          // gone or being disposed.
          if (Scope == null || Scope.IsDisposing)
            return;
          Cops.Log.Append("UstawIloscNierozliczonychRozrachunek() " + query);
          // On a query error the command text keeps its previous value.
          if (dsE.Error != null) return;

          Cops.Log.Append("uinr1");
          // The count is the single cell in the first row of the first table and is read as int,
          // the type SQL count(*) returns.
          var row = (int)dsE.Key.DataSet.Tables[0].Rows[0][0];
          Cops.Log.Append("uinr2");
          // For example, a display name with 4 unsettled settlements becomes "Name (4)".
          Scope.Commands[cmdPokazNieRozliczoneRozrachunkiKontrahenta].Text = String.Format("{0} ({1})", Scope.Commands[cmdPokazNieRozliczoneRozrachunkiKontrahenta].DisplayName, row.ToString());
        });
    }

    /// <summary>
    /// {0} takes the contractor id passed to Make; TestArgsValues holds a single argument array.
    /// </summary>
    public static TestableFormattedQueryString PobierzIloscNierozliczonych = new TestableFormattedQueryString()
    {
      Format = "select count(*) from dbo.hanRozrachunek where IdPodmiotu = {0} and Saldo<>0",
      TestArgsValues = new List<object[]> { new object[] { 1, 5, 10 } }
    };
  }
}
