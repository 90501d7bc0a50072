using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Modules
{
    /// <summary>
    /// Registration of the modules' business types and their factories in the business
    /// registry (called from the modules' BeginRun); kept per registry.
    /// </summary>
    public static class BusinessRegistration
    {
        private class Registered
        {
            public readonly Dictionary<string, Type> Types = new Dictionary<string, Type>();
            public readonly Dictionary<Type, IBusinessObjectFactory> Factories = new Dictionary<Type, IBusinessObjectFactory>();
        }

        private static readonly ConditionalWeakTable<IBusinessRegistryService, Registered> registered =
            new ConditionalWeakTable<IBusinessRegistryService, Registered>();

        /// <summary>Registers T as a business type, under its full name.</summary>
        public static void RegBusinessType<T>(this IBusinessRegistryService business)
        {
            registered.GetOrCreateValue(business).Types[typeof(T).FullName] = typeof(T);
        }

        /// <summary>Registers the factory that fetches and creates objects of a registered type.</summary>
        public static void RegBusinessObjectFactory(this IBusinessRegistryService business, Type type, IBusinessObjectFactory factory)
        {
            var r = registered.GetOrCreateValue(business);
            if (!r.Types.ContainsKey(type.FullName))
                throw new InvalidOperationException("Typ " + type.FullName + " nie jest zarejestrowany jako typ biznesowy.");
            r.Factories[type] = factory;
        }

        /// <summary>The factory registered for the type, or null.</summary>
        public static IBusinessObjectFactory GetBusinessObjectFactory(this IBusinessRegistryService business, Type type)
        {
            IBusinessObjectFactory factory;
            return registered.GetOrCreateValue(business).Factories.TryGetValue(type, out factory) ? factory : null;
        }
    }
}
