/*
 * Adds a service command for the main scope or base scopes, hidden offline. It runs one SQL
 * statement that deletes rows of dbo.bibInterElementObiekt whose IdElementu has no row in
 * dbo.bibElement. This clears links that point to removed library elements.
 */
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Biblioteka.WinForms;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.Biblioteka.BO.Procedures;

namespace SELTENIX.ERP.Biblioteka.Client.Commands
{
    using CEC = CommandExecutionContext;
    using SELTENIX.Core.Client.Business.Interfaces;
    using System.Linq;

    internal class UsunPowiazaniaDoNieistniejacychElementowCommand : BrowserCommandBase
    {
        #region Commander

        public override Boolean FitsScope(Scope scope)
        {
            if (Ops.VersionInfo.IsOffline)
                return false;


            return BaseFitsScope(scope) || scope.IsMainScope; // Tylko przeglądarka
        }
        #endregion
               

        [GinaCommand(IsService = true, MakesProcessing = true)]
        [AppVars(SettingsLine = AppVarsSettingsLine.AppSELTENIXBiznesVarsPREMIUMULTIMA)]
        public void UsunPowiazaniaDoNieistniejacychElementow(CEC cec)
        {
            StoredProcedures.BeginExecuteSqlQuery
                ("delete dbo.bibInterElementObiekt where IdElementu not in (select IdElementu from dbo.bibElement)",
                delegate(object o, SELTENIX.Core.Interfaces.EventArgs<ExecuteSqlQuery> e)
                {
                    // The callback only finishes the command; the query result carried in e is not
                    // inspected.
                    cec.Finished();
                });

        }
    }
}
