using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

/// <summary>
/// Splits XML text into tokens for colouring: comments, the special characters of tags
/// ("&lt;", "&lt;/", "/&gt;", "&gt;", "?", "="), element names, attribute names, quoted values,
/// entity escapes ("&amp;...;") and plain text (None). Unfinished XML is tokenized as far as it goes.
/// </summary>
public static class XmlTokenizer
{
    public static List<XmlToken> Tokenize(string text)
    {
        var tokens = new List<XmlToken>();
        int i = 0;
        bool inTag = false, expectElement = false;
        while (i < text.Length)
        {
            int start = i;
            char c = text[i];
            if (!inTag && string.CompareOrdinal(text, i, "<!--", 0, 4) == 0)
            {
                int end = text.IndexOf("-->", i + 4, StringComparison.Ordinal);
                i = end < 0 ? text.Length : end + 3;
                tokens.Add(new XmlToken(text.Substring(start, i - start), start, XmlTokenType.Comment));
            }
            else if (c == '<')
            {
                i++;
                if (i < text.Length && (text[i] == '/' || text[i] == '?' || text[i] == '!')) i++;
                tokens.Add(new XmlToken(text.Substring(start, i - start), start, XmlTokenType.SpecialChar));
                inTag = true;
                expectElement = true;
            }
            else if (inTag && (c == '>' || c == '/' || c == '?' || c == '='))
            {
                i++;
                if (c != '>' && c != '=' && i < text.Length && text[i] == '>') i++;
                if (text[i - 1] == '>') inTag = false;
                tokens.Add(new XmlToken(text.Substring(start, i - start), start, XmlTokenType.SpecialChar));
            }
            else if (inTag && (c == '"' || c == '\''))
            {
                int end = text.IndexOf(c, i + 1);
                i = end < 0 ? text.Length : end + 1;
                tokens.Add(new XmlToken(text.Substring(start, i - start), start, XmlTokenType.Value));
            }
            else if (inTag && !char.IsWhiteSpace(c))
            {
                while (i < text.Length && !char.IsWhiteSpace(text[i]) && "<>/?=\"'".IndexOf(text[i]) < 0) i++;
                tokens.Add(new XmlToken(text.Substring(start, i - start), start, expectElement ? XmlTokenType.Element : XmlTokenType.Attribute));
                expectElement = false;
            }
            else if (!inTag && c == '&')
            {
                int end = text.IndexOf(';', i);
                int next = text.IndexOfAny(new[] { '<', '&', ' ' }, i + 1);
                i = end < 0 || (next >= 0 && next < end) ? i + 1 : end + 1;
                tokens.Add(new XmlToken(text.Substring(start, i - start), start, i - start > 1 ? XmlTokenType.Escape : XmlTokenType.None));
            }
            else
            {
                i++;
                while (i < text.Length && (inTag ? char.IsWhiteSpace(text[i]) : text[i] != '<' && text[i] != '&')) i++;
                tokens.Add(new XmlToken(text.Substring(start, i - start), start, XmlTokenType.None));
            }
        }
        return tokens;
    }
}

/// <summary>
/// Turns a rich text box's drawing off while it is recoloured (WM_SETREDRAW on Windows; elsewhere
/// it keeps drawing).
/// </summary>
public static class RichTextDrawing
{
    const int WM_SETREDRAW = 0x0B;

    [DllImport("user32.dll")]
    static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

    static bool OnWindows
    {
        get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
    }

    public static void StopRedraw(RichTextBox box)
    {
        if (OnWindows) SendMessage(box.Handle, WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
    }

    public static void RestoreRedraw(RichTextBox box)
    {
        if (!OnWindows) return;
        SendMessage(box.Handle, WM_SETREDRAW, (IntPtr)1, IntPtr.Zero);
        box.Invalidate();
    }
}
