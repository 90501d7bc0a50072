/*
 * Turns an exception into a caption and HTML text for a message window. The general overload first
 * walks InnerException to the innermost exception. If that is a SqlException, it hands off to the
 * SQL overload; otherwise it builds the result directly. SQL error 547 gets localized texts: the
 * title key comes from the statement kind found in the message, and the body key also uses the
 * first quoted name in the message. Any other SQL number gets a generic localized title and the
 * raw message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Client;
using System.Data.SqlClient;

namespace SELTENIX.ERP.Konfiguracje.Client.ExceptionHandling
{
    internal static class HtmlInformationMaker
    {
        public static CompositeHtmlInformation GetInformation(Exception ex)
        {
            Exception ex2 = DigInner(ex);
            Type t = ex2.GetType();
            if (t == typeof(SqlException))
                return GetInformation((SqlException)ex2);
            return new CompositeHtmlInformation()
            {
                Caption = ex2.GetType().Name,
                HtmlText = ex.Message,
            };
        }

        private static List<string> ExtractMessageContents(string message)
        {
            List <string> list = new List<string>();
            // Splitting on both quote kinds leaves quoted text at odd indexes: for `The DELETE
            // statement conflicted with "FK_A"` the pieces are ["The DELETE statement conflicted
            // with ", "FK_A", ""], so "FK_A" is kept. A message with no quotes gives an empty
            // list.
            string[] scattered = message.Split(new char[] {'"', '\'' });
            for (int i = 0; i < scattered.Length; i++)
            {
                if (i % 2 == 1)
                    list.Add(scattered[i]);
            }
            return list;
        }

        public static CompositeHtmlInformation GetInformation(SqlException ex)
        {
            List<string> list = ExtractMessageContents(ex.Message);
            CompositeHtmlInformation output = new CompositeHtmlInformation();
            output.ImageName = "error";
            output.LeftImageName = "error";
            
            switch (ex.Number)
            {
                case 547:
                    {
                        string operation = null, localTitle;
                        string localKey,  localText;
                        // Later checks override earlier ones, so Insert wins over Update, and
                        // Update wins over Delete. With none found, operation stays null and the
                        // key becomes "CantObject".
                        if (ex.Message.Contains(" DELETE "))
                            operation = "Delete";
                        if (ex.Message.Contains(" UPDATE "))
                            operation = "Update";
                        if (ex.Message.Contains(" INSERT "))
                            operation = "Insert";

                        localTitle = Cops.Localization.LocalizeString("MessageTitle", "Cant" + operation + "Object");
                        // This needs at least one quoted name in the message; list[0] throws on an
                        // empty list.
                        localKey = list[0] + operation + "Html";
                        localText = Cops.Localization.LocalizeString("MessageText", localKey);

                        output.Caption = localTitle;
                        output.HtmlText = "<font size=\"3\">" + localText + "</font>";
                        break;
                    }
                default:
                    {
                        output.Caption = Cops.Localization.LocalizeString("MessageTitle", "Exception");
                        output.HtmlText = ex.Message;
                        break;
                    }
            }
            return output;
        }

        /// <summary>
        /// Recurses until InnerException is null, returning the deepest exception, or ex itself if
        /// it has none.
        /// </summary>
        private static Exception DigInner(Exception ex)
        {
            if (ex.InnerException != null)
                return DigInner(ex.InnerException);
            return ex;
        }
    }
}
