namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IUiService
    {
        /// <summary>Nazwa obrazka skojarzonego z kluczem (np. nazwą typu) w danym przeznaczeniu ("Bo1", "BoN"); null, gdy go nie ma.</summary>
        string GetAssociatedImageName(string purpose, string key);
    }
}
