namespace SELTENIX.Core.Interfaces
{
    /// <summary>A message with its look (colours, style, image), a command to run and its details, given as plain text.</summary>
    public partial class ExtendedGinaMessage : IExtendedGinaMessage
    {
        public string Name { get; set; }
        public string Message { get; set; }
        public object Tag { get; set; }
        public string BackgroundColorName { get; set; }
        public string FontColorName { get; set; }
        public string FontStyleName { get; set; }
        public string CommandName { get; set; }
        public string ImageName { get; set; }
        public string RawDetails { get; set; }
    }
}
