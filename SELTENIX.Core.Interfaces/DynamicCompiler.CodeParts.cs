using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SELTENIX.Core.Interfaces
{
    public partial class DynamicCompiler
    {
        private static readonly Regex CodeModuleMarker = new Regex("^///<CodeModule Name=\"(?<name>[^\"]*)\"/>\r?$", RegexOptions.Multiline);

        /// <summary>
        /// Dzieli kod na moduły do edycji: tekst przed pierwszym wierszem
        /// <c>///&lt;CodeModule Name="X"/&gt;</c> to moduł "Preprocessor", a każdy taki wiersz
        /// zaczyna moduł X, który trwa do następnego znacznika.
        /// </summary>
        public static IEnumerable<CodeModule> GetCodePartsEnumeratorForEdit(string code)
        {
            code = code ?? "";
            var name = "Preprocessor";
            var start = 0;
            foreach (Match marker in CodeModuleMarker.Matches(code))
            {
                yield return new CodeModule { Name = name, Code = code.Substring(start, marker.Index - start) };
                name = marker.Groups["name"].Value;
                start = marker.Index + marker.Length;
                if (start < code.Length && code[start] == '\n') start++;
            }
            yield return new CodeModule { Name = name, Code = code.Substring(start) };
        }
    }
}
