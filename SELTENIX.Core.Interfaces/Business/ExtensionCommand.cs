using System;
using System.Linq;
using System.Text;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Sends code (the multi code editor's text) to the server, which compiles it there into an
    /// assembly loaded in the server's domain; compilation errors come back as the command's error.
    /// </summary>
    [Serializable]
    public partial class ExtensionCommand : CommandBase<ExtensionCommand>
    {
        public string Code;

        protected override void DataPortal_Execute()
        {
            var references = new[] { "System.dll", "System.Core.dll", "System.Data.dll", "System.Xml.dll", "Csla.dll", "SELTENIX.Core.Interfaces.dll" };
            var results = new DynamicCompiler().CompileCode("ServerExtension", Code ?? "", references, false);
            if (results.Errors.HasErrors)
            {
                var sb = new StringBuilder("Compilation errors:");
                foreach (var error in results.Errors.Cast<System.CodeDom.Compiler.CompilerError>().Where(e => !e.IsWarning))
                    sb.AppendLine().Append("Line ").Append(error.Line).Append(": ").Append(error.ErrorText);
                throw new InvalidOperationException(sb.ToString());
            }
            // Compiled in memory: reading the assembly's types loads it.
            results.CompiledAssembly.GetTypes();
        }
    }
}
