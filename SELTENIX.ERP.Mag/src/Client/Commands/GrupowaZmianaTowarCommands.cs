/*
 * Offers bulk editing of goods in a towTowar browser. The IdTowaru of every object in focus is
 * collected, and the list and the first focused object are passed to a modal form. The browser is
 * refreshed when that form closes.
 */
using Csla;
using Csla.Core;
using Csla.Rules;
using Csla.Security;
using Csla.Validation;
using Csla.Xml;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.Mag.BO;
using System;
using System.Collections.Generic;
using System.Data;

namespace SELTENIX.ERP.Mag.Client.Commands
{
  class GrupowaZmianaTowarCommands : RegisteredCommandsProvider
  {
    /// <summary>
    /// Localized error text under the SELTENIX.ERP.Mag resource group, with a Polish default.
    /// </summary>
    public static LocalizationKey lkBrakZaznaczonychRekordowDoZmiany = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.Error,
      Key = "BrakZaznaczonychRekordowDoZmiany",
      PL = "Brak zaznaczonych dokumentów"
    };

    /// <summary>
    /// Matches only a BrowserScope whose ScopedType is exactly towTowar.
    /// </summary>
    public override bool FitsScope(Scope scope)
    {
      var bScope = scope as SELTENIX.Core.Client.Business.Scopes.BrowserScope;
      if (bScope != null && bScope.ScopedType == typeof (towTowar))
        return true;

      return false;
    }

    [GinaCommand(RootKey = "GrupowaZmiana",
      IsDsChecked = true, IsDsCurrent = true)]
    public void cmdGrupowaZmianaDanychDlaZaznaczonychTowarow(CommandExecutionContext cec)
    {
      List<Int64> IdsTowarow = new List<Int64>();
      foreach (object obj in Scope.DataSet.ObjectsInFocus.Objects)
      {
        var pa = obj.GetPropertyValueAccessor();
        // Each focused object must expose IdTowaru as a boxed Int64, or the cast throws.
        IdsTowarow.Add((Int64)pa["IdTowaru"]);
      }

      // With nothing in focus the command ends quietly, with no message and no form.
      if (IdsTowarow.Count == 0)
      {
        cec.Finished();
      }
      else
      {
        var f = new FormScope(Scope, "GrupowaZmianaDanychTowaruControlView")
        {
          DefaultUiTarget = Core.Client.UiTargets.ModalTarget.Main
        };
        // The form reads the ids from "DS" and the first focused object from "First".
        f.Elements["DS"] = IdsTowarow;
        f.Elements["First"] = Scope.DataSet.ObjectsInFocus.FirstObject;

        f.AddCommandHandler(ExecutionStage.After, "Close", (o, e) =>
        {
          // Refresh runs only if the scope defines it, so a browser without that command does not
          // fail on close.
          if (Scope.Commands.ContainsKey("Refresh"))
            Scope.Commands["Refresh"].Execute();
        });
        // cec finishes when the form's run completes, after Close handling.
        f.BeginRun((object o, AsyncArgs e) =>
        {
          cec.Finished();
        });
      }
    }

    public ICheckProvider CheckProvider
    {
      // Null when the DataSet does not implement ICheckProvider.
      get { return Scope.DataSet as ICheckProvider; }
    }

    public override void AfterCommandsRegistered()
    {
      base.AfterCommandsRegistered();
    }
  }
}
