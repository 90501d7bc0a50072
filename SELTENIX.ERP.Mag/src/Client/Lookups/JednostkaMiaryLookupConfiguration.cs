/*
 * Sets up autocomplete lookups that pick units of measure. Two static configurations build a free
 * query with Common.MakeStaticFreeQuery and then share ConfigureStandardOperators for buttons,
 * extra actions and header hiding. MakeConfigurationJednostkiPodstawowe builds its lookup through
 * a StandardLookupAdapter over sloJednostkaMiary. The product-bound configuration wires a
 * FreeQueryEngine whose OnBeforeQueryStarted handler reads the current product and sets filters on
 * four nested query-settings objects. Its MakeQueryString then joins their SQL into one union
 * ordered by SortKey. The towTowar overload maps the product to a TowarSimple and hands off to the
 * TowarSimple overload.
 */
using System.Collections.Generic;
using System.Data;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using System;

using StandardResultsViewOperator = SELTENIX.Core.Controls.AutoComplete.GridResultsViewOperator;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    /// <summary>
    /// Static helpers only; each method configures the AutoCompleteRepositoryItem passed to it and
    /// keeps no state between calls.
    /// </summary>
    internal static class JednostkaMiaryLookupConfiguration
    {
        /// <summary>
        /// Builds a static free query over towJednostkaMiary using the caller's settings, with
        /// "Nazwa" as both the only result column and the text column, then applies the shared
        /// standard setup.
        /// </summary>
        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem jednostkaMiaryRI,
                                                     FullTextQuerySettings
                                                         settings)
        {
            // The returned operators are kept because ConfigureStandardOperators later reads their
            // ResultsViewOperator to hide the header.
            StandardOperators sofrq = Common.MakeStaticFreeQuery(jednostkaMiaryRI, typeof (towJednostkaMiary), settings,
                                                                 new[] {"Nazwa"}, "Nazwa", null);

            // Must run after the query is built, since it depends on the operators created by
            // MakeStaticFreeQuery.
            ConfigureStandardOperators(sofrq, jednostkaMiaryRI);
        }

        /// <summary>
        /// Metoda wykonana dla sloJendoskaMiary
        /// </summary>
        /// <param name="repositoryItem"></param>
        public static void MakeConfigurationJednostkiPodstawowe(AutoCompleteRepositoryItem
                                                                    repositoryItem)
        {
            // Lists units filtered by JednostkaPodstawowaQuery; its FwIdJednostkiMiary is not set
            // here.
            StandardOperators sl =
                new StandardLookupAdapter<sloJednostkaMiary>
                    {
                        QuerySettings = new JednostkaPodstawowaQuery(),
                        SelectByIdQuerySettings = StandardQuerySettings.sloJednostkaMiaryByUidQuery,
                        ResultViewColumnNames = new[] {"Nazwa"},
                        TextColumnName = "Nazwa"
                    }.Make(repositoryItem);

            // Offers Ok and Cancel, unlike the product-bound lookup, which offers only Close.
            repositoryItem.MakeActionButtons(ExtraActionButtons.Ok | ExtraActionButtons.Cancel, true);

            // The prepared object is cast straight to sloJednostkaMiary, the adapter's type, and
            // takes the typed text as its Nazwa.
            repositoryItem.ExtraActionsOperator.Add(new AddNew()
                                                        {
                                                            OnPrepareObject =
                                                                (ob, str) => ((sloJednostkaMiary) ob).Nazwa = str
                                                        });
            // Browsing and editing the selected unit are added after AddNew, in the same order as
            // in ConfigureStandardOperators.
            repositoryItem.ExtraActionsOperator.Add(new SelectInBrowser());
            repositoryItem.ExtraActionsOperator.Add(new EditSelected());

            // Applied once the action set is complete, as in the other configurations here.
            Common.ApplyConfigurations(repositoryItem, "Big");

            // Text typed in the picker is accepted even when it matches no result.
            repositoryItem.AcceptLookupText = true;

            // Gives the lookup its own view for the case when a query returns no rows.
            repositoryItem.EmptyResultsOperator = new EmptyResultsViewOperator();
        }

        /// <summary>
        /// Metoda wykonana dla towJendoskaMiary, obiekt towar przez wskaźnik
        /// </summary>
        /// <param name="lookupItem"></param>
        /// <param name="getCurrentTowar"></param>
        public static void MakeConfigurationJednostkiTowaru(AutoCompleteRepositoryItem lookupItem,
                                                            Func<towTowar> getCurrentTowar)
        {
            // Converts the full product to TowarSimple on each call; a missing base unit id
            // becomes 0 and a missing unit object gives an empty unit name, while sales and
            // purchase ids stay nullable.
            MakeConfigurationJednostkiTowaru(lookupItem, () =>
                                                             {
                                                                 // The delegate is only called when the inner
                                                                 // overload's query handler asks for the product, so
                                                                 // the product is read at query time.
                                                                 towTowar ct = getCurrentTowar();
                                                                 // A null product passes through as null, which the
                                                                 // overload below treats as a reason to cancel the
                                                                 // query.
                                                                 if (ct == null)
                                                                     return null;

                                                                 // For example, a product with no Rodzaj, base unit
                                                                 // 3, sales unit 7 and no purchase unit gives Rodzaj
                                                                 // 0, IdJednostkiPodstawowej 3, IdJednostkiSprzedazy
                                                                 // 7 and IdJednostkiZakupu null; the query handler
                                                                 // later turns that null into 0.
                                                                 var res = new TowarSimple
                                                                               {
                                                                                   IdTowaru = ct.IdTowaru,
                                                                                   Nazwa = ct.Nazwa,
                                                                                   Indeks = ct.Indeks,
                                                                                   Rodzaj = ct.Rodzaj ?? 0,
                                                                                   IdJednostkiPodstawowej =
                                                                                       ct.IdJednostkiPodstawowej ?? 0,
                                                                                   IdJednostkiSprzedazy =
                                                                                       ct.IdJednostkiSprzedazy,
                                                                                   IdJednostkiZakupu =
                                                                                       ct.IdJednostkiZakupu,
                                                                                   NazwaJednostkiPodstawowej =
                                                                                       ct.towJednostkaMiary != null
                                                                                           ? ct.towJednostkaMiary.
                                                                                                 NazwaJednostki
                                                                                           : string.Empty
                                                                               };
                                                                 // A new TowarSimple is built on every call, so later
                                                                 // edits to the product show up in the next query.
                                                                 return res;
                                                             }
                );
        }

        /// <summary>
        /// Metoda wykonana dla towJendoskaMiary
        /// </summary>
        /// <param name="lookupItem"></param>
        /// <param name="getCurrentTowar"></param>
        public static void MakeConfigurationJednostkiTowaru(AutoCompleteRepositoryItem lookupItem,
                                                            Func<TowarSimple> getCurrentTowar)
        {
            // The query operator wraps a free query engine whose SQL text is supplied by the
            // MakeQueryString delegate below.
            var qo = new QueryOperator();
            var qe = new FreeQueryEngine();
            // The provider comes from the business factory for towJednostkaMiary; the "as" cast
            // leaves it null if that factory does not implement IFreeQueryProvider.
            qe.FreeQueryProvider = Cops.Business.Factories[typeof (towJednostkaMiary)] as IFreeQueryProvider;

            // These four settings objects are created once per configured item and captured by
            // both lambdas below. Their filters are overwritten before each query and read when
            // the SQL is built, so they act as shared state for this lookup.
            var jpq = new JednostkaPodstawowaQuery();
            var jsq = new JednostkaSprzedazyQuery();
            var jzq = new JednostkaZakupuQuery();
            var jdq = new JednostkiDodatkoweQuery();

            // Each maker wraps one settings object, so filter values set on jpq, jsq, jzq or jdq
            // show up in that maker's SQL.
            var jpQueryMaker = new SqlQueryStringMaker {Settings = jpq};
            var jsQueryMaker = new SqlQueryStringMaker {Settings = jsq};
            var jzQueryMaker = new SqlQueryStringMaker {Settings = jzq};
            var jdQueryMaker = new SqlQueryStringMaker {Settings = jdq};

            // The filter values are set on the shared query objects just before the four strings
            // are built, so this handler must run before MakeQueryString for the values to apply.
            qe.OnBeforeQueryStarted += (o, e) =>
                                           {
                                               // The product is read again before every query, so
                                               // the list always follows the product currently
                                               // selected; with no product the query is cancelled
                                               // rather than run unfiltered.
                                               TowarSimple ct = getCurrentTowar();
                                               // A null product comes either from the caller's
                                               // delegate or from the towTowar overload mapping a
                                               // null product.
                                               if (ct == null)
                                               {
                                                   e.Cancel = true;
                                               }
                                               else
                                               {
                                                   // IdJednostkiPodstawowej is a plain value here, so
                                                   // the base branch always filters on a concrete id;
                                                   // the towTowar overload has already mapped a missing
                                                   // base unit to 0.
                                                   jpq.FwIdJednostkiMiary.SetValuesAndUse(ct.IdJednostkiPodstawowej);
                                                   // A missing sales or purchase unit becomes 0, so
                                                   // that branch of the union filters on
                                                   // IdJednostkiMiary=0 and contributes no row for it.
                                                   jsq.FwIdJednostkiMiary.SetValuesAndUse(ct.IdJednostkiSprzedazy ??
                                                                                          0);
                                                   // Worked example: product 12 with base unit 3, no
                                                   // sales unit and purchase unit 5 gives
                                                   // IdJednostkiMiary=3, IdJednostkiMiary=0 and
                                                   // IdJednostkiMiary=5 for the first three branches.
                                                   // The extra-units branch gets IdTowaru=12 and
                                                   // IdJednostkiMiary not in (3,5,0). Its arguments are
                                                   // the product id, then the base, purchase and sales
                                                   // units, filling {0} to {3}.
                                                   jzq.FwIdJednostkiMiary.SetValuesAndUse(ct.IdJednostkiZakupu ?? 0);
                                                   // Extra units exclude the base, purchase and sales
                                                   // units already listed by the other three branches,
                                                   // so a unit is not repeated under two types.
                                                   jdq.FwParentIdTowaruAndIdJednostkiNotInTwo.SetValuesAndUse(
                                                       ct.IdTowaru,
                                                       ct.IdJednostkiPodstawowej,
                                                       ct.IdJednostkiZakupu ?? 0,
                                                       ct.IdJednostkiSprzedazy ??
                                                       0);
                                               }
                                           };

            // Called by the engine with the same argument for all four makers, so every branch is
            // built from one request.
            qe.MakeQueryString = o =>
                                     {
                                         // The makers are called in branch order, which matches
                                         // the order of the union and of the SortKey values 1 to
                                         // 4.
                                         string jpqs = jpQueryMaker.MakeQueryString(o);
                                         string jsqs = jsQueryMaker.MakeQueryString(o);
                                         string jzqs = jzQueryMaker.MakeQueryString(o);
                                         string jdqs = jdQueryMaker.MakeQueryString(o);

                                         // Branches are joined with "union", which also drops
                                         // identical rows; each branch carries a different Typ and
                                         // SortKey, so rows from different branches are not
                                         // merged. SortKey 1 to 4 puts base, sales, purchase, then
                                         // extra units in that order.
                                         string s = jpqs + " union " + jsqs + " union " + jzqs + " union " + jdqs +
                                                    "order by SortKey";
                                         // The combined text is the whole statement the engine
                                         // runs; nothing else is added here.
                                         return s;
                                     };

            // The engine is attached to the operator before the operator replaces whatever query
            // operator the lookup item had.
            qo.QueryEngine = qe;
            lookupItem.QueryOperator = qo;
            // Only DataRow results give text; any other result object yields null.
            lookupItem.QueryOperator.GetStringFromResult = o =>
                                                            o == null
                                                                ? null
                                                                : (o is DataRow
                                                                       ? (string) ((DataRow) o)["Nazwa"]
                                                                       : null);

            // An existing binding operator is kept; one is created only when none is set.
            if (lookupItem.BusinessBindingOperator == null)
                lookupItem.BusinessBindingOperator = new BusinessBindingOperator();

            // The column names match the Nazwa, Przelicznik and Typ aliases returned by every
            // branch of the union.
            StandardResultsViewOperator rvo =
                Common.MakeStandardRVO(new[]
                                           {
                                               "Nazwa", "Przelicznik", "Typ"
                                           });
            // Column index 2 is "Typ" from the list below; reordering the names moves this width
            // to another column.
            rvo.ColumnSettings[2].Width = 170;
            // With a fixed width, the Typ column keeps its 170 while the other columns share the
            // rest of the 320-wide popup.
            rvo.ColumnSettings[2].FixedWidth = true;
            // A height of 0 is passed with the width of 320.
            rvo.PopupSize = new System.Drawing.Size(320, 0);
            // Replaces any results view set before with this three-column one.
            lookupItem.ResultsViewOperator = rvo;
            // A new operator is assigned, so extra actions added earlier to this item are dropped
            // and only ShowAll remains.
            lookupItem.ExtraActionsOperator = new ExtraActionsOperator();
            lookupItem.ExtraActionsOperator.Add(new ShowAll());
            // Only a Close button is offered, with no Ok, Cancel or AddNew actions, unlike the
            // static lookups.
            lookupItem.MakeActionButtons(ExtraActionButtons.Close, true);
            // The same "Big" configuration as the other lookups is applied last, after all
            // operators are set.
            Common.ApplyConfigurations(lookupItem, "Big");
        }

        /// <summary>
        /// Builds a static free query over sloJednostkaMiary filtered through a new
        /// JednostkaMiaryQuery, with "Nazwa" as the result and text column, then applies the shared
        /// setup.
        /// </summary>
        public static void MakeJednostkaMiaryConfiguration(AutoCompleteRepositoryItem
                                                               lookupItem)
        {
            StandardOperators sofrq = Common.MakeStaticFreeQuery(lookupItem, typeof (sloJednostkaMiary),
                                                                 new JednostkaMiaryQuery(),
                                                                 new[] {"Nazwa"}, "Nazwa", null);

            // ConfigureStandardOperators hides the header again on the same operator, so this line
            // and that one set the same flag.
            sofrq.ResultsViewOperator.ShowHeader = false;
            // Close is requested before the shared setup adds Ok and Cancel.
            lookupItem.MakeActionButtons(ExtraActionButtons.Close, true);

            ConfigureStandardOperators(sofrq, lookupItem);
        }


        /// <summary>
        /// Adds Ok and Cancel, AddNew, SelectInBrowser and EditSelected to the given item, applies
        /// "Big", sets the empty-results view and hides the header of the given operators.
        /// </summary>
        private static void ConfigureStandardOperators(StandardOperators operators, AutoCompleteRepositoryItem
                                                                                        lookupItem)
        {
            // Shared by both static configurations; it adds Ok and Cancel, so callers that also
            // add Close end up with both calls applied in turn.
            lookupItem.MakeActionButtons(ExtraActionButtons.Ok | ExtraActionButtons.Cancel, true);

            // The type check means a new object of any other type is left without a Nazwa, since
            // this setup is shared by lookups over different types.
            lookupItem.ExtraActionsOperator.Add(new AddNew()
                                                    {
                                                        OnPrepareObject =
                                                            (ob, str) =>
                                                                {
                                                                    if (ob is sloJednostkaMiary)
                                                                        ((sloJednostkaMiary) ob).Nazwa = str;
                                                                }
                                                    });
            lookupItem.ExtraActionsOperator.Add(new SelectInBrowser());
            lookupItem.ExtraActionsOperator.Add(new EditSelected());
            Common.ApplyConfigurations(lookupItem, "Big");

            // Every lookup configured here gets a fresh empty-results view.
            lookupItem.EmptyResultsOperator = new EmptyResultsViewOperator();

            // Hides the header on whatever operators the caller built, after the extra actions are
            // in place.
            operators.ResultsViewOperator.ShowHeader = false;
        }

        /// <summary>
        /// Base-unit branch of the product lookup; the attribute ties it to Select permission on
        /// towJednostkaMiary.
        /// </summary>
        [PermissionsBusiness(BoType = typeof (towJednostkaMiary), ActionEnum = PermissionBusinessActionEnum.Select)]
        public class JednostkaPodstawowaQuery : FullTextQuerySettings
        {
            /// <summary>
            /// The filter object is built here but only takes part once SetValuesAndUse is called
            /// on it in the query handler.
            /// </summary>
            public JednostkaPodstawowaQuery()
            {
                // {0} receives the single unit id passed to SetValuesAndUse.
                FwIdJednostkiMiary = new FormattedWhere
                                         {
                                             Format = "IdJednostkiMiary={0}",
                                             TestValues = new List<object[]>
                                                              {
                                                                  new object[] {0, 1, 5, 16}
                                                              }
                                         };

                // The four query classes return the same columns in the same order (id, name,
                // factor, type, sort key), which the union in MakeConfigurationJednostkiTowaru
                // requires.
                MainSelectString = "select IdJednostkiMiary, Nazwa, Przelicznik, 'Jednostka podstawowa' as Typ, 1 as SortKey from dbo.towVwJednostkaMiary j ";
                // Nazwa is the where column, the same column the lookup shows and uses as its
                // text.
                WhereColumnNames = new[] { "Nazwa" };
                // Names IdJednostkiMiary as the column that holds each row's object id for the
                // permission settings.
                PermissionObjectUidColumnName = "IdJednostkiMiary";
            }

            /// <summary>
            /// A public field so that the query handler can set its value right before each query.
            /// </summary>
            public FormattedWhere FwIdJednostkiMiary;
        }

        /// <summary>
        /// Sales-unit branch; it matches the base-unit class except for the Typ label and SortKey
        /// 2.
        /// </summary>
        [PermissionsBusiness(BoType = typeof (towJednostkaMiary), ActionEnum = PermissionBusinessActionEnum.Select)]
        public class JednostkaSprzedazyQuery : FullTextQuerySettings
        {
            public JednostkaSprzedazyQuery()
            {
                // Filled with the sales unit id, or 0 when the product has none.
                FwIdJednostkiMiary = new FormattedWhere
                                         {
                                             Format = "IdJednostkiMiary={0}",
                                             TestValues = new List<object[]>
                                                              {
                                                                  new object[] {0, 1, 5, 16}
                                                              }
                                         };
                // SortKey 2 places the sales unit after the base unit in the combined list.
                MainSelectString =
                    "select IdJednostkiMiary, Nazwa, Przelicznik, 'Jednostka domyślna sprzedaży' as Typ, 2 as SortKey from dbo.towVwJednostkaMiary with (nolock)";

                WhereColumnNames = new[] {"Nazwa"};
                PermissionObjectUidColumnName = "IdJednostkiMiary";
            }

            /// <summary>
            /// Set by the query handler before each query, like the base-unit field.
            /// </summary>
            public FormattedWhere FwIdJednostkiMiary;
        }

        /// <summary>
        /// Purchase-unit branch; it differs from the sales branch only in the Typ label and SortKey
        /// 3.
        /// </summary>
        [PermissionsBusiness(BoType = typeof (towJednostkaMiary), ActionEnum = PermissionBusinessActionEnum.Select)]
        public class JednostkaZakupuQuery : FullTextQuerySettings
        {
            public JednostkaZakupuQuery()
            {
                // Filled with the purchase unit id, or 0 when the product has none.
                FwIdJednostkiMiary = new FormattedWhere
                                         {
                                             Format = "IdJednostkiMiary={0}",
                                             TestValues = new List<object[]>
                                                              {
                                                                  new object[] {0, 1, 5, 16}
                                                              }
                                         };
                // SortKey 3 places the purchase unit after the sales unit.
                MainSelectString =
                    "select IdJednostkiMiary, Nazwa, Przelicznik, 'Jednostka domyślna zakupu' as Typ, 3 as SortKey from dbo.towVwJednostkaMiary with (nolock)";
                WhereColumnNames = new[] {"Nazwa"};

                PermissionObjectUidColumnName = "IdJednostkiMiary";
            }

            /// <summary>
            /// Set by the query handler before each query.
            /// </summary>
            public FormattedWhere FwIdJednostkiMiary;
        }

        /// <summary>
        /// Extra-units branch: every unit of the product except the base, purchase and sales units
        /// listed by the other branches.
        /// </summary>
        [PermissionsBusiness(BoType = typeof (towJednostkaMiary), ActionEnum = PermissionBusinessActionEnum.Select)]
        public class JednostkiDodatkoweQuery : FullTextQuerySettings
        {
            public JednostkiDodatkoweQuery()
            {
                // Four placeholders: {0} is the product id and {1} to {3} are the unit ids left
                // out of this branch.
                FwParentIdTowaruAndIdJednostkiNotInTwo = new FormattedWhere
                                                             {
                                                                 Format =
                                                                     "IdTowaru={0} and IdJednostkiMiary not in ({1},{2},{3})",
                                                                 TestValues = new List<object[]>
                                                                                  {
                                                                                      new object[] {1, 5, 16},
                                                                                      new object[] {1, 5, 16},
                                                                                      new object[] {1, 5, 16},
                                                                                      new object[] {1, 5, 16}
                                                                                  }
                                                             };
                // SortKey 4 puts extra units last; this branch filters on IdTowaru in the view,
                // while the other three filter only on the unit id.
                MainSelectString =
                    "select IdJednostkiMiary, Nazwa, Przelicznik, 'Jednostka dodatkowa' as Typ, 4 as SortKey from       dbo.towVwJednostkaMiary as d with (nolock) ";
                WhereColumnNames = new[] { "Nazwa" };

                // Same permission column as the other three branches, so each union row is checked
                // by its unit id.
                PermissionObjectUidColumnName = "IdJednostkiMiary";
            }

            /// <summary>
            /// Set by the query handler with the product id and three unit ids before each query.
            /// </summary>
            public FormattedWhere FwParentIdTowaruAndIdJednostkiNotInTwo;
        }
    }
}
