using System;
using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces
{
    public static partial class Ops
    {
        private static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        /// <summary>Rejestruje usługę pod typem <typeparamref name="T"/> (zastępuje poprzednią).</summary>
        public static void SetService<T>(T service)
        {
            lock (services) services[typeof(T)] = service;
        }

        /// <summary>Usługa zarejestrowana pod typem <typeparamref name="T"/> albo null.</summary>
        public static T GetService<T>() where T : class
        {
            object service;
            lock (services) return services.TryGetValue(typeof(T), out service) ? (T)service : null;
        }
    }
}
