namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class SingleBusinessViewScope
    {
        /// <summary>Nazwa rodzaju obiektu w tytule widoku (np. rodzaj dokumentu); null - nazwa zakresu.</summary>
        public string ObjectNameStringToShowInUi { get; set; }
    }
}
