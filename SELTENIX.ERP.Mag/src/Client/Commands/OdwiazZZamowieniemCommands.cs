/*
 * Adds a command to lists of hanDokumentFinansowy, except in the scope named ZaliczkiZamowienia,
 * that detaches the current document from its order. A handler on current-row changes enables or
 * disables the command. The command asks for confirmation, then runs two SQL updates
 * asynchronously. The first clears IdZamowienia on the document, and the second subtracts the
 * document's Wartosc from the order's Zaliczka. The execution context is finished on every path.
 * On success, the scope's Refresh command reloads the view when the scope has one.
 */
using System;
using Microsoft.VisualBasic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.Core.Client.Business.Scopes;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Mag.BO.Procedures;
using StoredProcedures = SELTENIX.ERP.Mag.BO.StoredProcedures;
using ExecuteSqlQuery = SELTENIX.ERP.Mag.BO.Procedures.ExecuteSqlQuery;
namespace SELTENIX.ERP.Mag.Client.Commands
{
	class OdwiazZZamowieniemCommands : RegisteredCommandsProvider
	{
		public override bool FitsScope(Scope scope)
		{
			return (scope is MultipleBusinessViewScope && ((IBusinessScope)scope).ScopedType == typeof(hanDokumentFinansowy) && scope.DistinctName != "ZaliczkiZamowienia");
		}
		
		#region Localization
		/// <summary>
		/// Its Key is also passed as the reason id when the command status is set.
		/// </summary>
		public static LocalizationKey lkPolecenieDostepneTylkoDlaNierozliczonych = new LocalizationKey("SELTENIX.ERP.Mag") {PurposeEnum = LocalizationPurposeEnum.Polecenie, Key = "PolecenieDostepneTylkoDlaNierozliczonych", PL = "Polecenie dostępne tylko dla nierozliczonych dokumentów"};
		
		public static LocalizationKey lkOdwiazacDokumentOdZamowieniaCzyZaakceptowac = new LocalizationKey("SELTENIX.ERP.Mag") { Key = "OdwiazacDokumentOdZamowienia.CzyZaakceptowac?", PL = "Odwiązać dokument od zamówienia ?", PurposeEnum = LocalizationPurposeEnum.Polecenie };
		#endregion Localization
		
		public override void AfterCommandsRegistered()
		{
			// Hooked here, after registration, because the handler looks up cmdOdwiazZZamowieniem
			// in Scope.Commands.
			Scope.AddHandler(ScopeEvent.DsCurrentChanged, (System.EventHandler)delegate(object o, System.EventArgs e)
			{
				PropertyAccessor pa = null;
				if ((Scope.DataSet.Current != null))
				{
					pa = Scope.DataSet.Current.GetPropertyValueAccessor();
				}
				// Disabled only when the current row has an order, Wartosc and DoRozliczenia are
				// both set, and they differ. A row with no order, or no current row, leaves the
				// command enabled.
				if ((pa != null && pa["IdZamowienia"] != null && pa["Wartosc"] != null && pa["DoRozliczenia"] != null && (decimal)pa["Wartosc"] != (decimal)pa["DoRozliczenia"]))
				{
					Scope.Commands[cmdOdwiazZZamowieniem].SetStatus(lkPolecenieDostepneTylkoDlaNierozliczonych.Key, GinaCommandStatus.CommandVisibleButNotEnabled);
				}
				else
				{
					Scope.Commands[cmdOdwiazZZamowieniem].SetStatus(lkPolecenieDostepneTylkoDlaNierozliczonych.Key, GinaCommandStatus.CommandVisibleAndEnabled);
				}
			});
		}
		[GinaCommand(IsDsCurrent = true, IsDsChecked = false)]
		public void cmdOdwiazZZamowieniem(CommandExecutionContext cec)
		{
			// With no order on the row there is nothing to detach. Finished is still called so the
			// command completes.
			if (Scope.DataSet.Current.GetPropertyValueAccessor()["IdZamowienia"] == null)
			{
				cec.Finished();
				return;
			}
			var msg = new MsgBox() { LocalizationKey = lkOdwiazacDokumentOdZamowieniaCzyZaakceptowac, BoxType=MsgBoxType.Question, Buttons=MsgBoxButtons.YesNo };
			if (msg.Show() == MsgBoxResult.Yes)
			{
				long kon = ((long)Scope.DataSet.Current.GetPropertyValueAccessor()["IdPodmiotu"]);
				decimal wartosc = ((decimal)Scope.DataSet.Current.GetPropertyValueAccessor()["Wartosc"]);
				long idDokumentu = ((long)Scope.DataSet.CurrentId);
				long idZamowienia = ((long)Scope.DataSet.Current.GetPropertyValueAccessor()["IdZamowienia"]);
				// en-US formatting gives the decimal a dot separator, as SQL literals need. For
				// example, 1234.5 becomes "1234.5" rather than "1234,5" under a Polish culture.
				System.Globalization.CultureInfo myCIintl = new System.Globalization.CultureInfo("en-US");
                // Placeholders are filled by string replacement. Example: order 17, document 42,
                // value 250.00 gives IdDokumentu=42 and Zaliczka=isnull(Zaliczka,0)-250.00 where
                // IdZamowienia=17. A null Zaliczka counts as 0.
                string sql = @"
update dbo.hanDokumentFinansowy set IdZamowienia=null where IdDokumentu={1}
update dbo.hanZamowienie set Zaliczka=isnull(Zaliczka,0)-{2} where IdZamowienia={0}
            ".Replace("{0}", idZamowienia.ToString())
                .Replace("{1}", idDokumentu.ToString())
                .Replace("{2}", wartosc.ToString(myCIintl));
                // Runs asynchronously. On the Yes path, this callback, not the method, finishes
                // the command.
                StoredProcedures.BeginExecuteSqlQuery(sql, delegate(object oc, SELTENIX.Core.Interfaces.EventArgs<ExecuteSqlQuery> ec)
                {
					// Called before the outcome is handled, for success and error alike.
					cec.Finished();
                    if (ec.Error != null)
                    {
						ec.ShowIt();
					}
					else
					{
						// Refresh runs only if the scope has that command, so the list then shows
						// the cleared order link.
						if (Scope.Commands.ContainsKey("Refresh")) Scope.Commands["Refresh"].Execute();
					}
				});
			}
			else
			{
				// Answering No finishes the command with no change.
				cec.Finished();
            }
        }
	}
}
