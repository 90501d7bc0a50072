using System;
using System.Linq;
using System.Runtime.Serialization;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Binder for a BinaryFormatter that reads a file the user imports (a solution, a report, categories, a recovered
    /// document): the file may hold only the program's own types (its SELTENIX assemblies and CSLA) and the plain values
    /// and collections of the framework they are made of; any other type ends the read with a SerializationException
    /// before it is built.
    /// </summary>
    public sealed class ImportTypesBinder : SerializationBinder
    {
        private static readonly string[] ValueNamespaces = { "System.Collections", "System.Collections.Generic", "System.Collections.ObjectModel", "System.Globalization" };

        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName);
            if (type == null || !IsAllowed(type))
                throw new SerializationException("Type not allowed in an imported file: " + typeName + ", " + assemblyName);
            return type;
        }

        private static bool IsAllowed(Type type)
        {
            if (type.HasElementType)
                return IsAllowed(type.GetElementType());
            if (type.IsGenericType && !type.IsGenericTypeDefinition)
                return IsAllowed(type.GetGenericTypeDefinition()) && type.GetGenericArguments().All(IsAllowed);
            string assembly = type.Assembly.GetName().Name;
            if (assembly.StartsWith("SELTENIX") || assembly == "Csla")
                return true;
            if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
                || type == typeof(DateTimeOffset) || type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(Nullable<>)
                || type.FullName == "System.UnitySerializationHolder")
                return true;
            return ValueNamespaces.Contains(type.Namespace);
        }
    }
}
