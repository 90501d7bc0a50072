// Stands in for DevExpress (v14.1) DevExpress.XtraRichEdit.RichEditControlOptions.DocumentSaveOptions: the formats a
// rich editor saves its document in (current and default), kept as set (this stand-in keeps its HTML text as given).
namespace DevExpress.XtraRichEdit
{
    public partial class RichEditControlOptions
    {
        DocumentSaveOptions documentSaveOptions;

        public DocumentSaveOptions DocumentSaveOptions
        {
            get { return documentSaveOptions ?? (documentSaveOptions = new DocumentSaveOptions()); }
        }
    }

    public partial class DocumentSaveOptions
    {
        public DocumentFormat CurrentFormat { get; set; }
        public DocumentFormat DefaultFormat { get; set; }
    }
}
