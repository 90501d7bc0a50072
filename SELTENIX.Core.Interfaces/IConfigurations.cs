namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Ustawienia aplikacji po kluczu (wdraża je moduł konfiguracji).
    /// </summary>
    public interface IConfigurations
    {
        object this[string key] { get; set; }
    }
}
