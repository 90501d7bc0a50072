/*
 * Configures autocomplete lookups for choosing a sales price type and for showing the sales prices
 * of one product. The price-type lookups build on Common.MakeStaticFreeQuery, which sets up the
 * SQL query, grid, ShowAll action and business binding, and then change the display text, the grid
 * or the popup-link behaviour. The product-price lookups build their own QueryOperator around an
 * asynchronous in-memory engine. That engine reloads its list from a table-valued SQL function
 * each time a query starts and asks a caller-supplied delegate for the current product. Each
 * method reads its delay and minimum text length through Common.ApplyConfigurations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.Core.Client.Interfaces;
using System.Data;
using System.Drawing;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    public static class CenaSprzedazyLookupConfiguration
    {
        /// <summary>
        /// Display pattern for the price type chosen in link mode. Its one placeholder takes the
        /// type's Nazwa, so a type named Hurtowa reads "Domyślna cena: Hurtowa" in Polish.
        /// </summary>
        public static LocalizationPattern lkDomyslnaCena = new LocalizationPattern("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Forms,
            Pattern = "DomyslnaCena:{0}",
            PL = "Domyślna cena: {0}"
        };

        /// <summary>
        /// Sets up a headerless lookup over price types that lists only Nazwa. When link is true
        /// the control acts as a popup link: its text becomes the localized default-price label,
        /// its buttons are removed and the grid adjusts its height to the results.
        /// </summary>
        public static void MakeTypyCenSprzedazyConfiguration(AutoCompleteRepositoryItem autoCompleteRI, bool link)
        {
            var so = Common.MakeStaticFreeQuery(autoCompleteRI, typeof(ERP.Mag.BO.towTypCeny), new TypCenyQuery(), new string[] { "Nazwa"}, "Nazwa",
                                                        null);
            // Locating an entry by key uses the select-by-uid settings, and
            // Common.MakeLocateEngine formats the key into their SelectString.
            so.QueryOperator.LocateEntryStringEngine = Common.MakeLocateEngine(typeof(ERP.Mag.BO.towTypCeny), StandardQuerySettings.towTypCenySelectByUidQuery);
            so.ResultsViewOperator.ShowHeader = false;

            Common.ApplyConfigurations(autoCompleteRI, "Small");
            if (link)
            {
                // This must come after MakeStaticFreeQuery, because that call installs its own
                // GetStringFromResult reading Nazwa. This delegate replaces it and wraps the name
                // in lkDomyslnaCena. Any result that is not a DataRow gives null. The grid cast
                // just below succeeds because MakeStaticFreeQuery installs a
                // GridResultsViewOperator.
                so.QueryOperator.GetStringFromResult = delegate(object o)
                {
                    var dr = o as DataRow;
                    if (dr == null)
                        return null;
                    return lkDomyslnaCena.Localize(dr["Nazwa"]);
                };
                (autoCompleteRI.ResultsViewOperator as GridResultsViewOperator).AdjustResultsHeight = true;
                autoCompleteRI.ActLikePopupLink = true;
                autoCompleteRI.Buttons.Clear();
            }
        }

        /// <summary>
        /// Same lookup as MakeTypyCenSprzedazyConfiguration, but it queries Nazwa and SymbolWaluty
        /// and keeps the plain Nazwa text from MakeStandardQuery. It sets no locate engine and
        /// keeps the header.
        /// </summary>
        public static void MakeTypyCenSprzedazyConfiguration2(AutoCompleteRepositoryItem autoCompleteRI, bool link)
        {
            var so = Common.MakeStaticFreeQuery(autoCompleteRI, typeof(ERP.Mag.BO.towTypCeny), new TypCenyQuery(), new string[] { "Nazwa", "SymbolWaluty" }, "Nazwa",
                                                        null);

            Common.ApplyConfigurations(autoCompleteRI, "Small");
            if (link)
            {
                (autoCompleteRI.ResultsViewOperator as GridResultsViewOperator).AdjustResultsHeight = true;
                autoCompleteRI.ActLikePopupLink = true;
                autoCompleteRI.Buttons.Clear();
            }
            // Replaces the grid built by MakeStaticFreeQuery with this one: Nazwa as an html
            // column and SymbolWaluty in a fixed column 80 wide, inside a 400 by 200 popup.
            var rows = new GridResultsViewOperator();
            rows.ColumnSettings = new List<ColumnSettings>();
            rows.ColumnSettings.Add(new ColumnSettings() { Name = "Nazwa", FormatType = "html" });
            rows.ColumnSettings.Add(new ColumnSettings() { Name = "SymbolWaluty", Format = "n2", Width = 80, FixedWidth = true });
            rows.PopupSize = new Size(400, 200);
            autoCompleteRI.ResultsViewOperator = rows;
        }
        
        /// <summary>
        /// Sets up a lookup over the sales prices of the product whose id getCurrentTowarId
        /// returns, with net price, gross price, markup and margin columns. The list is fetched
        /// again from the database at the start of each query, so the lookup follows product
        /// changes without being configured again.
        /// </summary>
        public static void MakeCenyNarzutyTowaruConfiguration(AutoCompleteRepositoryItem lookupItem, Func<long> getCurrentTowarId)
        {
            var qo = new QueryOperator();
            var qe = new SimpleAsyncQueryEngine<CenySprzedazyTowaruResult>();
            qe.OnBeginQueryStarted += (o, e) =>
            {
                // Read at query time, not at configuration time. An id of 0 means no product, and
                // the engine proceeds with an empty list and no database call.
                var towId = getCurrentTowarId();
                if (towId == 0)
                {
                    qe.Collection = new List<CenySprzedazyTowaruResult>();
                    e.Proceed();
                    return;
                }
                var querySql = "select NazwaCeny, CenaNetto, CenaBrutto, Marza, Narzut, IdWaluty, KursWaluty, Przelicznik from [dbo].[towFnCenySprzedazyTowaru]({0})";
                // The id is a long, so formatting it yields only digits. For id 1234 the query
                // ends with towFnCenySprzedazyTowaru(1234).
                var formattedQuerySql = string.Format(querySql, towId);
                var ob = (string)e.QueryObject;
                // The callback fills qe.Collection first and only then calls e.Proceed, so the
                // engine filters the new list. On error the event goes to Extenders.Process, and
                // e.Proceed is not called on that path.
                StoredProcedures.BeginExecuteDataSetQuery(formattedQuerySql, (o2, e2) =>
                {
                    if (e2.Error == null)
                    {
                        var list = new List<CenySprzedazyTowaruResult>();
                        foreach (DataRow dr in e2.Key.DataSet.Tables[0].Rows)
                        {
                            // NazwaCeny and the four amounts are cast directly, so the function
                            // must return them non-null. A null currency id falls back to the base
                            // currency id from Konfig, and a null rate or conversion factor falls
                            // back to 1.
                            var generatedObject = new CenySprzedazyTowaruResult()
                            {
                                NazwaCeny = (string)dr["NazwaCeny"],
                                CenaNetto = (decimal)dr["CenaNetto"],
                                CenaBrutto = (decimal)dr["CenaBrutto"],
                                Marza = (decimal)dr["Marza"],
                                Narzut = (decimal)dr["Narzut"],
                                IdWaluty = dr["IdWaluty"]!=DBNull.Value ? (int)dr["IdWaluty"] : SELTENIX.ERP.Mag.BO.Konfig.WalutaBazowa.IdWaluty,
                                KursWaluty = dr["KursWaluty"]!=DBNull.Value ? (decimal)dr["KursWaluty"] : 1,
                                Przelicznik = dr["Przelicznik"]!=DBNull.Value ? (decimal)dr["Przelicznik"] : 1
                            };
                            list.Add(generatedObject);
                        }
                        qe.Collection = list;
                        e.Proceed();
                    }
                    else
                        Extenders.Process(e2);
                });
            };
            
            // Filters the loaded prices by name. The search text is lowered and then passed,
            // together with NazwaCeny, to AutoCompleteConfigurationHelper.ContainsAllParts.
            qe.Selector = delegate(CenySprzedazyTowaruResult resultElement, object so)
            {
                string sos = (string)so;
                if (sos != null)
                    sos = sos.ToLower();
                return AutoCompleteConfigurationHelper.ContainsAllParts(resultElement.NazwaCeny, sos);
            };
            // A chosen price shows in the editor as its NazwaCeny.
            qo.GetStringFromResult = (o) => { var qea = o as CenySprzedazyTowaruResult; return o != null ? qea.NazwaCeny : null; };
            qo.QueryEngine = qe;
            lookupItem.QueryOperator = qo;
            var bbo = lookupItem.BusinessBindingOperator;
            // An existing binding operator is kept. A new one is created only when none is set,
            // and no BusinessType is assigned to it.
            if (bbo == null)
                lookupItem.BusinessBindingOperator = new BusinessBindingOperator();

            // Five columns: the name as html, and four amounts with two decimals in fixed columns
            // 80 wide, inside a popup 500 wide.
            var rvo = new GridResultsViewOperator();
            rvo.ColumnSettings = new List<ColumnSettings>();
            rvo.ColumnSettings.Add(new ColumnSettings() { Name = "NazwaCeny", FormatType = "html" });
            rvo.ColumnSettings.Add(new ColumnSettings() { Name = "CenaNetto", Format = "n2", Width = 80, FixedWidth = true });
            rvo.ColumnSettings.Add(new ColumnSettings() { Name = "CenaBrutto", Format = "n2", Width = 80, FixedWidth = true });
            rvo.ColumnSettings.Add(new ColumnSettings() { Name = "Narzut", Format = "n2", Width = 80, FixedWidth = true });
            rvo.ColumnSettings.Add(new ColumnSettings() { Name = "Marza", Format = "n2", Width = 80, FixedWidth = true });
            rvo.PopupSize = new Size(500, 0);
            lookupItem.ResultsViewOperator = rvo;
            lookupItem.ExtraActionsOperator = new ExtraActionsOperator();
            // Adds the ShowAll action and its button, as MakeStaticFreeQuery does for the
            // SQL-backed lookups.
            lookupItem.ExtraActionsOperator.Add(new ShowAll());
            lookupItem.MakeActionButtons(ExtraActionButtons.ShowAll, true);
            // Uses the Big settings group, while the price-type lookups use Small.
            Common.ApplyConfigurations(lookupItem, "Big");

        }

        /// <summary>
        /// The same lookup, built from a whole product object rather than an id. A null product
        /// means no product, and the SQL asks only for the five price columns. IdWaluty, KursWaluty
        /// and Przelicznik keep whatever the result type sets by default.
        /// </summary>
        public static void MakeCenyNarzutyTowaruConfiguration_OLD(AutoCompleteRepositoryItem lookupItem, Func<towTowar> getCurrentTowar)
        {
            var qo = new QueryOperator();
            var qe = new SimpleAsyncQueryEngine<CenySprzedazyTowaruResult>();
            qe.OnBeginQueryStarted += (o, e) =>
            {
                // Fetched at each query start. A null product gives an empty list without touching
                // the database.
                var currentTowar = getCurrentTowar();
                if (currentTowar == null)
                {
                    qe.Collection = new List<CenySprzedazyTowaruResult>();
                    e.Proceed();
                    return;
                }
                var querySql = "select NazwaCeny, CenaNetto, CenaBrutto, Marza, Narzut from [dbo].[towFnCenySprzedazyTowaru]({0})";
                // The current product's IdTowaru is formatted into the function call.
                var formattedQuerySql = string.Format(querySql, currentTowar.IdTowaru);
                var ob = (string)e.QueryObject;
                // Success and error handling match the id-based version: the list is filled before
                // e.Proceed, and errors go to Extenders.Process.
                StoredProcedures.BeginExecuteDataSetQuery(formattedQuerySql, (o2, e2) =>
                {
                    if (e2.Error == null)
                    {
                        var list = new List<CenySprzedazyTowaruResult>();
                        foreach (DataRow dr in e2.Key.DataSet.Tables[0].Rows)
                        {
                            var generatedObject = new CenySprzedazyTowaruResult()
                            {
                                NazwaCeny = (string)dr["NazwaCeny"],
                                CenaNetto = (decimal)dr["CenaNetto"],
                                CenaBrutto = (decimal)dr["CenaBrutto"],
                                Marza = (decimal)dr["Marza"],
                                Narzut = (decimal)dr["Narzut"]
                            };
                            list.Add(generatedObject);
                        }
                        qe.Collection = list;
                        e.Proceed();
                    }
                    else
                        Extenders.Process(e2);
                });
            };

            qe.Selector = delegate(CenySprzedazyTowaruResult resultElement, object so)
            {
                string sos = (string)so;
                if (sos != null)
                    sos = sos.ToLower();
                return AutoCompleteConfigurationHelper.ContainsAllParts(resultElement.NazwaCeny, sos);
            };
            qo.GetStringFromResult = (o) => { var qea = o as CenySprzedazyTowaruResult; return o != null ? qea.NazwaCeny : null; };
            qo.QueryEngine = qe;
            lookupItem.QueryOperator = qo;
            var bbo = lookupItem.BusinessBindingOperator;
            if (bbo == null)
                lookupItem.BusinessBindingOperator = new BusinessBindingOperator();

            var rvo = new GridResultsViewOperator();
            rvo.ColumnSettings = new List<ColumnSettings>();
            rvo.ColumnSettings.Add(new ColumnSettings() { Name = "NazwaCeny", FormatType = "html" });
            rvo.ColumnSettings.Add(new ColumnSettings() { Name = "CenaNetto", Format = "n2", Width = 80, FixedWidth = true });
            rvo.ColumnSettings.Add(new ColumnSettings() { Name = "CenaBrutto", Format = "n2", Width = 80, FixedWidth = true });
            rvo.ColumnSettings.Add(new ColumnSettings() { Name = "Narzut", Format = "n2", Width = 80, FixedWidth = true });
            rvo.ColumnSettings.Add(new ColumnSettings() { Name = "Marza", Format = "n2", Width = 80, FixedWidth = true });
            rvo.PopupSize = new Size(500, 0);
            lookupItem.ResultsViewOperator = rvo;
            lookupItem.ExtraActionsOperator = new ExtraActionsOperator();
            lookupItem.ExtraActionsOperator.Add(new ShowAll());
            lookupItem.MakeActionButtons(ExtraActionButtons.ShowAll, true);
            Common.ApplyConfigurations(lookupItem, "Big");

        }
    }
}
