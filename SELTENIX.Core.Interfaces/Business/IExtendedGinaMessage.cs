namespace SELTENIX.Core.Interfaces
{
    /// <summary>Komunikat z wyglądem (kolory, styl, obrazek), poleceniem do uruchomienia i szczegółami.</summary>
    public partial interface IExtendedGinaMessage : IGinaMessage
    {
        object Tag { get; }
        string BackgroundColorName { get; }
        string FontColorName { get; }
        string FontStyleName { get; }
        string CommandName { get; }
        string ImageName { get; }
        string RawDetails { get; }
    }
}
