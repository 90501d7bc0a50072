using System;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class BusinessOperationsScope
    {
        /// <summary>Klucz obiektu, na którym działają polecenia zakresu.</summary>
        public object UniqueId { get; set; }

        /// <summary>
        /// Otwiera panel operacji jednego obiektu (typ i klucz) nad <paramref name="parentScope"/> (null - okno
        /// główne): obiekt pobrany fabryką typu, pokazany z poleceniami, które moduły rejestrują dla zakresu
        /// operacji. Błąd pobrania dostaje <paramref name="finished"/>; wynik - po zamknięciu panelu.
        /// </summary>
        public static void BeginExecute(Type type, object uid, Scope parentScope, AsyncHandler finished)
        {
            var core = GinaCoreService.Instance;
            var scope = new BusinessOperationsScope(parentScope ?? core.MainScope) { ScopedType = type, UniqueId = uid };
            var factory = core.GetService<IBusinessRegistryService>().Factories[type];
            if (factory == null)
            {
                finished(scope, AsyncArgs.MakeErrorArgs(new InvalidOperationException("Nie zarejestrowano fabryki dla typu " + type.FullName)));
                return;
            }
            factory.BeginFetch(uid, (o, e) =>
            {
                if (e.Error != null)
                {
                    finished(scope, AsyncArgs.MakeErrorArgs(e.Error));
                    return;
                }
                scope.Run(new SELTENIX.Core.Client.Scopes.DataView(e.Object), finished);
            });
        }
    }
}
