namespace SELTENIX.Core.Interfaces
{
    public partial class ApplicationVersionInfo
    {
        /// <summary>The program's variant (appSettings "AppVariant", e.g. "PREMIUM"), as AppVarsAttribute reads it.</summary>
        public string ApplicationVariantStr
        {
            get { return System.Configuration.ConfigurationManager.AppSettings["AppVariant"]; }
        }
    }
}
