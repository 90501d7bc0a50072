/*
 * Builds the search service for reports. It runs a full-text query over report names and
 * descriptions, limited by a fixed filter and by extra conditions computed at query time from
 * permissions, excluded keys and switched-off functionalities. Each result shows the name as its
 * head and the description below it. Executing a result loads the report asynchronously and then
 * runs it.
 */
namespace SELTENIX.ERP.Report.Client.SearchServices
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Csla;
    
    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Controls.AutoComplete;
    using SELTENIX.Core.Client;
    using SELTENIX.Core.Interfaces;
    using BO = SELTENIX.ERP.Report.BO;

    internal static class rapRaportSearchService
    {
        /// <summary>
        /// Queries IdRaportu, Nazwa and Opis, searches in Nazwa and Opis, and always excludes rows
        /// with IdTypuRaportu 3 and rows that are not active.
        /// </summary>
        [PermissionsBusiness(BoType = typeof(BO.rapRaport), ActionEnum = PermissionBusinessActionEnum.Read)]
        public class RaportQuery : FullTextQuerySettings
        {
            public RaportQuery()
            {
                MainSelectString = "select IdRaportu, Nazwa, Opis from rapRaport";
                WhereColumnNames = new string[] { "Nazwa", "Opis" };
                StaticWhere = "IdTypuRaportu<>3 and CzyAktywny=1";
            }
        }

        private static SELTENIX.Core.Client.StaticServiceRef<SELTENIX.Core.Client.Interfaces.IPermissionsService> Ps = new StaticServiceRef<IPermissionsService>();

        public static SearchService Make()
        {
            SearchService ret = new SearchService();
            RaportQuery RWR = new RaportQuery();
            // A delegate rather than a fixed string, so permissions, excluded keys and
            // functionality states are read again for each query.
            RWR.AdditionalWhereFunc = delegate()
            {
                SELTENIX.Core.Interfaces.SqlWhereBuilder swb = new SELTENIX.Core.Interfaces.SqlWhereBuilder();

                IQueryItem whereqi = Ps.Reference.GetPermissionsQueryItem(typeof(BO.rapRaport).FullName, "IdRaportu", "Read");
                // The permission condition is added only when the service returns one with
                // non-empty text.
                if (whereqi != null && !whereqi.Where.IsNullOrEmpty())
                {
                    swb.AddWhere(whereqi.Where);
                }

                if (Cops.Reports.ExcludedKeys != null)
                {
                    // Each key is quoted, with single quotes doubled. For example, keys a and b'c
                    // give "('a','b''c')" once the trailing comma is swapped for the closing
                    // bracket.
                    StringBuilder excludedKeys = new StringBuilder("(");
                    foreach (string ekw in Cops.Reports.ExcludedKeys)
                    {
                        excludedKeys.AppendFormat("'{0}',", ekw == null ? null : ekw.Replace("'", "''"));
                    }
                    // A length of 1 means only the opening bracket, so an empty key list adds no
                    // condition.
                    if (excludedKeys.Length > 1)
                    {
                        excludedKeys.Remove(excludedKeys.Length - 1, 1);
                        excludedKeys.Append(")");
                        swb.AddWhere(" klucz not in " + excludedKeys.ToString());
                    }
                }
                string functionalityClause = MakeWhereFunctionalities();
                if (functionalityClause != null)
                    swb.AddWhere(functionalityClause);
                // Permission, excluded-key and functionality conditions are joined with AND.
                return swb.MakeAnds();
            };
            var qe = LookupConfigurator.MakeQueryEngine(typeof(BO.rapRaport), RWR);

            ret.QueryEngine = qe;
            ret.ObjectNameKey = "rapRaport";
            ret.ObjectFamily = QueriedObjectFamily.Standard;

            List<ColumnSettings> css = new List<ColumnSettings>();

            // The image is fetched once per Make call and shared by every result element.
            var reportImage = Cops.Ui.GetImage("reports");
            ret.CompositeElementBuilder = (c) =>
            {
                return new CompositeQueryResultElement()
                {
                    ObjectFamily = QueriedObjectFamily.Standard,
                    ObjectNameKey = "Raport",
                    Image = reportImage
                };
            };

            MarkupInfoBuilder mib = new MarkupInfoBuilder();
            mib.Head.AddPrompted("Nazwa", o => (String)((Object)o).Get("Nazwa"), true);
            mib.Small.AddPrompted("Opis", o => (String)((Object)o).Get("Opis"), true);
            ret.GetDisplayTextTagged = mib.ProduceFor;
            ret.ResultsColumnsConfiguration = css;
            // The selected row's IdRaportu is unboxed as Int64 and used to load the report. On
            // success the report is executed with no parameters; on failure the error is shown and
            // nothing runs.
            ret.Execute = (i) =>
            {
                var o = i.Get("IdRaportu");
                BeginMakeIReport((Int64)o, delegate(object o2, EventArgs<IReport> e2)
                {
                    if (e2.WhenErrorThenShow()) return;
                    Cops.Reports.BeginExecuteReport(e2.Key, null, delegate(object o3, AsyncArgs<ReportExecutionResult> e3)
                    {
                        e3.Process();
                    });
                });
            };
            return ret;
        }

        /// <summary>
        /// For each functionality whose effective state is Off, adds a condition rejecting rows
        /// whose Funkcjonalnosci text contains that name in double quotes. Rows with a null
        /// Funkcjonalnosci are allowed. Returns null when nothing is off, so no clause is added.
        /// </summary>
        private static string MakeWhereFunctionalities()
        {
            SqlWhereBuilder wheres = new SqlWhereBuilder();
            SELTENIX.Core.Client.Interfaces.IFunctionalityService fs = Cops.Core.GetService<SELTENIX.Core.Client.Interfaces.IFunctionalityService>();
            foreach (IFunctionalityDefinition fed in fs.GetFunctionalities())
            {
                IFunctionalityState state = fs.GetFunctionalityState(fed.Name);
                if (state.Effective == FunctionalityStatus.Off)
                {
                    wheres.AddWhere("Funkcjonalnosci not like '%\"" + (fed.Name == null ? null : fed.Name.Replace("'", "''")) + "\"%'");
                }
            }
            if (wheres.Wheres.Count > 0)
            {
                return "Funkcjonalnosci is null or (" + wheres.MakeAnds() + ")";
            }
            else
                return null;
        }

        /// <summary>
        /// Asynchroniczne pobranie raportu
        /// </summary>
        /// <param name="uid">unikalny identyfikator</param>
        /// <param name="finished">metoda wykonana po tym, gdy raport będzie dostępny</param>
        public static void BeginMakeIReport(Int64 uid, EventHandler<EventArgs<IReport>> finished)
        {
            // Pobranie informacji o raporcie
            SELTENIX.ERP.Report.BO.rapRaport.BeginGet(new Report.BO.rapRaport.RaportDoWykonaniaCriteria(uid),
            delegate(Object o, DataPortalResult<BO.rapRaport> e)
            {
                // The callback is optional. It gets a null sender, with the portal's error, the
                // loaded report as Key, and the user state.
                if (finished != null)
                    finished(null, new EventArgs<IReport>()
                   {
                       Error = e.Error,
                       Key = e.Object,
                       UserState = e.UserState
                   });
            });
        }
    }
}
