using System;
using System.Linq;
using System.Reflection;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class Scope
    {
        /// <summary>
        /// Uruchamia zakres jego własnym uruchomieniem (BeginRun rodzaju zakresu: lista, edytor, okno); zakres, który
        /// nie daje się uruchomić, kończy <paramref name="finished"/> błędem.
        /// </summary>
        public void BeginRun(AsyncHandler finished)
        {
            var run = GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.Name == "BeginRun" && m.DeclaringType != typeof(Scope)
                    && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == typeof(AsyncHandler))
                .OrderByDescending(m => Depth(m.DeclaringType))
                .FirstOrDefault();
            if (run == null)
            {
                if (finished != null) finished(this, AsyncArgs.MakeErrorArgs(new NotSupportedException("Zakresu " + GetType().FullName + " nie można uruchomić")));
                return;
            }
            run.Invoke(this, new object[] { finished });
        }

        private static int Depth(Type type)
        {
            int depth = 0;
            for (var t = type; t != null; t = t.BaseType) depth++;
            return depth;
        }

        /// <summary>Dodaje obsługę zdarzenia o podanej nazwie wywoływaną tylko przy jego pierwszym zgłoszeniu.</summary>
        public void AddHandlerOnce(string eventName, EventHandler handler)
        {
            EventHandler once = null;
            once = (o, e) =>
            {
                RemoveHandler(eventName, once);
                handler(o, e);
            };
            AddHandler(eventName, once);
        }
    }
}
