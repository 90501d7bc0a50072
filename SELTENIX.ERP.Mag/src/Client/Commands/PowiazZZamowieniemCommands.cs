/*
 * Links a financial document to an order. It opens a modal single-select list of orders for the
 * same contractor whose gross value minus advance still exceeds the document's value. On
 * selection, one SQL batch stores the order id on the document and adds the document's value to
 * the order's Zaliczka. The command is enabled only for a document with no order whose Wartosc
 * equals DoRozliczenia, and this is rechecked on each data-context change.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Scopes;
using Csla;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.ERP.CslaExtensions;
using Csla.Silverlight;
using Csla.Validation;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
using System.Globalization;

namespace SELTENIX.ERP.Mag.Client.Commands
{
  class PowiazZZamowieniemCommands : RegisteredCommandsProvider
  {
    public static LocalizationKey lkPolecenieDostepneTylkoDlaNierozliczonych = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.Form,
      Key = "PolecenieDostepneTylkoDlaNierozliczonych",
      PL = "Polecenie dostępne tylko dla nierozliczonych dokumentów"
    };

    [GinaCommand(RootKey = "Zamownienie", IsDsCurrent = true, IsDsChecked = false)]
    public void cmdPowiazZZamowieniem(CommandExecutionContext cec)
    {
      SelectScope selectScope = new SelectScope(Scope);
      selectScope.ScopedType = typeof(hanZamowienie);
      // Odd document type ids pick orders from customers, even ones orders to suppliers; e.g. type
      // 3 gives ZamowieniaOdOdbiorcow.
      if ((int)Scope.DataSet.Current.GetPropertyValueAccessor()["IdTypuDokumentu"] % 2 == 1)
        selectScope.DistinctName = "ZamowieniaOdOdbiorcow";
      else
        selectScope.DistinctName = "ZamowieniaDoDostawcow";
      selectScope.SelectMode = SelectModeEnum.SelectSingle;

      long idKontrahenta = (long)Scope.DataSet.Current.GetPropertyValueAccessor()["IdPodmiotu"];
      decimal kwota = (decimal)Scope.DataSet.Current.GetPropertyValueAccessor()["Wartosc"];
      long idDokumentu = (long)Scope.DataSet.CurrentId;
      // en-US formatting writes decimals with a dot, e.g. 1234.50, as the SQL text requires.
      var ci = new CultureInfo("en-US");
      // Example: contractor 42 and value 100.00 list only orders whose remaining amount is above
      // 100.00; an order with exactly 100.00 left is excluded by the strict comparison.
      selectScope.DataContext["EqualsParam"] = new SimpleQueryAndContextItem()
      {
        Where = string.Format("(isnull(hanZamowienie.WartoscBrutto,0)-isnull(hanZamowienie.Zaliczka,0))>{1} and hanZamowienie.IdKontrahenta={0}", idKontrahenta, kwota.ToString(ci))
      };

      selectScope.DefaultUiTarget = ModalTarget.Main;
      selectScope.AddCommandHandler(ExecutionStage.AfterExecution, "Select", (object o, EventArgs e) =>
      {
        // Both updates go in one batch, joining the document to the order and raising the order's
        // advance by the document's value.
        long idZamowienia = (long)selectScope.DataSet.CurrentId;
        string sql =
          string.Format(@"
    update dbo.hanDokumentFinansowy set IdZamowienia={0} where IdDokumentu={1}
    update dbo.hanZamowienie set Zaliczka=isnull(Zaliczka,0)+{2} where IdZamowienia={0}
                    ", idZamowienia, idDokumentu, kwota.ToString(ci));
        // A failed query is only shown to the user. Refresh below is requested right after the
        // query starts, not from this callback.
        StoredProcedures.BeginExecuteSqlQuery(sql, (object oc, EventArgs<ExecuteSqlQuery> ec) =>
        {
          if (ec.Error != null)
          {
            ec.ShowIt();
          }
        });
        if (Scope.Commands.ContainsKey("Refresh"))
          Scope.Commands["Refresh"].Execute();
      });
      // FinishedAsyncHandler ends the command when the selection scope finishes.
      selectScope.BeginRun(cec.FinishedAsyncHandler);
    }

    public override bool FitsScope(Scope scope)
    {
      if (!(scope is MultipleBusinessViewScope)) return false;
      if ((scope as IBusinessScope).ScopedType != typeof(hanDokumentFinansowy)) return false;
      return true;
    }

    public override void AfterCommandsRegistered()
    {
      Scope.AddHandler(ScopeEvent.DataContextChanged, (object o, EventArgs e) =>
      {
        PropertyAccessor bag = null;
        if (Scope.DataSet.Current != null)
        {
          bag = Scope.DataSet.Current.GetPropertyValueAccessor();
        }

        // Example: with no IdZamowienia, Wartosc 500 and DoRozliczenia 500 enable the command,
        // while DoRozliczenia 200, or no current row, disable it.
        if (bag != null && bag["IdZamowienia"] == null && bag["Wartosc"] != null && bag["DoRozliczenia"] != null && (decimal)bag["Wartosc"] == (decimal)bag["DoRozliczenia"])
        {
          // The status is keyed by the localization key, so its text explains why the command is
          // disabled.
          Scope.Commands[cmdPowiazZZamowieniem].SetStatus(lkPolecenieDostepneTylkoDlaNierozliczonych.Key, GinaCommandStatus.Enabled);
        }
        else
        {
          Scope.Commands[cmdPowiazZZamowieniem].SetStatus(lkPolecenieDostepneTylkoDlaNierozliczonych.Key, GinaCommandStatus.Disabled);
        }

      });
    }

  }
}
