/*
 * A rich text box that colours XML as the user types and offers a one-level undo. The first text
 * change starts a background thread that polls every 100 ms; once 500 ms pass without a change, it
 * marshals FormatXml through Sync.Synchronize, and that delegate suspends the thread until the
 * next change resumes it. SuspendTriggers is set while colouring so any TextChanged raised then is
 * not taken as an edit. Dispose ends the loop through breakThread, resuming the thread if it is
 * suspended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.XmlEditor
{
    public class XmlTextBox : RichTextBox
    {



        public XmlTextBox()
        {
            BorderStyle = BorderStyle.FixedSingle;
            AcceptsTab = true;
        }

        /// <summary>
        /// Set by Dispose; the worker checks it on each pass, and the delegate checks it before
        /// suspending, so a stopping thread is not suspended again.
        /// </summary>
        bool breakThread = false;
        Thread changeThread;
        protected override void Dispose(bool disposing)
        {
            if (changeThread != null)
            {
                breakThread = true;
                if (changeThread.ThreadState == ThreadState.Suspended)
                    changeThread.Resume();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Time of the last edit; with an edit at 10.000 s, colouring happens on the first poll
        /// after 10.500 s.
        /// </summary>
        DateTime LastChangeTime = DateTime.Now;
        bool first = true;
        private void ChangeThreadFn()
        {
            Action a = null;
            try
            {
                while (true)
                {
                    if (LastChangeTime.AddMilliseconds(500) < DateTime.Now)
                    {
                        if (breakThread)
                        {
                            break;
                        }
                        // The delegate is built once and reused on later passes.
                        if (a == null)
                            a = () =>
                            {
                                // Suspends the worker before colouring, so polling stops until
                                // OnTextChanged resumes it after the next edit.
                                if (!breakThread)
                                    changeThread.Suspend();
                                SuspendTriggers = true;
                                FormatXml();
                                SuspendTriggers = false;
                            };
                        Sync.Synchronize(a);
                    }
                    if (breakThread)
                    {
                        break;
                    }
                    Thread.Sleep(100);
                }
            }
            catch (Exception)
            {
            }
        }

        bool SuspendTriggers = false;

        string undoText = null;

        protected override void OnEnter(EventArgs e)
        {
            // The text on entry is the single undo point; Undo returns to it however many edits
            // were made since.
            undoText = Text;
            base.OnEnter(e);
        }

        protected override bool ProcessCmdKey(ref Message m, Keys keyData)
        {
            // Ctrl+Z is consumed here, so the base control's own undo does not run.
            if (keyData == (Keys.Control | Keys.Z))
            {
                Undo();
                return true;
            }
            else
                return base.ProcessCmdKey(ref m, keyData);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (SuspendTriggers)
                return;
            // Each edit moves LastChangeTime forward and so postpones colouring; the worker is
            // created on the first edit only and resumed if an earlier format left it suspended.
            LastChangeTime = DateTime.Now;
            if (first)
            {
                first = false;
                changeThread = new Thread(ChangeThreadFn);
                changeThread.Start();
            }
            if (changeThread.ThreadState == ThreadState.Suspended)
                changeThread.Resume();

        }

        static Color specialCharColor = Color.Blue;
        static Color escapeColor = Color.Orchid;
        static Color elementColor = Color.DarkRed;
        static Color attributeColor = Color.Red;
        static Color valueColor = Color.DarkBlue;
        static Color commentColor = Color.DarkGreen;

        public void FormatXml()
        {

            // Colouring selects each token in turn, so the user's selection is saved first and
            // restored after, and redraw is stopped so the passes do not show.
            RichTextDrawing.StopRedraw(this);
            int selStart = SelectionStart;
            int selLength = SelectionLength;
            List<XmlToken> tokens = XmlTokenizer.Tokenize(Text);
            foreach (XmlToken token in tokens)
            {
                Select(token.Index, token.Text.Length);
                switch (token.Type)
                {
                    // Tokens of type None are reset to ForeColor, so text that is no longer markup
                    // loses an old colour.
                    case XmlTokenType.None:
                        SelectionColor = ForeColor;
                        break;
                    case XmlTokenType.SpecialChar:
                        SelectionColor = specialCharColor;
                        break;
                    case XmlTokenType.Escape:
                        SelectionColor = escapeColor;
                        break;
                    case XmlTokenType.Element:
                        SelectionColor = elementColor;
                        break;
                    case XmlTokenType.Attribute:
                        SelectionColor = attributeColor;
                        break;
                    case XmlTokenType.Value:
                        SelectionColor = valueColor;
                        break;
                    case XmlTokenType.Comment:
                        SelectionColor = commentColor;
                        break;
                }
            }
            Select(selStart, selLength);
            RichTextDrawing.RestoreRedraw(this);
        }

        public void Undo()
        {
            // Setting Text raises OnTextChanged, so the restored text is re-coloured after the
            // usual pause.
            Text = undoText;
        }
    }
}
