/*
 * Clears an autocomplete editor's value as one of its extra actions. Execute calls HideAll and
 * then applies null through the editor's business binding operator, so Editor must be assigned
 * first. The action is always available, sits on the Cancel button and takes its caption from a
 * static localization key.
 */
using DevExpress.XtraEditors;
using SELTENIX.Core.Client;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.AutoComplete.ExtraActions
{

    public class ClearValue : IExtraAction
    {
        /// <summary>
        /// The setter writes the static field, so assigning it on any instance changes the caption
        /// key for every ClearValue.
        /// </summary>
        public LocalizationKey LocalizationKey { get { return lkClearSelection; } set { lkClearSelection = value; } }

    public static LocalizationKey lkClearSelection = new LocalizationKey("SELTENIX.Core.Client")
    {
        PurposeEnum = LocalizationPurposeEnum.Caption,
        Key = "ClearValue",
        PL = "Wyczyść"
    };



        private AutoCompleteTextEditor editor;

        public AutoCompleteTextEditor Editor
        {
            get { return editor; }
            set { editor = value; }
        }

        public bool IsAvailable
        {
            get { return true; }
        }

        public void Execute()
        {
            Editor.HideAll();
            Editor.BusinessBindingOperator.ApplyData(null);
        }
        public ExtraActionButtons Button
        {
            get { return ExtraActionButtons.Cancel; }
        }



        public ClearValue()  
        {
        }

    }
}
