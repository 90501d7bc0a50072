namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Text typed by the user on its way into SQL. In this assembly (not the client's) so that the
    /// business layer (073's login commands) can reach it too.
    /// </summary>
    public static partial class QueryHelper
    {
        /// <summary>
        /// Drops what would end the statement or open a comment (";", "--", "/*", "*/"); quotes
        /// are doubled where the text is put into a literal.
        /// </summary>
        public static string ProcessInjection(string text)
        {
            if (text == null) return null;
            foreach (var s in new[] { ";", "--", "/*", "*/" })
                text = text.Replace(s, "");
            return text;
        }
    }
}
