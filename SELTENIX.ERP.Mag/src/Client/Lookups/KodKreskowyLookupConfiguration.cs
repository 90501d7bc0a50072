/*
 * Sets up autocomplete lookups on a DevExpress-based AutoCompleteRepositoryItem, each shaped by a
 * query, its result columns, action buttons, a named size configuration and popup dimensions.
 * MakeStandardConfiguration builds the adapter first and then tunes the StandardOperators that
 * Make returns. MakeStandardConfigurationOld gets its operators from Common.MakeStaticFreeQuery
 * and registers extra actions on the item itself.
 */
using DevExpress.XtraEditors.Repository;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.Core.Client.Interfaces;
using DevExpress.Data.Filtering;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    public static class KodKreskowyLookupConfiguration
    {
        /// <summary>
        /// The parameter name says contractor, but it configures a barcode lookup over
        /// towKodKreskowy.
        /// </summary>
        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem kontrahentRI, Scope scope)
        {
            StandardLookupAdapter<SELTENIX.ERP.Mag.BO.towKodKreskowy> adapter = new StandardLookupAdapter<SELTENIX.ERP.Mag.BO.towKodKreskowy>();
            towKodKreskowyQuery query = new towKodKreskowyQuery();
            adapter.QuerySettings = query;
            adapter.SelectByIdQuerySettings = StandardQuerySettings.towKodKreskowyByUidQuery;
            adapter.ResultViewColumnNames = new string[] { "Nazwa", "KodKreskowy" };
            // The edit text comes from NazwaLookup, a column that is not among the two shown in
            // the popup.
            adapter.TextColumnName = "NazwaLookup";

            // Every adapter setting is assigned before Make is called, and the returned operators
            // are adjusted afterwards.
            StandardOperators stdOps = adapter.Make(kontrahentRI);

            kontrahentRI.MakeActionButtons(ExtraActionButtons.SelectInBrowser, true);
            Common.ApplyConfigurations(kontrahentRI, "Small");
            // Only Width is set, so Height keeps the default of 0 that new Size() gives.
            stdOps.ResultsViewOperator.PopupSize = new System.Drawing.Size() { Width = 800 };
            // Index 0 is the first result column, Nazwa.
            stdOps.ResultsViewOperator.ColumnSettings[0].Width = 200;
            // Lets the user keep typed text that matches no lookup row.
            kontrahentRI.AcceptLookupText = true;
            kontrahentRI.EmptyResultsOperator = new EmptyResultsViewOperator();

        }

        /// <summary>
        /// Contractor lookup with add, clear, browse and edit actions; new contractors take the
        /// typed text as their name.
        /// </summary>
        public static void MakeStandardConfigurationOld(AutoCompleteRepositoryItem kontrahentRI)
        {
            // The columns are Nazwa and Nip, and Nazwa is the text column.
            StandardOperators stdOps = Common.MakeStaticFreeQuery(kontrahentRI, typeof(SELTENIX.ERP.Mag.BO.konKontrahent), new KontrahentQuery(),
                new string[] { "Nazwa", "Nip" },
                "Nazwa",
                null
                );
            kontrahentRI.MakeActionButtons(ExtraActionButtons.Clear | ExtraActionButtons.AddNew, true);
            // The cast to konKontrahent matches the type passed to MakeStaticFreeQuery above, and
            // the text typed in the lookup becomes the new contractor's name.
            kontrahentRI.ExtraActionsOperator.Add(new AddNew()
            {
                OnPrepareObject = (ob, str) =>
                {
                    ((SELTENIX.ERP.Mag.BO.konKontrahent)ob).Nazwa = str;
                }
            });
            kontrahentRI.ExtraActionsOperator.Add(new SelectInBrowser());
            kontrahentRI.ExtraActionsOperator.Add(new EditSelected());

            Common.ApplyConfigurations(kontrahentRI, "Big");
            // This popup is half the 800 width used by the barcode lookup.
            stdOps.ResultsViewOperator.PopupSize = new System.Drawing.Size() { Width = 400 };
            kontrahentRI.EmptyResultsOperator = new EmptyResultsViewOperator();
        }
    }
}
