/*
 * Adds a command that creates a new library entry of the link type, sets its creation time to the
 * current local time and opens it for insertion through RunInsertScope. The command is never
 * offered when the client runs offline.
 */
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;


namespace SELTENIX.ERP.Biblioteka.Client.Commands
{
	internal class Link : BrowserCommandBase
	{
		#region Boilerplate

		public override bool FitsScope(Scope scope)
		{
            if (VersionInfo.IsOffline) return false;
            // Besides any scope the base class accepts, the main scope also qualifies, so the
            // command is offered there too.
            return BaseFitsScope(scope) || scope.IsMainScope;
		}

		#endregion


        [AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
        [PermissionsBusiness(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Create)]
		[GinaCommand(RootKey = "CRUD", CategoryKey = "DodajElementBibliotekiCat",
			MakesProcessing = true)]
		public void cmdBibliotekaDodajLink(CommandExecutionContext cec)
		{
			var o = SELTENIX.ERP.Biblioteka.BO.bibNotatka.New();
			o.TypElementu = BO.TypElementuEnum.Link;
			o.DataUtworzenia = System.DateTime.Now; // Miała być dodawana automatycznie, a jest wpisywana na sztywno.
			this.RunInsertScope<SELTENIX.ERP.Biblioteka.BO.bibNotatka>(o, "Link", cec);
		}
	}
}
