/*
 * Autocomplete extra action that is always available, is shown on the cancel button and, when
 * executed, hides everything its assigned editor shows.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Params.EditorMakers;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.AutoComplete.ExtraActions
{
    public class ClearSelection : IExtraAction
    {
        public static LocalizationKey lkClearSelection = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Controls, Key = "ClearSelection", PL = "Wyczyść zaznaczenie" };
        AutoCompleteTextEditor dy;
        /// <summary>
        /// The setter writes the static field, so assigning a key through any instance changes the
        /// key returned by every instance.
        /// </summary>
        public LocalizationKey LocalizationKey { get { return lkClearSelection; } set {lkClearSelection = value; } }
        public AutoCompleteTextEditor Editor { get => dy; set => dy = value; }
        public bool IsAvailable { get { return true; } }
        public void Execute()
        {
            Editor.HideAll();
        }

        public ExtraActionButtons Button { get { return ExtraActionButtons.Cancel; } }
    }
}
