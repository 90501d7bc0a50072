/*
 * Configures a recipe lookup limited to the active recipes of one product. The product id is read
 * again before each query, so the list follows the current product.
 */
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using System;
using System.ComponentModel;
using System.Drawing;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    static class towRecepturaLookupConfiguration
    {
        /// <summary>
        /// Builds a free query over towReceptura that searches and displays NazwaReceptury. Before
        /// each query it overwrites StaticWhere; for example, product 42 gives "IdTowaru = 42 and
        /// Aktywna&gt;0".
        /// </summary>
        public static StandardOperators MakeStaticFreeQuery(AutoCompleteRepositoryItem repositoryItem, Func<long> getCurrentIdProduktu)
        {
            var fts = new towRecepturyProduktuFullTextQuery();
            var sos = Common.MakeStaticFreeQuery(repositoryItem, typeof(towReceptura), fts,
            new string[] { "NazwaReceptury" }, "NazwaReceptury",null);
            (sos.QueryOperator.QueryEngine as FreeQueryEngine).OnBeforeQueryStarted += delegate(object o, CancelEventArgs e)
            {
                // The engine is read back from the repository item, which is the item just
                // configured above.
                var fe = (repositoryItem.QueryOperator.QueryEngine as FreeQueryEngine);
                var smk = fe.QueryStringMaker as SqlQueryStringMaker;
                smk.Settings.StaticWhere = "IdTowaru = " + getCurrentIdProduktu().ToString()
                    +" and Aktywna>0";
            };
            return sos;
        }
        /// <summary>
        /// The query has to be built first, because the settings and the popup size below act on
        /// the operators it returns.
        /// </summary>
        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem repositoryItem, Func<long> getCurrentIdProduktu)
        {
            StandardOperators so= MakeStaticFreeQuery(repositoryItem, getCurrentIdProduktu);

            Common.ApplyConfigurations(repositoryItem,"Small");
            repositoryItem.MakeActionButtons( ExtraActionButtons.AddNew, true);
            // Sets the operator used when a query returns no rows.
            repositoryItem.EmptyResultsOperator = new EmptyResultsViewOperator(false);
            // The popup is 500 wide, and its height is passed as 0.
            so.ResultsViewOperator.PopupSize = new Size(500, 0);
        }
        
    }
}
