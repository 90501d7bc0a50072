/*
 * Configures autocomplete lookups for VAT rates in one of two ways. The first builds the operators
 * by hand over a cached list that GetOrder sorts once and every configured item shares. The second
 * goes through StandardLookupAdapter with the StawkaVatQuery settings. Both hand-built query
 * engines share one static lock object. SetOnApplyData copies the chosen rate into the current
 * document line of a BindingSource, using the BusinessBindingOperator that
 * MakeStandardConfiguration guarantees.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Client;
using SELTENIX.ERP.Mag.BO;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using Csla;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    // pomocnicza klasa statyczna, która zawiera wszystkie potrzebne metody do poprawnej konfiguracji kontrolek klasy sloStawkaVat
    internal static class StawkaVatLookupConfiguration
    {
        private static Dictionary<int, int> stawkaOrder = new Dictionary<int, int>();

        #region StandardConfiguration

        /// <summary>
        /// Built from the local cache on the first MakeStandardConfiguration call and reused by
        /// every later call while it stays non-null.
        /// </summary>
        public static List<sloStawkaVat> stawkiVatOrdered;

        /// <summary>
        /// Sort rank by id: 101, 102 and 103 give 1 to 3, then 5, 6, 3 and 4 give 11 to 14, then 2
        /// and 1 give 41 and 42. Any other id gets 999 and sorts last, keeping its cache order
        /// because OrderBy is stable. So id 3 (rank 13) comes before id 2 (rank 41).
        /// </summary>
        static int GetOrder(sloStawkaVat sv)
        {
            switch (sv.IdStawkiVat)
            {
                case 101:
                    return 1;
                case 102:
                    return 2;
                case 103:
                    return 3;
                case 5:
                    return 11;
                case 6:
                    return 12;
                case 3:
                    return 13;
                case 4:
                    return 14;
                case 2:
                    return 41;
                case 1:
                    return 42;
            }
            return 999;
        }

        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem stawkaVATRI)
        {
            #region QueryOperator

            QueryOperator qo = new QueryOperator();
            SimpleAsyncQueryEngine<sloStawkaVat> qe = new SimpleAsyncQueryEngine<sloStawkaVat>();

            if (stawkiVatOrdered == null)
            {
                stawkiVatOrdered = Cops.LocalCache.StawkiVat.Values
                    .OrderBy(s => GetOrder(s)).ToList();
            }

            qe.Collection = stawkiVatOrdered;
            
            // Shared by closure between the start handler and the selector. The handler splits the
            // typed text on single spaces, so "ab cd" becomes ["ab", "cd"], before Proceed lets
            // the selector keep rates whose Nazwa contains all the parts.
            string[] queryParts = null;
            qe.OnBeginQueryStarted += ( o, e) =>
            {
                queryParts = ((string)e.QueryObject).Split(' ');
                e.Proceed();
            };
            qe.queryLocker = vatQueryLocker;
            qe.Selector =
                    (v, so) =>
                    {
                        return AutoCompleteConfigurationHelper.ContainsAllParts( v.Nazwa, queryParts );
                    };

            // Editor text of a result: null stays null, and anything else is cast to sloStawkaVat.
            qo.GetStringFromResult =
                o =>
                {
                    if (o == null) return null;
                    else return ((sloStawkaVat)o).Nazwa;
                };

            qo.QueryEngine = qe;

            #region Rozszerzenie IQueryEngine do pobrania obiektu po identyfikatorze
            // Finds an entry by id in the unordered cache values. The key is unboxed to int, so a
            // key of any other type makes the cast throw.
            var qeById = new SimpleAsyncQueryEngine<sloStawkaVat>();
            qeById.queryLocker = vatQueryLocker;
            qeById.Collection = Cops.LocalCache.StawkiVat.Values;
            qeById.Selector =
                (v, so) =>
                {
                    int soInt = (int)so;
                    return v.IdStawkiVat == soInt;
                };

            qo.LocateEntryStringEngine = qeById;
            
            #endregion

            #endregion

            #region ExtraActionOperator

            ExtraActionsOperator eao = new ExtraActionsOperator();

            eao.Add(new ShowAll());

            #endregion

            #region ResultsViewOperator
            stawkaVATRI.MakeActionButtons(ExtraActionButtons.Discard, true);
            stawkaVATRI.QueryOperator = qo;
            stawkaVATRI.ResultsViewOperator = Common.MakeStandardRVO("Nazwa");
            stawkaVATRI.ExtraActionsOperator = eao;
            // Reuses an existing operator and creates one only when it is missing, which
            // SetOnApplyData relies on.
            stawkaVATRI.BusinessBindingOperator = stawkaVATRI.BusinessBindingOperator ?? new BusinessBindingOperator();
            stawkaVATRI.BusinessBindingOperator.BusinessType = typeof( sloStawkaVat );

            stawkaVATRI.QueryDelay = (int)Ops.Configurations["Lookups.Small.Delay"];
            stawkaVATRI.MinimumQueryTextLength = (int)Ops.Configurations["Lookups.Small.MinSigns"];

            #endregion
            
        }
        #endregion

        static object vatQueryLocker = new object();

        public static void MakeStandardConfiguration2(AutoCompleteRepositoryItem stawkaVATRI)
        {
            #region QueryOperator

            var so = new StandardLookupAdapter<sloStawkaVat>
            {
                QuerySettings = new StawkaVatQuery(),
                SelectByIdQuerySettings = StandardQuerySettings.sloStawkaVatByUidQuery,
                ResultViewColumnNames = new string[] { "Nazwa" },
                TextColumnName = "Nazwa"
            }.Make(stawkaVATRI);

            Common.ApplyConfigurations(stawkaVATRI, "Small");
            #endregion
        }

        /// <summary>
        /// Adds a handler on each call, so registering twice runs it twice. It reads bs.Current
        /// when the event fires and does nothing for null event args or for a row that is not an
        /// IPozycjaDokumentu.
        /// </summary>
        public static void SetOnApplyData(AutoCompleteRepositoryItem stawkaVATRI, BindingSource bs)
        {
            stawkaVATRI.BusinessBindingOperator.OnApplyData += (ed, e) =>
            {
                if (e == null) { return; }

                IPozycjaDokumentu pozycja = bs.Current as IPozycjaDokumentu;
                if (pozycja == null) return;
                // With no object found, the line loses its rate: the id becomes null, the name
                // empty and the value 0.
                if (e.FoundObject == null)
                {
                    pozycja.IdStawkiVat = null;
                    pozycja.NazwaStawkiVat = "";
                    pozycja.WartoscStawkiVat = 0;
                }
                else
                {
                    pozycja.IdStawkiVat = (int)Extenders.GetPropertyValue(e.FoundObject, "IdStawkiVat");
                    if (e.FoundObject is sloStawkaVat)
                    {
                        pozycja.sloStawkaVat = (sloStawkaVat)e.FoundObject;
                    }
                    else
                    {
                        // Any other object supplies only its IdStawkiVat. The full rate is then
                        // fetched asynchronously and assigned only if the fetch reports no error;
                        // otherwise the previous rate stays.
                        int soByUid = pozycja.IdStawkiVat ?? 0;
                        sloStawkaVat.BeginGet(soByUid, (o2, e2) =>
                            {
                                if( e2.Error == null )
                                    pozycja.sloStawkaVat = e2.Object;
                            });
                    }
                }
            };
        }
    }
}
