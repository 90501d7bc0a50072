using System;
using System.Linq;
using System.Reflection;

namespace SELTENIX.Core.Interfaces.Params
{
    /// <summary>Making parameter operators from their specifications.</summary>
    public static partial class Helpers
    {
        /// <summary>Gives the operator its specification and lets it read the specification's element.</summary>
        public static void InitFromSpecification(IParamOperator oper, FilterSpec specification)
        {
            oper.Specification = specification;
            oper.InitFromXmlNode(specification.Node);
        }

        /// <summary>
        /// The type a specification names: by assembly-qualified or full name, or by its short name
        /// among the loaded assemblies and the assemblies they reference. TypeLoadException when none.
        /// </summary>
        public static Type FindType(string name)
        {
            Type type = Type.GetType(name);
            if (type != null) return type;
            type = FindLoaded(name);
            if (type != null) return type;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                foreach (AssemblyName reference in assembly.GetReferencedAssemblies())
                {
                    try { Assembly.Load(reference); }
                    catch (System.IO.IOException) { }
                }
            type = FindLoaded(name);
            if (type == null) throw new TypeLoadException("Type not found: " + name);
            return type;
        }

        static Type FindLoaded(string name)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(name);
                if (type != null) return type;
            }
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types; }
                Type type = types.FirstOrDefault(t => t != null && t.Name == name);
                if (type != null) return type;
            }
            return null;
        }
    }
}
