// Stands in for DevExpress (v14.1) DevExpress.XtraRichEdit: the document format names the editors use.
namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, Mht, OpenXml, WordML, OpenDocument, ePub, Doc }
}
