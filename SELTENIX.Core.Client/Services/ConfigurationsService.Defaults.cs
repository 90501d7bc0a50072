namespace SELTENIX.Core.Client.Services
{
    public partial class ConfigurationsService
    {
        /// <summary>
        /// Wartości domyślne podpowiedzi (małe listy: od razu, od pierwszego znaku; duże: po
        /// 500 ms, od 3 znaków) i wielkość miniatur biblioteki (100 px).
        /// </summary>
        static ConfigurationsService()
        {
            defaults["Lookups.Small.Delay"] = 100;
            defaults["Lookups.Small.MinSigns"] = 0;
            defaults["Lookups.Big.Delay"] = 500;
            defaults["Lookups.Big.MinSigns"] = 3;
            defaults["Biblioteka.RozmiarMiniatury"] = 100;
        }
    }
}
