using System;
using System.Collections.Generic;
using System.Text;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Tekst wyniku wyszukiwania ze znacznikami: linie główne (większe) i linie drobne z etykietą; części
    /// szukanego tekstu pogrubione.
    /// </summary>
    public partial class MarkupInfoBuilder
    {
        public MarkupInfoBuilder()
        {
            Head = new MarkupLines();
            Small = new MarkupLines();
        }

        /// <summary>Linie główne, w kolejności dodania.</summary>
        public MarkupLines Head { get; private set; }

        /// <summary>Linie drobne (pod główną), w kolejności dodania.</summary>
        public MarkupLines Small { get; private set; }

        /// <summary>Tekst ze znacznikami dla wiersza wyniku; puste wartości są pomijane.</summary>
        public string ProduceFor(object row, string text)
        {
            var sb = new StringBuilder();
            foreach (var line in Head.Lines)
            {
                var value = line.Value(row);
                if (string.IsNullOrEmpty(value)) continue;
                sb.Append(HtmlHelper.DefaultOpenBigTag).Append(value.TagFoundString(text)).Append(HtmlHelper.DefaultCloseBigTag).Append("<br/>");
            }
            foreach (var line in Small.Lines)
            {
                var value = line.Value(row);
                if (string.IsNullOrEmpty(value)) continue;
                sb.Append(HtmlHelper.DefaultOpenPromptTag).Append(line.Key).Append(": ").Append(HtmlHelper.DefaultClosePromptTag)
                  .Append(value.TagFoundString(text)).Append("&nbsp;  ");
            }
            return sb.ToString();
        }
    }

    /// <summary>Linie tekstu wyniku: etykieta i wartość z wiersza.</summary>
    public partial class MarkupLines
    {
        internal readonly List<KeyValuePair<string, Func<object, string>>> Lines = new List<KeyValuePair<string, Func<object, string>>>();

        /// <summary>Dodaje linię z etykietą (klucz "Prompt" tłumaczeń) i wartością czytaną z wiersza.</summary>
        public void AddPrompted(string promptKey, Func<object, string> value)
        {
            var prompt = GinaCoreService.Instance.GetService<ILocalizationService>().LocalizeString("Prompt", promptKey);
            Lines.Add(new KeyValuePair<string, Func<object, string>>(prompt, value));
        }
    }
}
