/*
 * Sets up an autocomplete repository item as a lookup of crmKontoGoogle accounts. An adapter gets
 * its search and by-uid queries and the NazwaKonta column, and Make binds it to the item. The
 * operators Make returns are then used to size the popup. Add, browse and edit actions are
 * attached to the item afterwards.
 */
using System;
using System.Drawing;
using SELTENIX.ERP.CRM.BO;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;

namespace SELTENIX.ERP.CRM.Client.Lookups
{
	static class crmKontoGoogleLookupConfiguration
	{

		static Action<Object, string> at;

	    /// <summary>
        /// Konfiguruje standardowo lookup kont Google.
        /// </summary>
        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem repositoryItem)
        {
            StandardLookupAdapter<crmKontoGoogle> lookup = new StandardLookupAdapter<crmKontoGoogle>();

            lookup.QuerySettings = new crmKontoGoogleQuery();

            lookup.SelectByIdQuerySettings = StandardQuerySettings.crmKontoGoogleByUidQuery;

            lookup.ResultViewColumnNames = new string[] { "NazwaKonta" };
            lookup.TextColumnName = "NazwaKonta";

            // Runs after all adapter settings are assigned, and its returned operators are used
            // below to set the popup width.
            StandardOperators ops = lookup.Make(repositoryItem);

            repositoryItem.MakeActionButtons(ExtraActionButtons.Esc, true);
         
            repositoryItem.ExtraActionsOperator.Add(new AddNew()
            {
                OnPrepareObject = (Object ob, string str) =>
                {
                    ((crmKontoGoogle)ob).NazwaKonta = str;
                }
            });

            repositoryItem.ExtraActionsOperator.Add(new SelectInBrowser());
            repositoryItem.ExtraActionsOperator.Add(new EditSelected());
          
            // Only Width is set, so Height stays at the default 0.
            ops.ResultsViewOperator.PopupSize = new Size()
            {
                Width = 400
            };


            repositoryItem.AcceptLookupText = true;

            repositoryItem.EmptyResultsOperator = new EmptyResultsViewOperator();
        }

	}
}
