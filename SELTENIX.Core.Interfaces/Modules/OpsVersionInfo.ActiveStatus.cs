namespace SELTENIX.Core.Interfaces
{
    public partial class ApplicationVersionInfo
    {
        /// <summary>Stan aktywacji programu (051's location editor compares it with <see cref="ActiveStatusEnum.Aktywna"/>).
        /// An activation (licence) status: no part of the tree activates the program, so this stand-in always answers
        /// <see cref="ActiveStatusEnum.Nieaktywna"/>.</summary>
        public ActiveStatusEnum ActiveStatus
        {
            get { return ActiveStatusEnum.Nieaktywna; }
        }
    }

    public enum ActiveStatusEnum
    {
        Nieaktywna = 0,
        Aktywna = 1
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
