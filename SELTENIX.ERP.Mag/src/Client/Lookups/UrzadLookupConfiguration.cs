/*
 * Sets up two autocomplete editors: a plain list of wspTypUrzedu records and a fuller lookup of
 * sloUrzad records with drop-down, clear, add, browse and edit actions. Both search and show only
 * the Nazwa column, with no header in the first popup.
 */
using System.Drawing;

using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;


namespace SELTENIX.ERP.Mag.Client.Lookups
{
    static class UrzadLookupConfiguration
    {
        public static void MakeTypUrzeduConfiguration(AutoCompleteRepositoryItem itemkRepositoryItems)
        {
            // Nazwa is both the searched column and the text column; the popup is 500 wide and its
            // height is left at 0.
            var so = Common.MakeStaticFreeQuery(itemkRepositoryItems, typeof(wspTypUrzedu), new QueryTypUrzedu(), new[] { "Nazwa" }, "Nazwa");
            Common.ApplyConfigurations(itemkRepositoryItems, "Small");
			itemkRepositoryItems.AcceptLookupText = true;
			so.ResultsViewOperator.ShowHeader = false;
			so.ResultsViewOperator.PopupSize = new Size(500, 0);
        }


        public static void MakeUrzadSkarbowyConfiguration(AutoCompleteRepositoryItem autoCompleteRI)
        {
            // A static free query is set up first, then a StandardLookupAdapter over the same
            // QueryUrzadSkarbowy, which also gets a by-UID query for loading a selected entry; the
            // adapter's own options later get a width of 400.
            var so = Common.MakeStaticFreeQuery(autoCompleteRI, typeof(sloUrzad), new QueryUrzadSkarbowy(), new[] { "Nazwa" }, "Nazwa");

            Common.ApplyConfigurations(autoCompleteRI, "Small");
            autoCompleteRI.AcceptLookupText = true;
            so.ResultsViewOperator.ShowHeader = false;
            so.ResultsViewOperator.PopupSize = new Size(500, 0);

   			var adapter = new StandardLookupAdapter<sloUrzad>() { QuerySettings = new QueryUrzadSkarbowy(), SelectByIdQuerySettings = StandardQuerySettings.sloUrzadByUidQuery
            , ResultViewColumnNames = new[] { "Nazwa" }
            , TextColumnName = "Nazwa" };
            var opts = adapter.Make(autoCompleteRI);

            autoCompleteRI.MakeActionButtons(SELTENIX.Core.Controls.AutoComplete.ExtraActionButtons.DropDown | SELTENIX.Core.Controls.AutoComplete.ExtraActionButtons.Clear, true);

            autoCompleteRI.ExtraActionsOperator.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.AddNew()
            {
                OnPrepareObject = (ob, str) =>
                {
                    ((sloUrzad)ob).Nazwa = str;
                    ((sloUrzad)ob).IdTypuUrzedu = 1;

                }
            });
            autoCompleteRI.ExtraActionsOperator.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.SelectInBrowser());
            autoCompleteRI.ExtraActionsOperator.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.EditSelected());

            // Big is applied after the earlier Small call, so where both set the same option the
            // Big value is applied last.
            Common.ApplyConfigurations(autoCompleteRI, "Big");
            opts.ResultsViewOperator.PopupSize = new Size
            {
                Width = 400,
            };



            autoCompleteRI.AcceptLookupText = true;
            // Gives the editor an EmptyResultsViewOperator for searches that return no rows.
            autoCompleteRI.EmptyResultsOperator = new SELTENIX.Core.Controls.AutoComplete.EmptyResultsViewOperator();
        }
    }

}
