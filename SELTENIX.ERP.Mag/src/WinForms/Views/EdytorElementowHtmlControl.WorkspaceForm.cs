/*
 * Hosts a rich-text editor for an HTML template. Wstaw puts an HTML fragment at the start of the
 * current selection, and PokazPodglad overwrites the document with the HTML it receives. The
 * presenter calls both: Wstaw for placeholder tokens, and PokazPodglad with text already passed
 * through AssignParse.
 */
using System;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraLayout;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client;
using SELTENIX.ERP.Sys.BO;
using DevExpress.XtraRichEdit;
using SELTENIX.ERP.Mag.BO;


namespace SELTENIX.ERP.Mag.WinForms.Views
{
    public partial class EdytorElementowHtmlControl : MagXtraWorkspaceForm,IView
    {
        public String Path { get; set; }
        public EdytorElementowHtmlControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The placeholder goes in at the caret, whatever the selection start reads.
        /// </summary>
        public void Wstaw(string tab)
        {
            string s = richEditControl1.SelectionRange.Start.ToString();
            if (s == "(0;2000)")
            {
                richEditControl1.Document.InsertHtmlText(richEditControl1.SelectionRange.Start, tab);
            }
            else
            {
                richEditControl1.Document.InsertHtmlText(richEditControl1.SelectionRange.Start, tab);
            }
        }

        public void PokazPodglad(string s)
        {
            // Null or empty input shows the text "Brak elementów" instead of an empty editor.
            if (String.IsNullOrEmpty(s))
            {
                // The replaced range runs from position 0 to the fixed position 2000, not to the
                // document's actual end.
                var startPos = richEditControl1.Document.CreatePosition(0);
                var endPos = richEditControl1.Document.CreatePosition(2000);
                var range = richEditControl1.Document.CreateRange(startPos, endPos);
                richEditControl1.Document.ReplaceHtmlText(range, "Brak elementów");
            }
            else
            {
                var startPos = richEditControl1.Document.CreatePosition(0);
                var endPos = richEditControl1.Document.CreatePosition(2000);
                var range = richEditControl1.Document.CreateRange(startPos, endPos);
                richEditControl1.Document.ReplaceHtmlText(range, s);
            }
        }
    }
}
