namespace SELTENIX.Core.Interfaces
{
    public partial class ApplicationVersionInfo
    {
        /// <summary>Tekst dopisywany do nazwy wersji programu (np. ", tryb OFFLINE").</summary>
        public string CustomText { get; set; }

        /// <summary>Nazwa programu (appSettings "ApplicationName", bez niej - nazwa zestawu startowego).</summary>
        public string ApplicationName
        {
            get
            {
                var name = System.Configuration.ConfigurationManager.AppSettings["ApplicationName"];
                if (!string.IsNullOrEmpty(name)) return name;
                var entry = System.Reflection.Assembly.GetEntryAssembly();
                return entry == null ? "" : entry.GetName().Name;
            }
        }
    }
}
