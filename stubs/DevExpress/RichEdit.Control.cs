// Stands in for DevExpress (v14.1) DevExpress.XtraRichEdit.RichEditControl: a rich text editor,
// here a WinForms RichTextBox whose RtfText is its RTF; the options are kept as set.
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentCapability { Default, Disabled, Enabled, Hidden }

    public partial class RichEditControl : RichTextBox
    {
        public RichEditControl()
        {
            Options = new RichEditControlOptions();
        }

        /// <summary>The document as RTF; plain text given here becomes the document's text.</summary>
        public string RtfText
        {
            get { return Rtf; }
            set
            {
                if (string.IsNullOrEmpty(value)) Clear();
                else if (value.TrimStart().StartsWith(@"{\rtf")) Rtf = value;
                else Text = value;
            }
        }

        public RichEditControlOptions Options { get; private set; }
    }

    public partial class RichEditControlOptions
    {
        public RichEditControlOptions()
        {
            Behavior = new RichEditBehaviorOptions();
            DocumentCapabilities = new DocumentCapabilitiesOptions();
        }

        public RichEditBehaviorOptions Behavior { get; private set; }
        public DocumentCapabilitiesOptions DocumentCapabilities { get; private set; }
    }

    public partial class RichEditBehaviorOptions
    {
        public DocumentCapability CreateNew { get; set; }
        public DocumentCapability Open { get; set; }
        public DocumentCapability Printing { get; set; }
        public DocumentCapability Save { get; set; }
        public DocumentCapability SaveAs { get; set; }
        public DocumentCapability ShowPopupMenu { get; set; }
    }

    public partial class DocumentCapabilitiesOptions
    {
        public DocumentCapability Tables { get; set; }
        public DocumentCapability Undo { get; set; }
    }
}
