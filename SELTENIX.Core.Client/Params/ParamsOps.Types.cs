using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace SELTENIX.Core.Interfaces.Params
{
    public static partial class ParamsOps
    {
        /// <summary>
        /// Klasy operatorów parametrów (nieabstrakcyjne <see cref="IParamOperator"/> wczytanych
        /// zestawów) po nazwie klasy, np. "DefaultParamOperator".
        /// </summary>
        public static Dictionary<string, Type> ParamOperatorTypes
        {
            get
            {
                var types = new Dictionary<string, Type>();
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type[] assemblyTypes;
                    try { assemblyTypes = assembly.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { assemblyTypes = e.Types.Where(t => t != null).ToArray(); }
                    foreach (var type in assemblyTypes)
                        if (type.IsClass && !type.IsAbstract && !type.ContainsGenericParameters && typeof(IParamOperator).IsAssignableFrom(type))
                            types[type.Name] = type;
                }
                return types;
            }
        }

        /// <summary>Typy wartości parametrów i kluczy konfiguracji po pełnej nazwie (np. "System.Int32").</summary>
        public static readonly Dictionary<string, Type> ParamValueTypes = new[]
        {
            typeof(string), typeof(int), typeof(long), typeof(decimal), typeof(double), typeof(bool), typeof(DateTime)
        }.ToDictionary(t => t.FullName);
    }
}
