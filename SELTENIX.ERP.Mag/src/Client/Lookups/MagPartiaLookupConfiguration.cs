/*
 * Configures the autocomplete lookup for batches, using full-text settings supplied by the caller.
 * It lists batch number, barcode, variant, expiry, delivery data, quantity and contractor, and
 * searches and shows text by NumerPartii. A select-by-uid query turns a stored id back into its
 * text.
 */
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.BO;
using Csla;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using System.Windows.Forms;
using SELTENIX.Core.Client;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Interfaces;
using System.Drawing;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    internal static class magPartiaLookupConfiguration
    {

        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem properties, FullTextQuerySettings settings)
        {

            
            var operators = Common.MakeStaticFreeQuery(properties, typeof(magPartia), settings,
                new string[] { "NumerPartii","KodKreskowy","Wariant","DataWaznosci", "NumerDostawy", "DataDostawy", "Ilosc", "NazwaKontrahenta" }, "NumerPartii", null,cs =>
                {
                    // The callback runs once per column. Delivery number and contractor name get
                    // width 150, and Ilosc drops its format type to use "n3", three decimal
                    // places.
                    if (cs.FieldName == "NumerDostawy") cs.Width = 150;
                    if (cs.FieldName == "NazwaKontrahenta") cs.Width = 150;
                    if (cs.FieldName == "Ilosc")
                    {
                        cs.FormatType = null;
                        cs.Format = "n3";
                    }
                });

            operators.QueryOperator.LocateEntryStringEngine = Common.MakeLocateEngine(typeof(magPartia), StandardQuerySettings.towmagPartiaSelectByUidQuery);



            Common.ApplyConfigurations(properties, "Small");

            // Typed text that matches no batch is not accepted as a value.
            properties.AcceptLookupText = false;

            // Only the browser button is added; the lookup offers no way to create a batch.
            properties.MakeActionButtons(ExtraActionButtons.SelectInBrowser, false);

            properties.EmptyResultsOperator = new EmptyResultsViewOperator();

            operators.ResultsViewOperator.PopupSize = new Size(750, 100);
        }


    }
}
