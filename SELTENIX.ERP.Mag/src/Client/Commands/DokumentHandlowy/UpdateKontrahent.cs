/*
 * Command on document scopes that opens the contractor (konKontrahent) linked to the current
 * record for editing, located through the record's IdKontrahenta property. The command finishes
 * through the async handler when the child update ends, or at once when there is no current
 * record. A handler on current-record changes shows or hides the command.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using Extenders = SELTENIX.Core.Interfaces.Extenders;
using SELTENIX.Core.Client.Business;
using System.Windows.Forms;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
    class UpdateKontrahent : DokumentHandlowyCommandBase
    {
        public override bool FitsScope(Scope scope)
        {
            return BaseFitsScope(scope);
        }

        /// <summary>
        /// Only this key's Key string is used, as the reason under which the command status is set
        /// at 89 and 90.
        /// </summary>
        public static LocalizationKey lkDostepneTylkoDlaKontrahenta = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Info, Key = "DostepneTylkoDlaKontrahenta", PL = "Dostępne tylko dla kontrahenta" };

        [GinaCommand(RootKey = "Data", IsDsCurrent = true, MakesProcessing = true)]
        [PermissionsBusiness(BoType = typeof(konKontrahent), ActionEnum = PermissionBusinessActionEnum.GetItems)]
        public void cmdUpdateKontrahent(CommandExecutionContext cec)
        {
            // With no current record there is no IdKontrahenta to follow, so the command just
            // finishes.
            if (Scope.DataSet.Current != null)
            {
                // Passing FinishedAsyncHandler defers completion until the child edit is done.
                CommandLinkHelpers.BeginUpdateChild<konKontrahent>(Scope.DataSet, "IdKontrahenta", cec.FinishedAsyncHandler, Scope);
            }
            else cec.Finished();
        }
        public override void AfterCommandsRegistered()
        {
            // Re-evaluated on every change of current record. The command is enabled
            // when the record has IdKontrahenta, and hidden otherwise.
            Scope.AddHandler(ScopeEvent.AfterCurrentChanged, (o, e) =>
            {
                // The status is re-set on every move, so the last status written wins until the
                // next change.
                if (Scope.DataSet.Current != null && Scope.DataSet.Current.HasProperty("IdKontrahenta"))
                    Scope.Commands[cmdUpdateKontrahent].SetStatus(lkDostepneTylkoDlaKontrahenta.Key, GinaCommandStatus.Enabled);
                else Scope.Commands[cmdUpdateKontrahent].SetStatus(lkDostepneTylkoDlaKontrahenta.Key, GinaCommandStatus.Invisible);
            });
        }
    }
}
