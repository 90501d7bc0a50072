/*
 * Compiles the C# source text held by an extElementRozwiazania into an Assembly. Kompiluj starts
 * from a fixed list of reference assemblies and lets ExtractRefs append extra names listed between
 * <References> and </References> in the source. It then hands the source, references, path and
 * debug flag to DynamicCompiler. Any compile error becomes one exception listing every reported
 * entry; otherwise the compiled assembly is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.IO;

using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Konfiguracje.BO.Extensions
{
    public class CompilationResults
    {
        public Assembly Assembly;
         
        string errors;
        
        public string Errors
        {
            get { return errors; }
            set { errors = value; }
        }

        public CompilationResults(){}
    }

    // Компиляция кода.
    public static class CsCompilation
    {

        public static Assembly Kompiluj(extElementRozwiazania element, string path, bool debug = false)
        {
            string sourecCode = element.ZawartoscTekst;
            DynamicCompiler dComp = new DynamicCompiler();
            // These references are always passed; names from the source's <References> block are
            // appended after them, and duplicates are not removed.
            List<string> refAss = new List<string> { "System.dll", "Csla.dll", "System.Core.dll", "System.Data.dll", "System.Windows.Forms.dll", "System.Xml.dll", "SELTENIX.Core.Interfaces.dll", "SELTENIX.Core.Client.dll", "DevExpress.Data.v14.1.dll" };
            ExtractRefs(refAss, sourecCode);
            CompilerResults cr = dComp.CompileCode(element.Nazwa, sourecCode, refAss.ToArray(), path, debug);

            // Check errors
            if (cr.Errors.HasErrors)
            {
                StringBuilder sbErrs = new StringBuilder();
                sbErrs.AppendLine("Compilation errors:");
                foreach (CompilerError ErrorInfo in cr.Errors)
                {
                    // cr.Errors also carries warnings, so once an error exists the message lists
                    // warnings too, each as "+File:name,Line: n : text".
                    sbErrs.AppendLine("+File:" + ErrorInfo.FileName + ",Line: " + ErrorInfo.Line.ToString() + " : " + ErrorInfo.ErrorText);
                }
                throw new Exception(sbErrs.ToString());
            }
            return cr.CompiledAssembly;
        }

        /// <summary>
        /// Add the ref ass listed in the code's References section
        /// </summary>
        static void ExtractRefs(List<string> refAss, string code)
        {
            string startRef = "<References>";
            string EndRef = "</References>";

            // Cut referens part
            int from_ref = code.IndexOf(startRef);
            if (from_ref == -1)
                return;
            int to_ref = code.IndexOf(EndRef);
            if (to_ref == -1)
                return;
            // Takes the text strictly between the first opening tag and the first closing tag, so
            // "<References>\r\nA.dll\r\nB.dll\r\n</References>" yields A.dll and B.dll. Entries
            // are not trimmed.
            string deli_ref = code.Substring(from_ref + startRef.Length, to_ref - from_ref - startRef.Length);

            // Split ref
            string[] deli_rr = deli_ref.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string r in deli_rr)
            {
                refAss.Add(r);
            }

        }
    }
}
