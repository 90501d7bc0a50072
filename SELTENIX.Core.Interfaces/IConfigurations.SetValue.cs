namespace SELTENIX.Core.Interfaces
{
    public static partial class Extenders
    {
        /// <summary>Ustawia wartość ustawienia o podanym kluczu (null usuwa).</summary>
        public static void SetValue(this IConfigurations configurations, string key, object value)
        {
            configurations[key] = value;
        }
    }
}
