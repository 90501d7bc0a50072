/*
 * Provides return commands for retail receipts in the retail sale and sales correction scopes. One
 * command adds a return to the current receipt through the base class correction routine, under
 * the ZwrotyDoParagonu name. A developer command sends a receipt approval command for the current
 * record to the server. After the commands are registered, a base class handler is attached that
 * runs before permissions for the return command are read.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
    class ZwrotDoParagonu : DokumentHandlowyCommandBase
    {
        public static LocalizationKey lkDostepneTylkoDlaParagonu = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.CommandCaption,
            Key = "DostepneTylkoDlaParagonu",
            PL = "Dostępne tylko dla paragonu"
        };

        public override bool FitsScope(Scope scope)
        {
            return BaseFitsScope(scope) && (scope.DistinctName == null || scope.DistinctName == "" || scope.DistinctName == "SprzedazDetaliczna" || scope.DistinctName == "KorektySprzedazy");
        }

        [PermissionsBusiness(ActionEnum=PermissionBusinessActionEnum.Insert)]
        [AppVars(SettingsLine="off:False")]
        [GinaCommand(RootKey="CRUD", CategoryKey="Add", MakesProcessing=true, IsDsCurrent=true, Frequency=-0.98f)]
        public void cmdDodajZwrotDoBiezacegoParagonu(CommandExecutionContext cec)
        {
            // The current data set id is cast to long, so this needs a current row with a numeric
            // id.
            DodajKorekteDoDokumentu(cec
                , (long)Scope.DataSet.CurrentId
                , "ZwrotyDoParagonu");
        }

        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyBinha", IsDsCurrent = true)]
        public void cmdZatwierdzParagon(CommandExecutionContext cec)
        {
            ZatwierdzParagonCommand zatwierdzParagonCommand = new ZatwierdzParagonCommand();
            zatwierdzParagonCommand.IdDokumentu = (long)Scope.DataSet.CurrentId;
            // The command runs asynchronously through the CSLA data portal with an empty
            // completion callback.
            Csla.DataPortal.BeginExecute<ZatwierdzParagonCommand>(zatwierdzParagonCommand, (o, e) =>
                {
                }); 
        }

        public override void AfterCommandsRegistered()
        {
            Scope.Commands[cmdDodajZwrotDoBiezacegoParagonu].OnBeforeReadPermissions+=new EventHandler(KorektaDoZaznaczonegoDokumentu_OnBeforeReadPermissions);
        }

    }
}
