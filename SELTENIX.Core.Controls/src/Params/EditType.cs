namespace SELTENIX.Core.Controls.Params
{
    /// <summary>
    /// How a parameter value is edited.
    /// </summary>
    public enum EditType
    {
        /// <summary>
        /// Editing value. Editor will try to guess best control for given value
        /// </summary>
        Value, 
        /// <summary>
        /// Editing value of a type instance and value type is set to null.
        /// </summary>
        ValueString,
        /// <summary>
        /// Editing value in the editor the maker gives, without the standard editor buttons.
        /// </summary>
        NOBUTU
    }
}
