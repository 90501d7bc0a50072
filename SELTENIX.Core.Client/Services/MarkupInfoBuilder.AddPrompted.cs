using System;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class MarkupLines
    {
        /// <summary>
        /// Jak <see cref="AddPrompted(string, Func{object, string})"/>; <paramref name="tagFound"/>: szukany
        /// tekst pogrubiony w wartości (tak <see cref="MarkupInfoBuilder.ProduceFor"/> pokazuje każdą linię).
        /// </summary>
        public void AddPrompted(string promptKey, Func<object, string> value, bool tagFound)
        {
            AddPrompted(promptKey, value);
        }
    }
}
