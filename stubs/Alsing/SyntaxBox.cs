// Stand-in for Alsing SyntaxBox (Alsing.Windows.Forms.SyntaxBoxControl and its document and
// selection), written from the product's callers: a code editor on a WinForms RichTextBox, without
// syntax colouring (the syntax file is kept, not read).
using System.Drawing;
using System.Windows.Forms;
using Alsing.Windows.Forms.Document;
using Alsing.Windows.Forms.SyntaxBox;

namespace Alsing.Windows.Forms
{
    public enum ActiveView { TopLeft, TopRight, BottomLeft, BottomRight }

    public enum BorderStyle { None, FixedSingle, Fixed3D }

    /// <summary>The code editor: a text box whose text is <see cref="Document"/>.Text.</summary>
    public class SyntaxBoxControl : Control
    {
        readonly RichTextBox box;
        BorderStyle borderStyle = BorderStyle.Fixed3D;

        public SyntaxBoxControl()
        {
            box = new RichTextBox { Dock = DockStyle.Fill, AcceptsTab = true, WordWrap = false, DetectUrls = false };
            box.MouseWheel += (o, e) => OnMouseWheel(e);
            Controls.Add(box);
            Document = new SyntaxDocument(box);
            Selection = new Selection(box);
            FontName = "Courier New";
        }

        public SyntaxDocument Document { get; private set; }

        public Selection Selection { get; private set; }

        public BorderStyle BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                box.BorderStyle = value == BorderStyle.None ? System.Windows.Forms.BorderStyle.None
                    : value == BorderStyle.FixedSingle ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        public string FontName
        {
            get { return box.Font.Name; }
            set { box.Font = new Font(value, box.Font.Size); }
        }

        public override Color BackColor
        {
            get { return box.BackColor; }
            set { box.BackColor = value; }
        }

        // View settings of the original control that the stand-in keeps but does not draw.
        public ActiveView ActiveView { get; set; }
        public object AutoListPosition { get; set; }
        public string AutoListSelectedText { get; set; }
        public bool AutoListVisible { get; set; }
        public bool CopyAsRTF { get; set; }
        public bool HighLightActiveLine { get; set; }
        public int InfoTipCount { get; set; }
        public object InfoTipPosition { get; set; }
        public int InfoTipSelectedIndex { get; set; }
        public bool InfoTipVisible { get; set; }
        public bool LockCursorUpdate { get; set; }
        public bool ShowScopeIndicator { get; set; }
        public bool SmoothScroll { get; set; }
        public int SplitviewH { get; set; }
        public int SplitviewV { get; set; }
        public Color TabGuideColor { get; set; }
        public Color WhitespaceColor { get; set; }
    }
}

namespace Alsing.Windows.Forms.Document
{
    /// <summary>The text the editor shows and edits.</summary>
    public class SyntaxDocument
    {
        readonly RichTextBox box;

        internal SyntaxDocument(RichTextBox box)
        {
            this.box = box;
        }

        public string Text
        {
            get { return box.Text; }
            set { box.Text = value ?? ""; }
        }

        /// <summary>Path of the syntax definition (kept; the stand-in does not colour the text).</summary>
        public string SyntaxFile { get; set; }
    }
}

namespace Alsing.Windows.Forms.SyntaxBox
{
    /// <summary>The selected text, from <see cref="SelStart"/> to <see cref="SelEnd"/>.</summary>
    public class Selection
    {
        readonly RichTextBox box;

        internal Selection(RichTextBox box)
        {
            this.box = box;
        }

        public int SelStart
        {
            get { return box.SelectionStart; }
            set { box.SelectionStart = value; }
        }

        public int SelEnd
        {
            get { return box.SelectionStart + box.SelectionLength; }
            set { box.SelectionLength = value - box.SelectionStart; }
        }

        public string Text
        {
            get { return box.SelectedText; }
            set { box.SelectedText = value ?? ""; }
        }
    }
}
