using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;

namespace SELTENIX.Core.Controls.AutoComplete
{
    /// <summary>A query engine that can hand out all the elements it searches (a tree lookup builds its tree from them).</summary>
    public partial interface ISourceEnumerableProvider
    {
        IEnumerable SourceEnumerable { get; }
    }
}

namespace SELTENIX.Core.Interfaces
{
    /// <summary>Collects the conditions of a SQL where clause.</summary>
    public partial class SqlWhereBuilder
    {
        public SqlWhereBuilder()
        {
            Wheres = new List<string>();
        }

        public List<string> Wheres { get; private set; }

        public void AddWhere(string where)
        {
            Wheres.Add(where);
        }

        /// <summary>The conditions joined by "and", each in brackets.</summary>
        public string MakeAnds()
        {
            return string.Join(" and ", Wheres.Select(w => "(" + w + ")"));
        }
    }

    /// <summary>HTML text of lookup results.</summary>
    public static partial class HtmlHelper
    {
        /// <summary>
        /// The text HTML-encoded, with every occurrence of each space-separated part of the search
        /// text (case-insensitive) in bold; no search text: just encoded.
        /// </summary>
        public static string TagFoundString(this string text, string search)
        {
            if (text == null) return null;
            var parts = (search ?? "").Split(' ').Where(p => p.Length > 0).ToList();
            var bold = new bool[text.Length];
            foreach (var part in parts)
            {
                for (int i = text.IndexOf(part, StringComparison.CurrentCultureIgnoreCase); i >= 0 && part.Length > 0;
                    i = text.IndexOf(part, i + part.Length, StringComparison.CurrentCultureIgnoreCase))
                {
                    for (int j = i; j < i + part.Length; j++) bold[j] = true;
                    if (i + part.Length >= text.Length) break;
                }
            }
            var sb = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                if (bold[i] && (i == 0 || !bold[i - 1])) sb.Append("<b>");
                sb.Append(System.Net.WebUtility.HtmlEncode(text[i].ToString()));
                if (bold[i] && (i == text.Length - 1 || !bold[i + 1])) sb.Append("</b>");
            }
            return sb.ToString();
        }
    }

    public static partial class ActionExtensions
    {
        /// <summary>Runs the action on a new background thread.</summary>
        public static void StartThread(Action action)
        {
            new Thread(() => action()) { IsBackground = true }.Start();
        }
    }

    public static partial class XmlDocumentExtensions
    {
        /// <summary>Every element of the document, in document order.</summary>
        public static IEnumerable<XmlElement> GetAllElements(this XmlDocument document)
        {
            return document.GetElementsByTagName("*").Cast<XmlElement>();
        }
    }

    public static partial class FactoriesExtensions
    {
        /// <summary>The factory registered for T (null when none is).</summary>
        public static IBusinessObjectFactory Get<T>(this ExtendedDictionary<Type, IBusinessObjectFactory> factories)
        {
            return factories[typeof(T)];
        }
    }

    public static partial class PropertyAccessorExtensions
    {
        public static PropertyAccessor GetPropertyValueAccessor(this object target)
        {
            return Extenders.GetPropertyValueAccessor(target);
        }
    }
}
