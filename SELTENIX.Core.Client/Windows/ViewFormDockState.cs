namespace SELTENIX.Core.Client.Windows
{
    /// <summary>Położenie okna widoku.</summary>
    public enum ViewFormDockState
    {
        Float,
        Document
    }
}
