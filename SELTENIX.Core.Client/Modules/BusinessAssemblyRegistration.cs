using System;
using System.Linq;
using System.Reflection;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Modules;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Rejestracja typów biznesowych całego zestawu modułu, ich fabryk i kontrolerów
    /// (wołana z BeginRun modułów).
    /// </summary>
    public static partial class BusinessAssemblyRegistration
    {
        private static readonly MethodInfo regBusinessType = typeof(BusinessRegistration).GetMethod("RegBusinessType");

        /// <summary>Rejestruje jako typy biznesowe wszystkie klasy obiektów biznesowych (IBusinessElement) zestawu.</summary>
        public static void RegBusinessAssemblyTypes(this IBusinessRegistryService business, Assembly assembly)
        {
            foreach (var type in assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters
                && typeof(IBusinessElement).IsAssignableFrom(t)))
                regBusinessType.MakeGenericMethod(type).Invoke(null, new object[] { business });
        }

        /// <summary>
        /// Rejestruje typy biznesowe zestawu i ich fabryki: dla typu X klasę XFactory tego zestawu,
        /// gdy jest fabryką obiektów biznesowych.
        /// </summary>
        public static void AutoRegisterBusinessTypes(this IBusinessRegistryService business, Assembly assembly)
        {
            foreach (var type in assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters
                && typeof(IBusinessElement).IsAssignableFrom(t)))
            {
                regBusinessType.MakeGenericMethod(type).Invoke(null, new object[] { business });
                var factory = assembly.GetType(type.FullName + "Factory");
                if (factory != null && typeof(IBusinessObjectFactory).IsAssignableFrom(factory) && factory.GetConstructor(Type.EmptyTypes) != null)
                    business.RegBusinessObjectFactory(type, (IBusinessObjectFactory)Activator.CreateInstance(factory));
            }
        }

        /// <summary>Rejestruje typ kontrolera (<see cref="IBusinessController"/>) obiektów typu biznesowego.</summary>
        public static void RegController(this IBusinessRegistryService business, Type businessType, Type controllerType)
        {
            business.Controllers.Register(businessType, controllerType);
        }
    }
}
