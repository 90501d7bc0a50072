/*
 * Sends a ZPL label to the label printer from the main scope. The stored template is read from
 * Ops.Configurations and shown for editing in a ZplForm. When the form's "Wyslij" command runs,
 * the text is printed and written back to configuration.
 */
using Csla;
using Csla.Core;
using Csla.Rules;
using Csla.Security;
using Csla.Validation;
using Csla.Xml;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.Mag.BO;
using System;
using System.ComponentModel;

namespace SELTENIX.ERP.Mag.Client.Commands
{
  class DrukujZplCommands : RegisteredCommandsProvider
  {
    public override bool FitsScope(Scope scope)
    {
      // Only the main scope gets these commands.
      if (scope.IsMainScope)
        return true;

      return false;
    }


    [GinaCommand(IsService = true, IsDsChecked = true, IsDsCurrent = true)]
    public void cmdDrukujMetkaTowarowa(CommandExecutionContext cec)
    {
     
      var zpl = (string) Ops.Configurations["DrukarkaEtykiet.EtykietaTowarowa.ZPL"];

      var form = new ZplForm() {  ZplText = zpl };

      form.BeginShowEx("PolecenieDrukarkiForm", AsyncArgs.EmptyHandler, (vs) =>
        {
          // The command finishes as soon as the form view is available, before anything is sent.
          // Printing happens later, in the view's command handler.
          cec.Finished();
          vs.AddInputCommands(form);
          vs.AddCommandHandler(ExecutionStage.After, "Wyslij", (o, e) =>
            {
              try
              {
                ZplPrinterController.PrintFromString(form.ZplText);
                // The edited text is saved only when PrintFromString returns normally. A thrown
                // exception skips this line and is shown to the user instead.
                Ops.Configurations["DrukarkaEtykiet.EtykietaTowarowa.ZPL"] = form.ZplText;
              }
              catch (Exception exc)
              {
                Cops.Ui.MsgException(exc);
              }
            });
        }
      );     
    }

    /// <summary>
    /// cmdWyslij has an empty body. The registered After handler for "Wyslij" does the printing.
    /// </summary>
    public class ZplForm
    {
      [Bind(PropertyEditor = BindAttribute.Editor.Text)]
      public string ZplText { get; set; }

      [GinaCommand]
      public void cmdWyslij() { }
    }

    public override void AfterCommandsRegistered()
    {
      base.AfterCommandsRegistered();
    }
  }
}
