using System.CodeDom.Compiler;
using System.IO;
using Microsoft.CSharp;

namespace SELTENIX.ERP.Konfiguracje.BO.Extensions
{
    /// <summary>
    /// Compiles an extension's C# source into the library &lt;path&gt;\&lt;name&gt;.dll.
    /// </summary>
    public class DynamicCompiler
    {
        /// <summary>
        /// Where CompileCode writes an assembly file: in the given folder.
        /// </summary>
        public static string ResolvePathForCompiledAssembly(string assemblyFileName, string path)
        {
            return Path.Combine(path, assemblyFileName);
        }

        public CompilerResults CompileCode(string name, string sourceCode, string[] references, string path, bool debug)
        {
            var parameters = new CompilerParameters(references, Path.Combine(path, name + ".dll"), debug) { GenerateExecutable = false };
            using (var provider = new CSharpCodeProvider())
                return provider.CompileAssemblyFromSource(parameters, sourceCode);
        }
    }
}
