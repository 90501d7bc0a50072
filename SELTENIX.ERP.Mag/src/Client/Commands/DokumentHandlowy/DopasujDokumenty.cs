/*
 * Provides two invoice-to-receipt commands for document-handling scopes. The first class either
 * creates the document through the inherited DodajDokument in the main scope or builds a new
 * hanDokumentHandlowy from receipt ids and passes it to the scope's add command. The second builds
 * it from the current row only and updates that command's enabled conditions whenever the focused
 * row changes. Both build paths load the object asynchronously with BeginNew and then run the add
 * command in a child context. They call Finished on the original context themselves only when the
 * load fails.
 */
using System;
using Csla;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
  class FakturaDoParagonow : DokumentHandlowyCommandBase
  {
    /// <summary>
    /// Accepts scopes that pass BaseFitsScope and have no distinct name or are named
    /// FakturySprzedazy, plus any main scope. For example, a scope named KorektyZakupu that passes
    /// the base check is still rejected unless it is the main scope.
    /// </summary>
    public override bool FitsScope(Scope scope)
    {
      if (BaseFitsScope(scope))
      {
        if (scope.DistinctName == null || scope.DistinctName == "" || scope.DistinctName == "FakturySprzedazy")
          return true;
      }
      if (scope.IsMainScope)
        return true;

      return false;
    }

    [CommandLocalization(DisplayName
      = "Dodaj fakturę do paragonu", Synonyms = "Dodaj,Wystaw,Dopisz,Zarejestruj")]
    [GinaCommand(Frequency = -0.97f, 
      MakesProcessing = true,
      CategoryKey = GinaCategoryPack.kAdd, 
      RootKey = GinaCategoryPack.kCrud)]
    [PermissionsBusiness(BoType = typeof(hanDokumentHandlowy), PropertyName = hanDokumentHandlowy.pn_IdTypuDokumentu, PropertyValue = (long)TypDokumentuEnum.FakturaDoParagonu, ActionEnum = PermissionBusinessActionEnum.Create)]
    [AppVars(SettingsLine = srFunctionality.AllowProcessingText)]
    public void cmdDodajFaktureDoParagonow(CommandExecutionContext cec)
    {
      // Outside the main scope the call passes no ids, so FsDetalCriteria receives an empty array.
      if (Scope.IsMainScope)
      {
        DodajDokument(TypDokumentuEnum.FakturaDoParagonu, cec);
      }
      else
        DodajFaktureDoParagonow(cec);
    }

    private void DodajFaktureDoParagonow(CommandExecutionContext cec, params long[] idparagonow)
    {
      hanDokumentHandlowy.BeginNew(new hanDokumentHandlowy.FsDetalCriteria(idparagonow), (o,e) => {
        if (e.Error != null)
        {
          cec.Finished(e);
          return;
        }
        // The loaded document is not shown here; it becomes the parameter of a child context that
        // runs the scope's add command.
        var cec1 = Scope.Commands[cmdAdd];
        CommandExecutionContext cecsub = cec.MakeChildContext(cec1);
        cecsub.Parameter = e.Object;
        cecsub.Execute();
      });

    }
  }

  class FakturaDoParagonu : DokumentHandlowyCommandBase
  {
    public override bool FitsScope(SELTENIX.Core.Client.Interfaces.Scope scope)
    {
      return BaseFitsScope(scope);
    }

    public override void AfterCommandsRegistered()
    {
      base.AfterCommandsRegistered();
      // Recomputes both named enable conditions of the current-receipt command each time the
      // focused object changes.
      Scope.AddHandler(ScopeEvent.ObjectInFocusChanged, (o,e) => {
        var x = Scope.DataSet.Current;
        // With no current row both conditions are set to true.
        if(x == null)
        {
          Scope.Commands[cmdDodajFaktureDoBiezacegoParagonu].SetEnabled("DotyczyTylkoParagonow", true);
          Scope.Commands[cmdDodajFaktureDoBiezacegoParagonu].SetEnabled("DoParagonuWystawionoJuzFakture", true);
        }
        else
        {
          object zt = null;
          // The invoice number is read only when the row exposes that property; otherwise zt stays
          // null and the second condition is set to true.
          if (x.HasProperty(hanDokumentHandlowy.pn_NumerFakturyDoParagonu))
            zt = x.GetPropertyValue(hanDokumentHandlowy.pn_NumerFakturyDoParagonu);
          // True only for a Paragon row; for example, a FakturaDoParagonu row sets it to false.
          Scope.Commands[cmdDodajFaktureDoBiezacegoParagonu].SetEnabled("DotyczyTylkoParagonow", (int)x.GetPropertyValue(hanDokumentHandlowy.pn_IdTypuDokumentu) == (int)TypDokumentuEnum.Paragon);
          Scope.Commands[cmdDodajFaktureDoBiezacegoParagonu].SetEnabled("DoParagonuWystawionoJuzFakture", zt == null);
        }
      });
    }

    [CommandLocalization(DisplayName
      = "Dodaj fakturę do paragonu", Synonyms = "Dodaj,Wystaw,Dopisz,Zarejestruj")]
    [GinaCommand(Frequency = -0.97f, 
      MakesProcessing = true,
      CategoryKey = GinaCategoryPack.kAdd, 
      RootKey = GinaCategoryPack.kCrud, IsDsCurrent=true)]
    [PermissionsBusiness(BoType = typeof(hanDokumentHandlowy), PropertyName = hanDokumentHandlowy.pn_IdTypuDokumentu, PropertyValue = (long)TypDokumentuEnum.FakturaDoParagonu, ActionEnum = PermissionBusinessActionEnum.Create)]
    [AppVars(SettingsLine = srFunctionality.AllowProcessingText)]
    public void cmdDodajFaktureDoBiezacegoParagonu(CommandExecutionContext cec)
    {
      // Passes the current row's id as the single receipt id; the cast requires CurrentId to hold
      // a long.
      DodajFaktureDoParagonu(cec, (long)Scope.DataSet.CurrentId);
    }

    private void DodajFaktureDoParagonu(CommandExecutionContext cec, params long[] idparagonow)
    {
      hanDokumentHandlowy.BeginNew(new hanDokumentHandlowy.FsDetalCriteria(idparagonow), (o,e) => {
        if (e.Error != null)
        {
          cec.Finished(e);
          return;
        }
        var cec1 = Scope.Commands[cmdAdd];
        CommandExecutionContext cecsub = cec.MakeChildContext(cec1);
        cecsub.Parameter = e.Object;
        // Unlike the first class, this child context also carries the
        // NoSavedOutsideOfCurrentFilterMessage flag set to 1.
        cecsub.ContextObjects[ContextItems.NoSavedOutsideOfCurrentFilterMessage] = 1;
        cecsub.Execute();
      });

    }
  }
}
