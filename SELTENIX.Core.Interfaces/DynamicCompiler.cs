using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using Microsoft.CSharp;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Kompiluje kod C# (kod użytkownika, raporty) do zestawu w pamięci.
    /// </summary>
    public partial class DynamicCompiler
    {
        /// <summary>
        /// Kompiluje <paramref name="code"/> jako bibliotekę <paramref name="name"/>. Odwołania podane
        /// nazwą pliku wskazują zestaw już wczytany, plik obok programu albo zestaw platformy;
        /// odwołania, których nie ma w żadnym z tych miejsc, są pomijane.
        /// </summary>
        public CompilerResults CompileCode(string name, string code, string[] references, bool includeDebugInfo)
        {
            var parameters = new CompilerParameters
            {
                GenerateExecutable = false,
                GenerateInMemory = true,
                IncludeDebugInformation = includeDebugInfo,
                OutputAssembly = Path.Combine(Path.GetTempPath(), name + "_" + Guid.NewGuid().ToString("N") + ".dll")
            };
            foreach (var reference in references)
            {
                var path = ResolveReference(reference);
                if (path != null && !parameters.ReferencedAssemblies.Contains(path))
                    parameters.ReferencedAssemblies.Add(path);
            }
            using (var provider = new CSharpCodeProvider())
                return provider.CompileAssemblyFromSource(parameters, code);
        }

        private static string ResolveReference(string fileName)
        {
            var loaded = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a =>
                !a.IsDynamic && string.Equals(a.GetName().Name + ".dll", fileName, StringComparison.OrdinalIgnoreCase));
            if (loaded != null && !string.IsNullOrEmpty(loaded.Location))
                return loaded.Location;
            var local = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            if (File.Exists(local))
                return local;
            var framework = Path.Combine(Path.GetDirectoryName(typeof(object).Assembly.Location), fileName);
            return File.Exists(framework) ? fileName : null;
        }
    }
}
