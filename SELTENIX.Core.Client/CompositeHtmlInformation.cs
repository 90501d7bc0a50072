namespace SELTENIX.Core.Client
{
    /// <summary>Informacja w postaci HTML z tytułem i obrazkami, pokazywana przez IUiService.ShowObjects.</summary>
    public partial class CompositeHtmlInformation
    {
        public string Caption { get; set; }
        public string HtmlText { get; set; }
        public string ImageName { get; set; }
        public string LeftImageName { get; set; }
    }
}
