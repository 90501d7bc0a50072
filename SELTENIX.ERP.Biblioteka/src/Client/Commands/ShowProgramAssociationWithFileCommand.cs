/*
 * Shows the user which program the operating system associates with the current file's extension.
 * It reads IdElementu from the current browser row and loads that bibPlik asynchronously. It then
 * takes the extension of the stored path, asks AssocQueryStringHelper for the associated program,
 * and reports both in an info box before finishing the command.
 */
using System;
using System.Windows.Forms;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.Biblioteka.Client;
using SELTENIX.ERP.Biblioteka.Interfaces.Custom;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.UiTargets;
using System.IO;



namespace SELTENIX.ERP.Biblioteka.Client.Commands
{
    class ShowProgramAssociationWithFileCommand : BrowserCommandBase
    {

        public override bool FitsScope(Scope scope)
        {
            // Outside offline mode, the command fits any scope the base browser check accepts, and
            // also the main scope.
            if (Ops.VersionInfo.IsOffline) { return false; }
            else
                return BaseFitsScope(scope) || scope.IsMainScope;
        }
        [ GinaCommand( RootKey = "CRUD", CategoryKey = "DodajElementBibliotekiCat", MakesProcessing = true, IsDeveloper = true), AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.ModifyData)]
        public void cmdShowProgramAssociationWithFile(CommandExecutionContext cec)
        {
            // Unboxing requires IdElementu to be stored as a long and IdTypuElementu as an int;
            // any other boxed type throws InvalidCastException.
            var idPliku = (long)Scope.DataSet.Current.GetPropertyValueAccessor()["IdElementu"];
            var idTypuElementu = (int)Scope.DataSet.Current.GetPropertyValueAccessor()["IdTypuElementu"];
            bibPlik.BeginGet(idPliku, (o, e) =>
                {
                    // When no file is found, the command finishes with the load's args and shows
                    // no message.
                    if (e.Object == null)
                    {
                        cec.Finished(e);
                        return;
                    }
                    // GetExtension keeps the dot, so "C:\docs\a.pdf" gives ".pdf"; a path with no
                    // extension gives an empty string.
                    var fileType = System.IO.Path.GetExtension(e.Object.SciezkaDoPliku);
                    var appName = AssocQueryStringHelper.GetAssociation(fileType);

                    new SELTENIX.Core.Client.Interfaces.MsgBox
                    {
                        BoxType = MsgBoxType.Info,
                        MessageText = string.Format("Informacje o programie skojarzonym z typem pliku:\r\nRozszerzenie: {0}\r\nDomyślny Program: {1}", fileType, appName)
                    }.Show();

                    // Finishes only after Show returns, with no error args.
                    cec.Finished();
                }
            );

        }
    }
}
