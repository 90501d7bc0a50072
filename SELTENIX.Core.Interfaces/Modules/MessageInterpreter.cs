using System;
using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Teksty wyjątków dla użytkownika: moduły rejestrują tłumacza dla typu wyjątku (np. błędy drukarki
    /// fiskalnej), reszta dostaje <see cref="Exception.Message"/>.
    /// </summary>
    public static partial class MessageInterpreter
    {
        private static readonly Dictionary<Type, Func<Exception, string>> interpreters = new Dictionary<Type, Func<Exception, string>>();

        public static void RegisterCustomInterpreter<T>(Func<Exception, string> interpreter) where T : Exception
        {
            lock (interpreters)
                interpreters[typeof(T)] = interpreter;
        }

        /// <summary>Tekst tłumacza zarejestrowanego dla typu wyjątku (albo najbliższego typu bazowego).</summary>
        public static string TryInterpretAndLocalize(Exception exception)
        {
            for (var type = exception.GetType(); type != null; type = type.BaseType)
            {
                Func<Exception, string> interpreter;
                lock (interpreters)
                    if (!interpreters.TryGetValue(type, out interpreter)) continue;
                return interpreter(exception);
            }
            return exception.Message;
        }
    }
}
