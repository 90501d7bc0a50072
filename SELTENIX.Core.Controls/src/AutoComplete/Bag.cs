using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace SELTENIX.Core.Controls.AutoComplete
{
    /// <summary>
    /// Nazwane argumenty polecenia (zapytania podpowiedzi: jego parametry @nazwa); wartość argumentu
    /// jest odczytywana, gdy pierwszy raz się o niego pyta.
    /// </summary>
    public partial class Bag : IEnumerable<KeyValuePair<string, object>>
    {
        private readonly Dictionary<string, object> arguments = new Dictionary<string, object>();

        /// <summary>Wartość argumentu o nazwie; gdy go brak, dodaje go z wartością z <paramref name="value"/>.</summary>
        public T GetArgument<T>(string name, Func<T> value)
        {
            object current;
            if (arguments.TryGetValue(name, out current))
                return (T)current;
            T v = value();
            arguments[name] = v;
            return v;
        }

        /// <summary>
        /// Argumenty o podanych nazwach: brakujące dostają wartość z <paramref name="value"/> (odczytaną raz);
        /// zwraca wartość pierwszego.
        /// </summary>
        public T GetArgument<T>(string[] names, Func<T> value)
        {
            bool read = false;
            T v = default(T);
            foreach (var name in names)
            {
                if (arguments.ContainsKey(name))
                    continue;
                if (!read)
                {
                    v = value();
                    read = true;
                }
                arguments[name] = v;
            }
            return (T)arguments[names[0]];
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
        {
            return arguments.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// Argumenty OnBeforeQueryStarted silnika zapytań podpowiedzi: anulowanie zapytania i jego wynik
    /// (<see cref="Result"/>), przez który obsługa podaje argumenty polecenia zapytania.
    /// </summary>
    public partial class BeforeQueryStartedEventArgs : CancelEventArgs
    {
        public BeforeQueryStartedEventArgs()
            : base(false)
        {
            Result = new BeforeQueryStartedResult();
        }

        public BeforeQueryStartedResult Result { get; private set; }
    }

    /// <summary>Co obsługa OnBeforeQueryStarted daje uruchamianemu zapytaniu.</summary>
    public partial class BeforeQueryStartedResult
    {
        /// <summary>
        /// Podaje argumenty polecenia zapytania, odczytywane, gdy zapytanie startuje (idą do niego jako
        /// parametry @nazwa); null - brak argumentów.
        /// </summary>
        public Func<Bag> OnGetCommandArguments { get; set; }
    }
}
