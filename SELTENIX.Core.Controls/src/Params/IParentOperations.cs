namespace SELTENIX.Core.Controls.Params
{
    /// <summary>
    /// Operations the parameter editor's parent offers to editors it creates.
    /// </summary>
    public interface IParentOperations
    {
        /// <summary>
        /// Returns wrapper that is currently allocated
        /// </summary>
        ParEditWrapper GetCurrentWrapper();

        /// <summary>
        /// Shows editor for current wrapper
        /// </summary>
        void ShowEditor();

        /// <summary>
        /// Closes current editor
        /// </summary>
        void CloseEditor();

        /// <summary>
        /// Reloads the data shown by the parent.
        /// </summary>
        void RefreshData();
    }
}
