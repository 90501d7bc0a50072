/*
 * Provides commands for a contact browser. One opens the related kontrahent for editing; the other
 * acts on the selected contact row, opening its value as a web address or starting an e-mail
 * depending on its Typ text. Both read the current row of the scope's DataSet and report
 * completion through the CommandExecutionContext.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Helpers;
using SELTENIX.Core.Client.Business;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class BrowserKontaktCommands : RegisteredCommandsProvider
    {
        public override bool FitsScope(Scope scope)
        {
            return false;
        }

        [PermissionsBusinessAttribute(ActionEnum = PermissionBusinessActionEnum.Upd, BoType = typeof(konKontrahent))]
        [GinaCommand(RootKey = "Data", IsDsCurrent = true)]
        public void cmdUpdateKontrahent(CommandExecutionContext cec)
        {
            // With no current row, or with a null IdKontrahenta, there is nothing to edit, so the
            // command is marked cancelled and finished at once.
            if (Scope.DataSet.Current == null || Scope.DataSet.Current.GetPropertyValue("IdKontrahenta") == null)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }
            else
            {
                // Otherwise completion is handed to FinishedAsyncHandler, so the command ends when
                // the child update started here ends.
                CommandLinkHelpers.BeginUpdateChild<konKontrahent>(Scope.DataSet, "IdKontrahenta", cec.FinishedAsyncHandler, Scope);
            }
        }

        public static LocalizationKey lkCzyUsunacKontakt = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Messages, Key = "CzyUsunacKontakt?" };
        public static LocalizationKey lkCzyUsunacElementKontaktu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Messages, Key = "CzyUsunacElementKontaktu?" };


        [GinaCommand(RootKey = "Data", IsDsCurrent = true)]
        public void cmdUzyjKontaktu(CommandExecutionContext cec)
        {
            if (Scope.DataSet.Current != null)
            {
                try
                {
                    // Any exception from opening the site or the mail is shown to the user instead
                    // of escaping, and Finished runs after either outcome.
                    ObslugaKontaktu(Scope.DataSet.Current);
                }
                catch (Exception e)
                {

                    Cops.Ui.MsgException(e);
                }
                cec.Finished();
            }
        }

        private void ObslugaKontaktu(object current)
        {
            string wartosc = (string)current.GetPropertyValue("Wartosc");
            string typ = (string)current.GetPropertyValue("Typ");
            string podtyp = (string)current.GetPropertyValue("Podtyp");

            // Typ is matched against exact literal strings, and any other type, including null,
            // falls through and does nothing.
            if (typ == "Witryna internetowa")
            {
                ShellExecuteHelper.OpenWwwSite(wartosc);
            }
            else if (typ == "E-mail")
            {
                ShellExecuteHelper.SendEmail(wartosc);
            }
        }
    }
}
