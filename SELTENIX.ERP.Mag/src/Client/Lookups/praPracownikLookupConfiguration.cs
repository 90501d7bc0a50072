/*
 * Two setups for autocomplete controls that look up praPracownik records with QueryPracownik and
 * resolve a stored id through praPracownikByUidQuery. Both add action and browser buttons with
 * add-new, select-in-browser and edit-selected actions. Both also apply the Big lookup
 * configuration, a 400-pixel popup width and an empty-results view. The standard setup lists Imie1
 * and Nazwisko and accepts typed text. The Opiekun setup lists only ImieNazwisko, hides the header
 * and does not accept typed text.
 */
namespace SELTENIX.ERP.Mag.Client.Lookups
{
    using SELTENIX.Core.Controls.AutoComplete;
    using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
    using SELTENIX.ERP.Mag.BO;
    using System.Drawing;

    internal static class praPracownikLookupConfiguration
    {
        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem autoCompleteRI)
        {
            var config = new StandardLookupAdapter<praPracownik>
            {
                QuerySettings = new QueryPracownik(),
                SelectByIdQuerySettings = StandardQuerySettings.praPracownikByUidQuery,
                ResultViewColumnNames = new[] { "Imie1", "Nazwisko" },
                TextColumnName = "ImieNazwisko"
            };

            StandardOperators ops = config.Make(autoCompleteRI);

            autoCompleteRI.MakeActionButtons(ExtraActionButtons.ActionsAndBrowser, true);
            // A record created from this lookup starts with the text typed so far as its Nazwisko.
            autoCompleteRI.ExtraActionsOperator.Add(new AddNew { OnPrepareObject = (ob, str) => ((praPracownik)ob).Nazwisko = str });
            // The lookup text is Imie1, a space, then Nazwisko: Imie1 "A" and Nazwisko "B" give "A
            // B". A char added to a string is appended as text.
            var selectInBrowser = new SelectInBrowser { OnGetLookupText = (o) => { var p = o as praPracownik; return p.Imie1 + ' ' + p.Nazwisko; } };
            autoCompleteRI.ExtraActionsOperator.Add(selectInBrowser);
            autoCompleteRI.ExtraActionsOperator.Add(new EditSelected());

            // Timings and limits come from the Big configuration group, not from values set here.
            Common.ApplyConfigurations(autoCompleteRI, "Big");
            // Only Width is set; Height keeps the Size default of 0.
            ops.ResultsViewOperator.PopupSize = new Size { Width = 400 };
            autoCompleteRI.AcceptLookupText = true;
            autoCompleteRI.EmptyResultsOperator = new EmptyResultsViewOperator();
        }

        public static void MakeOpiekunConfiguration(AutoCompleteRepositoryItem autoCompleteRI)
        {
            var config = new StandardLookupAdapter<praPracownik>
            {
                QuerySettings = new QueryPracownik(),
                SelectByIdQuerySettings = StandardQuerySettings.praPracownikByUidQuery,
                ResultViewColumnNames = new[] { "ImieNazwisko" },
                TextColumnName = "ImieNazwisko"
            };

            StandardOperators ops = config.Make(autoCompleteRI);

            autoCompleteRI.MakeActionButtons(ExtraActionButtons.ActionsAndBrowser, true);
            autoCompleteRI.ExtraActionsOperator.Add(new AddNew { OnPrepareObject = (ob, str) => ((praPracownik)ob).Nazwisko = str });
            var selectInBrowser = new SelectInBrowser { OnGetLookupText = (o) => { var p = o as praPracownik; return p.Imie1 + ' ' + p.Nazwisko; } };
            autoCompleteRI.ExtraActionsOperator.Add(selectInBrowser);
            autoCompleteRI.ExtraActionsOperator.Add(new EditSelected());

            Common.ApplyConfigurations(autoCompleteRI, "Big");
            ops.ResultsViewOperator.ShowHeader = false;
            ops.ResultsViewOperator.PopupSize = new Size { Width = 400 };
            // Unlike MakeStandardConfiguration, typed text that is not a chosen record is not
            // accepted.
            autoCompleteRI.AcceptLookupText = false;
            autoCompleteRI.EmptyResultsOperator = new EmptyResultsViewOperator();
        }
    }
}
