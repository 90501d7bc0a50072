using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Modules
{
    /// <summary>
    /// Registration of the modules' business types and their factories in the business
    /// registry (called from the modules' BeginRun). Factories go to the registry's Factories.
    /// </summary>
    public static partial class BusinessRegistration
    {
        private static readonly ConditionalWeakTable<IBusinessRegistryService, Dictionary<string, Type>> types =
            new ConditionalWeakTable<IBusinessRegistryService, Dictionary<string, Type>>();

        /// <summary>Registers T as a business type, under its full name.</summary>
        public static void RegBusinessType<T>(this IBusinessRegistryService business)
        {
            types.GetOrCreateValue(business)[typeof(T).FullName] = typeof(T);
            Ops.BoTypes[typeof(T).FullName] = typeof(T);
        }

        /// <summary>Registers the factory that fetches and creates objects of a registered type.</summary>
        public static void RegBusinessObjectFactory(this IBusinessRegistryService business, Type type, IBusinessObjectFactory factory)
        {
            if (!types.GetOrCreateValue(business).ContainsKey(type.FullName))
                throw new InvalidOperationException("Typ " + type.FullName + " nie jest zarejestrowany jako typ biznesowy.");
            var wc = factory as IProcessingWrapperContainer;
            if (wc != null && wc.Wrapper == null)
                wc.Wrapper = processingWrapper;
            business.Factories[type] = factory;
            Ops.BusinessObjectFactories.Set(type, type.FullName, factory);
        }

        /// <summary>Notifications of the registered factories' running operations.</summary>
        private static readonly ProcessingNotificationWrapper processingWrapper = new ProcessingNotificationWrapper();

        /// <summary>The factory registered for the type, or null.</summary>
        public static IBusinessObjectFactory GetBusinessObjectFactory(this IBusinessRegistryService business, Type type)
        {
            return business.Factories[type];
        }
    }
}
