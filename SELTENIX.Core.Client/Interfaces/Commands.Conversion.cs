using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class CommandsCollection
    {
        /// <summary>Polecenia zakresu jako słownik nazwa -> polecenie (migawka w chwili konwersji).</summary>
        public static explicit operator ExtendedDictionary<string, CommandObject>(CommandsCollection commands)
        {
            var dictionary = new ExtendedDictionary<string, CommandObject>();
            foreach (KeyValuePair<string, CommandObject> pair in commands)
                dictionary[pair.Key] = pair.Value;
            return dictionary;
        }
    }
}
