using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Obiekt do pokazania w widoku danych; podklasy trzymają wartości swoich właściwości w
    /// <see cref="Value"/> (setter: <c>Value = value</c>, getter: <c>GetValue&lt;T&gt;()</c>), każdą pod nazwą
    /// właściwości, która je woła.
    /// </summary>
    public partial class Bindable
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        /// <summary>Wartość właściwości podklasy, z której akcesora się ją czyta lub ustawia.</summary>
        public object Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Get(CallingProperty("get_")); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { values[CallingProperty("set_")] = value; }
        }

        /// <summary>Wartość właściwości <paramref name="propertyName"/> (domyślnie wołającej); brak - wartość domyślna typu.</summary>
        public T GetValue<T>([CallerMemberName] string propertyName = null)
        {
            var v = Get(propertyName ?? "");
            return v != null ? (T)v : default(T);
        }

        /// <summary>
        /// Wartość pod nazwą; gdy jej brak - wartość zapisana bez nazwy (akcesor, którego ramki nie ma na
        /// stosie, bo kompilator JIT go wbudował).
        /// </summary>
        private object Get(string propertyName)
        {
            object v;
            if (values.TryGetValue(propertyName, out v)) return v;
            values.TryGetValue("", out v);
            return v;
        }

        /// <summary>Nazwa właściwości podklasy, której akcesor (get_/set_) woła <see cref="Value"/>.</summary>
        private static string CallingProperty(string accessorPrefix)
        {
            foreach (var frame in new StackTrace(2, false).GetFrames() ?? new StackFrame[0])
            {
                var method = frame.GetMethod();
                if (method != null && method.Name.StartsWith(accessorPrefix) && method.Name != accessorPrefix + "Value"
                    && typeof(Bindable).IsAssignableFrom(method.DeclaringType))
                    return method.Name.Substring(accessorPrefix.Length);
            }
            return "";
        }
    }
}
