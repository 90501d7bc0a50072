namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// A message for the user kept as an encoded localization key (LocalizationKey.Encode()), shown
    /// in the user's language.
    /// </summary>
    [System.Serializable]
    public partial class GinaMessage : IGinaMessage
    {
        public string Name { get; set; }

        public string EncodedLocalization { get; set; }

        public string Message
        {
            get { return Ops.Localizator.LocalizeEncoded(EncodedLocalization); }
            set { EncodedLocalization = value; }
        }
    }
}
