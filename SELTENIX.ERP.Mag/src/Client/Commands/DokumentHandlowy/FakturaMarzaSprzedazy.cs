/*
 * Adds a permission-checked CRUD command that starts a new trade document of type
 * FakturaMarzaSprzedazy through the base class's DodajDokument.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using DevExpress.XtraEditors;


namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
	internal class FakturaMarzaSprzedazy : DokumentHandlowyCommandBase
	{
		public override bool FitsScope(Scope scope)
		{
			// Matches when the base check passes and DistinctName is null, empty or
			// "FakturySprzedazy"; any main scope matches regardless of the base check.
			return (BaseFitsScope(scope) && (scope.DistinctName == null || scope.DistinctName == "" ||scope.DistinctName == "FakturySprzedazy")) || scope.IsMainScope;
		}
		
		[PermissionsBusiness(typeof(BO.hanDokumentHandlowy), PermissionBusinessActionEnum.Add, PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.FakturaMarzaSprzedazy)]
		[GinaCommand(RootKey = "CRUD", CategoryKey = "Add", MakesProcessing = true)]
		[AppVars("!app:SELTENIX.Biznes,vars:START")]
		[AppVars("off:False")]
		public void cmdDodajFaktureMarzaSprzedazy(CommandExecutionContext cec)
		{
			DodajDokument(TypDokumentuEnum.FakturaMarzaSprzedazy, cec);
		}			
	}

}
