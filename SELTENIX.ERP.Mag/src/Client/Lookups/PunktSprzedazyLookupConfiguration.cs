/*
 * Sets up an autocomplete control to look up hanLokalizacja records. It shows NazwaKrotka and
 * Symbol as HTML columns, 300 and 100 pixels wide, in a headerless popup 400 pixels wide. When
 * link is true, the control behaves as a popup link with no buttons. A chosen item then displays
 * NazwaKrotka localized through hanDokumentHandlowy.lkPunkttHandlowy.
 */
using System.Collections.Generic;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.BO;
using System.Drawing;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    public static class PunktSprzedazyLookupConfiguration
    {
        public static void MakePunktSprzedazyConfiguration(AutoCompleteRepositoryItem autoCompleteRI, bool link)
        {
            var config = new StandardLookupAdapter<hanLokalizacja>
            {
                ResultViewColumnNames = new[] { "NazwaKrotka", "Symbol" },
                TextColumnName = "NazwaKrotka",
                ResultViewColumns = new List<SELTENIX.Core.Interfaces.ColumnSettings> { new SELTENIX.Core.Interfaces.ColumnSettings { Name = "NazwaKrotka", FormatType = "html" , Width=300 }
                                                                                    , new SELTENIX.Core.Interfaces.ColumnSettings { Name = "Symbol", FormatType = "html", Width = 100 }
                } 
            };
            StandardOperators ops = config.Make(autoCompleteRI);

            if (link)
            {
                ops.QueryOperator.GetStringFromResult = o =>
                {
                    PropertyAccessor acc = o.GetPropertyValueAccessor();
                    // The column is read by name through the property accessor, so it must match a
                    // name in ResultViewColumnNames.
                    string resut = hanDokumentHandlowy.lkPunkttHandlowy.Localize( acc["NazwaKrotka"]);
                    return resut;
                };

                (autoCompleteRI.ResultsViewOperator as GridResultsViewOperator).AdjustResultsHeight = true;
                autoCompleteRI.ActLikePopupLink = true;
                // Clears every button, so the linked lookup shows only its text.
                autoCompleteRI.Buttons.Clear();
            }

            // Query delay and minimum text length are taken from the Lookups.Small configuration
            // entries and cast to int, so changing those entries changes this lookup's timing.
            autoCompleteRI.QueryDelay = (int)Ops.Configurations["Lookups.Small.Delay"];
            autoCompleteRI.MinimumQueryTextLength = (int)Ops.Configurations["Lookups.Small.MinSigns"];
            // The height is given as 0; AdjustResultsHeight, set on the next line, sizes the popup
            // to its results.
            ops.ResultsViewOperator.PopupSize = new Size(400, 0);
            (autoCompleteRI.ResultsViewOperator as GridResultsViewOperator).AdjustResultsHeight = true;
            (ops.ResultsViewOperator).ShowHeader = false;
        }
    }
}
