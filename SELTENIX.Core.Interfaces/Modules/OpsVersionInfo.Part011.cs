namespace SELTENIX.Core.Interfaces
{
    public partial class ApplicationVersionInfo
    {
        /// <summary>Aktywna edycja programu (ta, z którą program pracuje: <see cref="ApplicationEdition"/>).</summary>
        public AppEditionEnum ActiveStatus
        {
            get { return ApplicationEdition; }
        }
    }

    /// <summary>Ustawienia XML czytane po kluczu.</summary>
    public partial interface IXmlConfiguration
    {
        string GetKeyValue(string key);
    }

    public partial class XmlSettings : IXmlConfiguration
    {
    }
}
