/*
 * Configures an autocomplete editor to look up magLokalizacja records through
 * LokalizacjaPobierzMagazynyQuery, searching Nazwa and Symbol and displaying Nazwa. It applies the
 * shared "Small" settings, adds an add-new action and sets an empty-results view and popup size.
 */
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
using System.Data.Common;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    internal static class MagazynKasaLookupConfiguration
    {
        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem properties)
        {
            var aco = Common.MakeStaticFreeQuery(properties, typeof(magLokalizacja), new LokalizacjaPobierzMagazynyQuery(),
                 new[] {"Nazwa", "Symbol"}, "Nazwa");

            // The add-new action seeds the new record's Nazwa with the text the user typed.
            properties.ExtraActionsOperator.Add(new AddNew {OnPrepareObject = (ob, str) => ((magLokalizacja) ob).Nazwa = str});
            Common.ApplyConfigurations(properties, "Small");
            properties.AcceptLookupText = false;
            properties.MakeActionButtons(ExtraActionButtons.AddNew, false);
            properties.EmptyResultsOperator = new EmptyResultsViewOperator();
            aco.ResultsViewOperator.PopupSize = new System.Drawing.Size(400, 100);
        }
    }
}
