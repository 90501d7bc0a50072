// Stands in for DevExpress (v14.1) DevExpress.XtraRichEdit.RichEditControl's HTML document: the HTML given is kept
// and shown as its text (tags dropped, line and paragraph breaks kept, entities decoded); the view type and the
// ruler and mail-merge options are kept as set (the text box has no rulers or pages).
using System.Net;
using System.Text.RegularExpressions;

namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType { Simple, Draft, PrintLayout }
    public enum RichEditRulerVisibility { Auto, Visible, Hidden }

    public partial class RulerOptions { public RichEditRulerVisibility Visibility { get; set; } }
    public partial class RichEditMailMergeOptions { public bool KeepLastParagraph { get; set; } }

    public partial class RichEditControlOptions
    {
        public RulerOptions HorizontalRuler { get; } = new RulerOptions();
        public RulerOptions VerticalRuler { get; } = new RulerOptions();
        public RichEditMailMergeOptions MailMerge { get; } = new RichEditMailMergeOptions();
    }

    public partial class RichEditControl
    {
        public RichEditViewType ActiveViewType { get; set; }

        string htmlText;

        /// <summary>The document as HTML.</summary>
        public string HtmlText
        {
            get { return htmlText; }
            set
            {
                htmlText = value;
                Text = PlainText(value);
            }
        }

        /// <summary>The text of HTML (the grid's HTML cells show it too): tags dropped, line and paragraph breaks kept, entities decoded.</summary>
        internal static string PlainText(string html)
        {
            string text = Regex.Replace(html ?? "", @"<\s*(br|/p|/div|/tr|/li|/h[1-6])\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<script\b.*?</script>|<style\b.*?</style>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", ""));
        }
    }
}
