namespace SELTENIX.ERP.Mag.WinForms
{
    /// <summary>Nazwy widoków modułu otwieranych przez nazwę.</summary>
    public static class AllPresenters
    {
        public const string hanXmlAnalizerSelector = "hanXmlAnalizerSelector";
    }
}
