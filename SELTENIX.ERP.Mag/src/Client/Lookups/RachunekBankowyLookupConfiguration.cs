/*
 * Sets up autocomplete editors for picking bank accounts in two ways. The standard setup runs a
 * free-text query over finRachunekBankowy. The company-account setup runs
 * KasaJakoRachunekBankowyQuery over finKasa through a StandardLookupAdapter. Both end the same
 * way: a New button, no acceptance of bare lookup text, and a headerless 500-wide results popup.
 */
using System;

using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using ExtraActions = SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.WinForms.Editors;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    static class RachunekBankowyLookupConfiguration
    {
        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem bankRepositoryItems, FullTextQuerySettings settings, Action<finRachunekBankowy> newObjectConfigurator)
        {
            // Results show NumerKonta and NazwaOddzialuBanku, and NumerKonta supplies the editor
            // text.
            var ops = Common.MakeStaticFreeQuery(bankRepositoryItems, typeof(finRachunekBankowy), settings, new string[] { "NumerKonta", "NazwaOddzialuBanku" }, "NumerKonta" );


            Common.ApplyConfigurations(bankRepositoryItems, "Small");

            var an = new ExtraActions.AddNew()
            {
                OnPrepareObject = (ob, str) =>
                {
                    (ob as finRachunekBankowy).NumerKonta = str;
                    // The typed text is stored as NumerKonta before the caller's configurator
                    // runs, so the configurator can still overwrite it.
                    newObjectConfigurator((finRachunekBankowy)ob);
                },
                OnGetLookupText = o => ((finRachunekBankowy)o).NumerKonta
            };
            bankRepositoryItems.ExtraActionsOperator.Add(an);
            bankRepositoryItems.MakeActionButtons(ExtraActionButtons.NewButton);

            bankRepositoryItems.AcceptLookupText = false;

            ops.ResultsViewOperator.ShowHeader = false;
            // Width is fixed at 500; the height argument is 0.
            ops.ResultsViewOperator.PopupSize = new System.Drawing.Size(500, 0);

        }

        public static void MakeKontoFirmyConfiguration(AutoCompleteRepositoryItem bankRepositoryItems, Func<hanDokumentFinansowy> GetDokument)
        {
            var a = new StandardLookupAdapter<finKasa>();
            a.QuerySettings = new KasaJakoRachunekBankowyQuery();
            a.ResultViewColumnNames = new string[] { "NumerKonta", "NazwaOddzialuBanku", "SymbolWaluty" };
            a.TextColumnName = "NumerKonta";

            var ops = a.Make(bankRepositoryItems);

            // Reads the Small delay and minimum-length settings directly instead of calling
            // Common.ApplyConfigurations. The casts throw if either stored value is not a boxed
            // int.
            bankRepositoryItems.QueryDelay = (int)Ops.Configurations["Lookups.Small.Delay"];
            bankRepositoryItems.MinimumQueryTextLength = (int)Ops.Configurations["Lookups.Small.MinSigns"];
            // The NoweKonto action is registered only outside the Analytics variant. The New
            // button on the next step is created in every variant.
            if (Ops.VersionInfo.ApplicationVariant != AppVariantEnum.Analytics)
                bankRepositoryItems.ExtraActionsOperator.Add(new NoweKonto(GetDokument));

            bankRepositoryItems.MakeActionButtons(ExtraActionButtons.NewButton);

            bankRepositoryItems.AcceptLookupText = false;

            ops.ResultsViewOperator.ShowHeader = false;
            ops.ResultsViewOperator.PopupSize = new System.Drawing.Size(500, 0);
        }
    }
}
