// Stands in for DevExpress (v14.1) DevExpress.XtraRichEdit.RichEditControl's HTML document: the HTML given is kept
// and shown as its text (tags dropped, line and paragraph breaks kept, entities decoded).
using System.Net;
using System.Text.RegularExpressions;

namespace DevExpress.XtraRichEdit
{
    public partial class RichEditControl
    {
        string htmlText;

        /// <summary>The document as HTML.</summary>
        public string HtmlText
        {
            get { return htmlText; }
            set
            {
                htmlText = value;
                string text = Regex.Replace(value ?? "", @"<\s*(br|/p|/div|/tr|/li|/h[1-6])\b[^>]*>", "\n", RegexOptions.IgnoreCase);
                text = Regex.Replace(text, @"<script\b.*?</script>|<style\b.*?</style>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                Text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", ""));
            }
        }
    }
}
