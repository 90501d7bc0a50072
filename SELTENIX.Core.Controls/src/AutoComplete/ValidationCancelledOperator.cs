namespace SELTENIX.Core.Controls.AutoComplete
{
    /// <summary>
    /// Ends the typing in a lookup editor whose validation was cancelled (the focus stays in it):
    /// the results are hidden and, when no object was accepted, the accepted text comes back.
    /// </summary>
    public class ValidationCancelledOperator
    {
        public AutoCompleteTextEditor Editor { get; set; }

        public void ValidationCancelled()
        {
            Editor.HideAll();
            if (!Editor.Accepted) Editor.RestoreText();
        }
    }
}
