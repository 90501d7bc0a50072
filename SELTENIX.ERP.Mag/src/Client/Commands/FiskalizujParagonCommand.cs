/*
 * Adds receipt fiscalization commands to the multi-view browser of trade documents for retail
 * sales, sales invoices or an unnamed view. On registration the fiscalize command is marked Unused
 * when FiscalService reports no configured printer. A CurrentChanged handler then sets the three
 * commands' states from the row's F byte and its document type. Each command reads IdDokumentu
 * from the current row and passes it to an asynchronous FiskalizujParagonController method. Its
 * callback refreshes the browser and then finishes the command context with the callback's result.
 */
using System;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Fiskalny;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.ERP.Sys.BO;

namespace SELTENIX.ERP.Mag.Client.Commands
{
  /// <summary>
  /// The declarative demand requires the current principal to be in the sprSprzedaz role.
  /// </summary>
  [System.Security.Permissions.PrincipalPermission(System.Security.Permissions.SecurityAction.Demand, Role = "sprSprzedaz")]
  internal class FiskalizujParagonCommand : RegisteredCommandsProvider
  {
    /// <summary>
    /// Used as the reason key whenever the document type is not in TypyDokumentowDoFiskalizacji,
    /// for all three commands.
    /// </summary>
    public static LocalizationKey lkFiscalizingThisDocumentNotAllowedBecauseOfType = new LocalizationKey("SELTENIX.ERP.Mag")
   {
     PurposeEnum = LocalizationPurposeEnum.StatusaBrowseraIEditora,
     Key = "FiscalizingThisDocumentNotAllowedBecauseOfType",
     PL = "Nie można fiskalizować dokumentu o tym typie"
   };

    public static LocalizationKey lkAlreadyFiscal = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.StatusaBrowseraIEditora,
      Key = "AlreadyFiscal",
      PL = "Dokument został już zafiskalizowany"
    };

    public static LocalizationKey lkFiscalPrinterNotConfigured = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.StatusaBrowseraIEditora,
      Key = "FiscalPrinterNotConfigured",
      PL = "Drukarka fiskalna nie została skonfigurowana"
    };

    public override void AfterCommandsRegistered()
    {
      // The printer check runs only here, once per registration, not on each row change.
      Scope.Commands[cmdFiskalizujParagon].SetStatus(lkFiscalPrinterNotConfigured.Key, FiscalService.Instance.IsConfigured ? GinaCommandStatus.Normal : GinaCommandStatus.Unused);

      Scope.AddHandler((ScopeEvent)ScopeEventEnum.CurrentChanged, (o, e) =>
        {
          if (Scope.DataSet.Current != null)
          {
            var props = Scope.DataSet.Current.GetPropertyValueAccessor();
            // F values 1 and 3 both count as already fiscalized; 3 is also the value
            // cmdUstawZnacznikFiskalizacji writes, so a row marked by hand cannot be fiscalized
            // again.
            bool alreadyFiscalized = (Byte)props["F"] == 3 || (Byte)props["F"] == 1;
            Scope.Commands[cmdFiskalizujParagon].SetEnabled(lkAlreadyFiscal.Key, !alreadyFiscalized);
            // IdTypuDokumentu is unboxed as int, F as Byte and IdDokumentu as Int64; each cast
            // must match the stored type exactly or it throws InvalidCastException.
            var typDok = (int)props["IdTypuDokumentu"];
            Scope.Commands[cmdFiskalizujParagon].SetEnabled(lkFiscalizingThisDocumentNotAllowedBecauseOfType.Key, FiskalizujParagonController.TypyDokumentowDoFiskalizacji.Contains(typDok));
            Scope.Commands[cmdUstawZnacznikFiskalizacji].SetEnabled(lkFiscalizingThisDocumentNotAllowedBecauseOfType.Key, FiskalizujParagonController.TypyDokumentowDoFiskalizacji.Contains(typDok));
            Scope.Commands[cmdWyczyscZnacznikFiskalizacji].SetEnabled(lkFiscalizingThisDocumentNotAllowedBecauseOfType.Key, FiskalizujParagonController.TypyDokumentowDoFiskalizacji.Contains(typDok));
            // Clearing is hidden when F is already 0 and setting is hidden when F is already 3,
            // e.g. F=1 leaves both marker commands usable.
            if ((Byte)props["F"] == 0)
              Scope.Commands[cmdWyczyscZnacznikFiskalizacji].SetStatus("StatusFiskalizacji", GinaCommandStatus.Unused);
            else
              Scope.Commands[cmdWyczyscZnacznikFiskalizacji].SetStatus("StatusFiskalizacji", GinaCommandStatus.Normal);
            if ((Byte)props["F"] == 3)
              Scope.Commands[cmdUstawZnacznikFiskalizacji].SetStatus("StatusFiskalizacji", GinaCommandStatus.Unused);
            else
              Scope.Commands[cmdUstawZnacznikFiskalizacji].SetStatus("StatusFiskalizacji", GinaCommandStatus.Normal);
          }
        });

      base.AfterCommandsRegistered();
    }

    public override bool FitsScope(Scope scope)
    {
      // The && operator short-circuits, so the type and name tests run only for
      // MultipleBusinessViewScope instances; a null or empty DistinctName counts as an accepted
      // view.
      return scope is MultipleBusinessViewScope && ((scope as IBusinessScope).ScopedType == typeof(hanDokumentHandlowy) && (scope.DistinctName == "SprzedazDetaliczna" || scope.DistinctName == "FakturySprzedazy" || scope.DistinctName.IsNullOrEmpty()));
    }

    [GinaCommand(IsDsCurrent = true, Paralell = false)]
    [Permissions(Action = "Fiskalizuj")]
    public void cmdFiskalizujParagon(CommandExecutionContext cec)
    {
      var idDok = (Int64)Scope.DataSet.Current.GetPropertyValueAccessor()["IdDokumentu"];
      FiskalizujParagonController.BeginFiskalizujParagon(idDok, (o, e) =>
      {
        // Refresh runs only if this scope has one, and it runs before the context is finished with
        // the controller's result.
        if (Scope.Commands.ContainsKey("Refresh"))
          Scope.Commands["Refresh"].Execute();

        cec.Finished(e);
      });
    }

    [GinaCommand(IsService = true, IsDsCurrent = true, Paralell = false)]
    public void cmdUstawZnacznikFiskalizacji(CommandExecutionContext cec)
    {
      var idDok = (Int64)Scope.DataSet.Current.GetPropertyValueAccessor()["IdDokumentu"];
      // Writes F=3 without printing, so the handler above then disables fiscalization and hides
      // this command for the row.
      FiskalizujParagonController.BeginUstawFiskalStatus(3, idDok, (o, e) =>
        {
          Scope.Commands["Refresh"].Execute();
          cec.Finished(e);
        });
    }

    [GinaCommand(IsService = true, IsDsCurrent = true, Paralell = false)]
    public void cmdWyczyscZnacznikFiskalizacji(CommandExecutionContext cec)
    {
      var idDok = (Int64)Scope.DataSet.Current.GetPropertyValueAccessor()["IdDokumentu"];
      // Resets F to 0, which makes the row fiscalizable again if its document type allows it.
      FiskalizujParagonController.BeginUstawFiskalStatus(0, idDok, (o, e) =>
        {
          Scope.Commands["Refresh"].Execute();
          cec.Finished(e);
        });
    }
  }
}
