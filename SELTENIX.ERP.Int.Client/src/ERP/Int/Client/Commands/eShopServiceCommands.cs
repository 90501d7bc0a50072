/*
 * Adds service commands to the browser of intDefinicja shop definitions that remove stored
 * synchronisation markers of the selected definition. Each command runs one asynchronous delete on
 * intPozycjaDefinicji rows of that definition, chosen by Nazwa, and passes the query result to
 * cec.Finished.
 */
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Int.Client.Commands
{
    using Core.Interfaces;
    using Core.Client.Business.Scopes;
    using Core.Client.Interfaces;
    using ERP.Int.BO;

    class eShopServiceCommands: RegisteredCommandsProvider
    {

        [CommandLocalization(DisplayName = "Wyczyść datę ostatniego eksportu towarów", LanguageSymbol = "Pl", Tip = "By wyeksportować towary od nowa")]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "Serwisowe", IsService = true, IsDsCurrent = true)]
        public void cmdWyczyscDateOstatniegoEksportuTowarow(CommandExecutionContext cec)
        {
            // CurrentId is the selected definition's id. Deleting rows that do not exist is not an
            // SQL error, so a second run just deletes nothing.
            var id = Scope.DataSet.CurrentId;
            var dq = BO.Procedures.ExecuteDataSetQuery.BeginExecute(string.Format(@"delete intPozycjaDefinicji where idDefinicji={0} and Nazwa ='LastProductsSynchronizationDate'", id), delegate(object o, Csla.DataPortalResult<BO.Procedures.ExecuteDataSetQuery> e)
            {
                cec.Finished(e);
            });

        }

        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "Serwisowe", IsService = true, IsDsCurrent = true)]
        [CommandLocalization(DisplayName = "Wyczyść datę ostatniego importu towarów", LanguageSymbol = "Pl", Tip = "By zaimportować towary od nowa")]
        public void cmdWyczyscDateOstatniegoImportuTowarow(CommandExecutionContext cec)
        {
            var id = Scope.DataSet.CurrentId;
            var dq = BO.Procedures.ExecuteDataSetQuery.BeginExecute(string.Format(@"delete intPozycjaDefinicji where idDefinicji={0} and Nazwa ='LastProductsImportDate'", id), delegate(object o, Csla.DataPortalResult<BO.Procedures.ExecuteDataSetQuery> e)
            {
                cec.Finished(e);
            });
        }

        [CommandLocalization(DisplayName = "Wyczyść datę ostatniego importu zamowien", LanguageSymbol = "Pl", Tip = "By zaimportować zamówienia od nowa")]
        [SELTENIX.Core.Interfaces.GinaCommand( RootKey = "Serwisowe", IsService = true, IsDsCurrent = true)]
        public void cmdWyczyscDateOstatniegoImportuZamowien(CommandExecutionContext cec)
        {
            var id = Scope.DataSet.CurrentId;
            // Clears both order markers together, ShoperLastOrderId and
            // LastOrdersSynchronizationDate, in one statement.
            var dq = BO.Procedures.ExecuteDataSetQuery.BeginExecute(string.Format(@"delete intPozycjaDefinicji where idDefinicji={0} and Nazwa in ('ShoperLastOrderId','LastOrdersSynchronizationDate')", id), delegate(object o, Csla.DataPortalResult<BO.Procedures.ExecuteDataSetQuery> e)
            {
                cec.Finished(e);
            });
        }

        /// <summary>
        /// Offered only in browser scopes of intDefinicja, so CurrentId in the commands above is a
        /// definition id.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return scope is BrowserScope && ((IBusinessScope)scope).ScopedType == typeof(SELTENIX.ERP.Int.BO.intDefinicja);
        }


    }
}
