/*
 * Configures an auto-complete lookup for rapWidokDanych records: free-text search over Nazwa,
 * locating entries by uid through rapWidokDanychByUidQuery, the Small configuration, and extra
 * actions to edit the selection or pick it in a browser.
 */
namespace SELTENIX.ERP.Report.Client.Lookups
{
    using SELTENIX.Core.Interfaces.Lookups;
	using System.Windows.Forms;
    using SELTENIX.Core.Client.Interfaces.Lookups;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.Core.Interfaces.Queries;
    using SELTENIX.Core.Client.Controls;
	using SELTENIX.Core.Controls.AutoComplete;
    using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
    using BO = SELTENIX.ERP.Report.BO;
    using QS = SELTENIX.ERP.Report.StandardQuerySettings;
    using SELTENIX.ERP.Report.BO;


    public static class LookupConfigurationWidokDanych
    {
        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem item)
        {
            item.CustomValidationFirst = true;
            StandardOperators helper = Common.MakeStaticFreeQuery(item,typeof(BO.rapWidokDanych),new FQQSrapWidokDanych(),new string[] {"Nazwa"},"Nazwa",null);

            // The locate engine lets the control find an entry from its uid, not only from typed
            // text.
            helper.QueryOperator.LocateEntryStringEngine = 
                Common.MakeLocateEngine(typeof(BO.rapWidokDanych),QS.rapWidokDanychByUidQuery);
            
            ConfigureStandardOperators(helper,item);
            


            // The two extra actions are added after the shared configuration is applied.
            helper.ExtraActionsOperator.Add(new EditSelected());
            helper.ExtraActionsOperator.Add(new SelectInBrowser());
            item.MakeActionButtons(ExtraActionButtons.Up, false);
		}

		/// <summary>
		/// Applies the shared Small configuration preset to the item.
		/// </summary>
		private static void ConfigureStandardOperators(StandardOperators operators, AutoCompleteRepositoryItem item)
			{
				Common.ApplyConfigurations(item,"Small");
			}

    }
}
