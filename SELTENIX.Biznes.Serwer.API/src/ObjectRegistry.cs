using System;
using System.Collections.Generic;

namespace SELTENIX.ERP.API.Server
{
    /// <summary>
    /// Repozytoria obiektów API według nazwy typu obiektu.
    /// </summary>
    public static class ObjectRegistry
    {
        private static readonly Dictionary<string, IRepository> repositories = new Dictionary<string, IRepository>
        {
            { "konKontrahent", new konKontrahentRepository() }
        };

        /// <summary>Nazwy typów obiektów, które mają repozytorium.</summary>
        public static IEnumerable<string> ObjectTypes
        {
            get { return repositories.Keys; }
        }

        public static IRepository GetRepository(string objectType)
        {
            IRepository repository;
            if (!repositories.TryGetValue(objectType, out repository))
                throw new Exception("Nieznany typ obiektu: " + objectType);
            return repository;
        }
    }
}
