/*
 * Offers one command that creates a document of type Paragon through the base class's
 * DodajDokument. The command is available where the base scope check passes and the scope's
 * distinct name is null, empty or "SprzedazDetaliczna".
 */
using System;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using DevExpress.Utils.Menu;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Helpers;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Business.Scopes;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.ERP.PDC.BO;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
    class Paragon: DokumentHandlowyCommandBase
    {
        public override bool FitsScope(Scope scope)
        {
            return BaseFitsScope(scope) && 
                (scope.DistinctName == null || scope.DistinctName == String.Empty || scope.DistinctName == "SprzedazDetaliczna");
        }

        /// <summary>
        /// The permission check targets hanDokumentHandlowy with IdTypuDokumentu equal to the
        /// Paragon value, so the Add right is tied to this document type rather than to documents
        /// in general.
        /// </summary>
        [PermissionsBusiness(BoType = typeof(hanDokumentHandlowy), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.Paragon, ActionEnum = PermissionBusinessActionEnum.Add)]
        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add", MakesProcessing = true)]
        public void cmdDodajParagon(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.Paragon, cec);
        }
    }
}
