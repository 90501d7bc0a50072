/*
 * Adds a down-button action to an autocomplete editor that toggles its results list: it closes the
 * list when it is showing, and otherwise runs an empty query to fill it. Editor must be assigned
 * before Execute is called, because Execute reads it directly.
 */
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.AutoComplete.ExtraActions
{
    public class ShowAll : IExtraAction
    {
        /// <summary>
        /// This key is static, so every ShowAll shares it, and the LocalizationKey setter replaces
        /// it for all instances at once.
        /// </summary>
        public static LocalizationKey lkShowAll = new LocalizationKey("SELTENIX.Core.Client")
        {
            PurposeEnum = LocalizationPurposeEnum.Ui,
            Key = "ShowAll",
            PL = "Pokaż wszystkie",

        };

        AutoCompleteTextEditor editor;

        public AutoCompleteTextEditor Editor
        {
            get { return editor; }
            set { editor = value; }
        }

        public LocalizationKey LocalizationKey
        {
            get
            {
                return lkShowAll;
            }
            set
            {
                lkShowAll = value;
            }
        }

        public bool IsAvailable { get { return true; } }

        public void Execute()
        {
            // A second press while results are shown closes them instead of querying again.
            if (Editor.ResultsViewOperator.IsShowingResults)
            {
                Editor.ResultsViewOperator.HideResults();
            }
            else Editor.RunQuery("", true);
        }




        public ExtraActionButtons Button {
            get
            {
                return ExtraActionButtons.Down;
            }
        }
    }
}
