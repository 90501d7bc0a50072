/*
 * Sets up an AutoCompleteRepositoryItem for picking rapTypRaportu records. The item gets custom
 * validation first and a static free query over the "Nazwa" column. The query operator gets a
 * locate engine built on the by-uid query, and then the "Small" configuration is applied. The
 * locate engine can only be set after MakeStaticFreeQuery returns the operators it belongs to.
 */
using DevExpress.XtraEditors.Repository;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Client.Business.Commands;
using DevExpress.XtraEditors.DXErrorProvider;
using SELTENIX.ERP.Report.BO;
using SELTENIX.Core.Interfaces.DataStructures;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Operators;
using SELTENIX.Core.Interfaces.DataStructures.SQLite;
using SELTENIX.Core.Checks;
using SELTENIX.Core.Interfaces.DataStructures.Scripting;
using SELTENIX.Core.Logs;

namespace SELTENIX.ERP.Report.Client.Lookups
{
    public static class LookupConfigurationTypRaportu
    {
        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem item)
        {
            #region CustomValidationFirst
            item.CustomValidationFirst = true;
            #endregion

            // The query searches and displays the "Nazwa" column and uses FTQSrapTypRaportu as its
            // query settings; the returned operators are configured further below.
            var ops = Common.MakeStaticFreeQuery(item, typeof(BO.rapTypRaportu), new FTQSrapTypRaportu(), new string[] { "Nazwa" }, "Nazwa", null);

            #region Operators Location Method
            ops.QueryOperator.LocateEntryStringEngine = Common.MakeLocateEngine(typeof(BO.rapTypRaportu), StandardQuerySettings.rapTypRaportuByUidQuery);
            #endregion

            ConfigureStandardOperators(ops, item);
        }

        private static void ConfigureStandardOperators(StandardOperators operators, AutoCompleteRepositoryItem item)
        {
            // Applies the "Small" configuration preset to the item.
            Common.ApplyConfigurations(item, "Small");
        }
    }
}
