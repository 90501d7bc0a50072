namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Ustawienia aplikacji po kluczu (wdraża je moduł konfiguracji).
    /// </summary>
    public partial interface IConfigurations
    {
        object this[string key] { get; set; }
    }

    public static partial class Extenders
    {
        /// <summary>Wartość ustawienia o podanym kluczu.</summary>
        public static object GetValue(this IConfigurations configurations, string key)
        {
            return configurations[key];
        }
    }
}
