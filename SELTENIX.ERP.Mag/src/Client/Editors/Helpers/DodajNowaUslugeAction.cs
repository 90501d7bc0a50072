/*
 * Supplies an auto-complete extra action that fetches a towTowar asynchronously and places it into
 * the attached editor under the text the user typed. Execute freezes the UI and marks processing,
 * and the fetch callback undoes both. The result is then handled through Sync.SyncDelayed,
 * followed by a second queued step that sends TAB.
 */
using System;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Editors.Helpers
{
    internal class DodajNowaUslugeAction : IExtraAction
    {
        /// <summary>
        /// Holds a label that overrides the default when set; while it is null, LocalizationKey
        /// falls back to lkAddNew.
        /// </summary>
        private LocalizationKey _LocalizationKey;
        public ExtraActionButtons Button
        {
            get { return default(ExtraActionButtons); }
        }
        private AutoCompleteTextEditor chg;
        public AutoCompleteTextEditor Editor
        {
            get { return chg; }
            set { chg = value; }
        }

        public void Execute()
        {
            Core.Client.Interfaces.ProcessingController.Global.AddProcessing();
            this.Editor.HideAll();
            towTowar towar = null;
            // The callback releases the freeze and the processing mark first, so even the error
            // path leaves the UI usable; the error check and the accept step run later, through
            // Sync.SyncDelayed.
            towTowar.BeginGet(-2, (oo, ee) =>
            {
                Cops.Ui.UnFreeze();
                Core.Client.Interfaces.ProcessingController.Global.RemoveProcessing();
                Sync.SyncDelayed = () =>
                {
                    if (ee.Error != null)
                    {
                        Cops.Ui.MsgException(ee.Error);
                    }
                    else
                    {
                        towar = ee.Object;
                        // The editor's current Text is passed along, so the fetched object is
                        // accepted with the text the user typed.
                        this.Editor.AcceptObjectWithText(ee.Object, this.Editor.Text);
                        // TAB is sent in its own queued step, after the accept step has run.
                        Sync.SyncDelayed = () => 
                        {
                            System.Windows.Forms.SendKeys.Send("{TAB}");
                        };
                    }
                }; // Sync.SyncDelayed
            }); // towTowar.BeginGet

            Cops.Ui.Freeze(lkTrwaPobieranieUslugaIncydentalana);
        }

        public bool IsAvailable
        {
            // The action is offered only when an editor is attached and it holds some text; null
            // or empty text hides it.
            get { return Editor != null && !Editor.Text.IsNullOrEmpty(); }
        }
        public static LocalizationKey lkTrwaPobieranieUslugaIncydentalana = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.query,
            Key = "TrwaPobieranieUslugaIncydentalana",
            PL = "Trwa pobieranie danych."
        };
        public static LocalizationKey lkAddNew = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum            = LocalizationPurposeEnum.update,
            Key = "DodajUslugeIncydentalna",
            PL = "Dodaj usługę incydentalną"
        };
        public LocalizationKey LocalizationKey
        {
            get
            {
                return _LocalizationKey ?? lkAddNew;
            }
            set
            {
                _LocalizationKey = value;
            }
        }
    }
}
