using System;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client
{
    /// <summary>
    /// Rozszerzenia klienta wołane przez moduły.
    /// </summary>
    public static partial class Extensions
    {
        /// <summary>
        /// Otwiera listę obiektów typu (widok listy zarejestrowany dla typu) jako zakres podrzędny
        /// <paramref name="scope"/>; <paramref name="finished"/> dostaje wynik, gdy lista się zamknie.
        /// </summary>
        public static void BeginShowBrowse(this Type type, Scope scope, AsyncHandler finished)
        {
            new BrowserScope(scope) { ScopedType = type }.BeginRun(finished);
        }
    }
}
