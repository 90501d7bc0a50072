/*
 * Adds a command that lets the user pick a purchase invoice in a modal selection list and then
 * starts a correction for it. The list excludes existing purchase corrections and shows only
 * documents whose CzyBezDokumentuMagazynowego is 0. The command's context finishes when the
 * selection scope ends.
 */
using Csla;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
	class KorektaFakturyZakupu : DokumentHandlowyCommandBase
	{
		/// <summary>
		/// Accepts scopes that pass BaseFitsScope and whose distinct name is null, empty or
		/// KorektyZakupu, plus any main scope.
		/// </summary>
		public override bool FitsScope(SELTENIX.Core.Client.Interfaces.Scope scope)
		{
			if(BaseFitsScope(scope))
			{
				if(scope.DistinctName == null || scope.DistinctName == "" || scope.DistinctName == "KorektyZakupu")
					return true;
			}
			if(scope.IsMainScope)
				return true;

			return false;
		}

		public override void AfterCommandsRegistered()
		{
			base.AfterCommandsRegistered();
		}

		[CommandLocalization(DisplayName
			= "Dodaj koręktę do faktury zakupu", Synonyms = "Dodaj,Wystaw,Dopisz,Zarejestruj")]
		[GinaCommand(Frequency = -0.98f, MakesProcessing = true, CategoryKey = GinaCategoryPack.kAdd, RootKey = GinaCategoryPack.kCrud)]
		[PermissionsBusiness(BoType = typeof(hanDokumentHandlowy), ActionEnum = PermissionBusinessActionEnum.Edit)]
		[PermissionsBusiness(BoType = typeof(hanDokumentHandlowy), PropertyName = hanDokumentHandlowy.pn_IdTypuDokumentu, PropertyValue = (long)TypDokumentuEnum.KorektaDokumentuZakupu, ActionEnum = PermissionBusinessActionEnum.Create)]
		public void cmdDodajKorekteDoFakturyZakupu(CommandExecutionContext cec)
		{
			var x = new SelectScope(Scope) { ScopedType = typeof(hanDokumentHandlowy), DistinctName = "FakturyZakupu" };
			x.SelectMode = SelectModeEnum.OnlyAlreadySelected;
			// The filter embeds the integer value of the enum, so the condition contains no
			// user-entered text.
			x.DataContext["EqualsParam"] = 
				new SimpleQueryAndContextItem(){ Where = string.Format("hanDokumentHandlowy.[IdTypuDokumentu] <> {0} and hanDokumentHandlowy.CzyBezDokumentuMagazynowego=0", (int)TypDokumentuEnum.KorektaDokumentuZakupu)};
			x.DefaultUiTarget = ModalTarget.Main;
			// After the select command finishes, the chosen row's id is passed on together with a
			// null context.
			x.AddCommandHandler(ExecutionStage.OnFinished, cmdSelect, (o, e) =>
			{
				DodajKorekteDoDokumentu(null, (long)x.DataSet.CurrentId);
			});
			// The original command finishes when the selection scope ends.
			x.BeginRun(cec.FinishedAsyncHandler);
		}
	}
}
