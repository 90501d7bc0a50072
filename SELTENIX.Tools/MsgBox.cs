// Message boxes of SELTENIX.Tools (missing from the parts; written from their callers).
using System;
using System.Windows.Forms;

namespace SELTENIX.Tools
{
    /// <summary>
    /// Okna komunikatów programów narzędziowych.
    /// </summary>
    public static class MsgBox
    {
        public static void ShowError(string text)
        {
            MessageBox.Show(text, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Pokazuje komunikat błędu i jego przyczyny (kolejne InnerException).
        /// </summary>
        public static void ShowException(Exception ex)
        {
            string text = ex.Message;
            for (Exception inner = ex.InnerException; inner != null; inner = inner.InnerException)
                text += "\r\n" + inner.Message;
            ShowError(text);
        }

        public static void ShowInfo(string text)
        {
            MessageBox.Show(text, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowQuestion(string text, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, "Pytanie", buttons, MessageBoxIcon.Question);
        }
    }
}
