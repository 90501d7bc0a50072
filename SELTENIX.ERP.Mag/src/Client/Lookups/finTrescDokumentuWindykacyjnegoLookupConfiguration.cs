/*
 * Builds an autocomplete lookup for finTrescDokumentuWindykacyjnego records. MakeStaticFreeQuery
 * delegates to Common.MakeStaticFreeQuery with a full-text query and the Nazwa column and returns
 * the operators. MakeStandardConfiguration calls it before anything else, applies the "Small"
 * shared settings, and adds Ok/Cancel, add-new and browser actions plus an empty-results view.
 * Finally it adjusts the results view through the operators it kept.
 */
using System.Drawing;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    public static class finTrescDokumentuWindykacyjnegoLookupConfiguration
    {
        public static StandardOperators MakeStaticFreeQuery(AutoCompleteRepositoryItem repositoryItem)
        {
            return Common.MakeStaticFreeQuery(repositoryItem, typeof (finTrescDokumentuWindykacyjnego),
                                              new finTrescDokumentuWindykacyjnegoFullTextQuery(), new[] {"Nazwa"},
                                              "Nazwa",
                                              null);
        }

        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem repositoryItem)
        {
            // This call must run first, because the returned operators are the only handle used
            // for the header and popup-size changes at the end.
            StandardOperators sorfq = MakeStaticFreeQuery(repositoryItem);

            Common.ApplyConfigurations(repositoryItem, "Small");
            repositoryItem.MakeActionButtons(ExtraActionButtons.Ok | ExtraActionButtons.Cancel, true);
            // The typed text is copied into the Nazwa of the new object, which the cast requires
            // to be a finTrescDokumentuWindykacyjnego.
            repositoryItem.ExtraActionsOperator.Add(new AddNew()
                                                        {
                                                            OnPrepareObject =
                                                                (ob, str) =>
                                                                ((finTrescDokumentuWindykacyjnego) ob).Nazwa = str
                                                        });
            repositoryItem.ExtraActionsOperator.Add(new SelectInBrowser());
            repositoryItem.EmptyResultsOperator = new EmptyResultsViewOperator();
            sorfq.ResultsViewOperator.ShowHeader = false;
            sorfq.ResultsViewOperator.PopupSize = new Size(500, 0);
        }
    }
}
