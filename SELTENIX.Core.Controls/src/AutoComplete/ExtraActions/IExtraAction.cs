namespace SELTENIX.Core.Controls.AutoComplete.ExtraActions
{
    /// <summary>
    /// This interface represents custom extra action performed on a component
    /// </summary>
    public interface IExtraAction
    {
        /// <summary>
        /// Editor the action works on; it must be set before Execute runs.
        /// </summary>
        AutoCompleteTextEditor Editor { get; set; }

        /// <summary>
        /// Key used to look up the displayed caption of the action.
        /// </summary>
        SELTENIX.Core.Interfaces.LocalizationKey LocalizationKey { get; set; }

        /// <summary>
        /// Desires if the action is available in the current state of an editor or ThisQuery context
        /// </summary>
        bool IsAvailable { get; }

        /// <summary>
        /// Runs the action, expected only when IsAvailable is true.
        /// </summary>
        void Execute();

        /// <summary>
        /// Button under which the action is shown.
        /// </summary>
        ExtraActionButtons Button { get; }
    }
}
