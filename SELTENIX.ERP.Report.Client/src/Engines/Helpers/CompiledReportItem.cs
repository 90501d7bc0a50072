/*
 * Runs a report whose definition holds C# source code. It first fetches the data set for the
 * report's data view asynchronously. In the callback it either reuses a cached compiled type or
 * compiles the source and takes the first compiled type assignable to one of the exec item's
 * supported types, then passes that type and the data to the exec item. Errors from fetching data,
 * compiling, type lookup or an exception are reported through the finished callback. Compiled
 * types are kept in a static cache shared across runs, and a cached entry is replaced when the
 * definition's edit time differs or debug info is requested.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

using System.Windows.Forms;

using System.Text;
using SELTENIX.ERP.Report.BO;

using SELTENIX.Core.Interfaces;

using Microsoft.CSharp;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Report.Client.Engines.Helpers {
    /// <summary>
    /// Cache entry that pairs a compiled report type with the definition's modification time at
    /// compile time, so a later run can tell whether the cached type is stale.
    /// </summary>
    class CompiledReportItem {
        public Type ReportType;
        public DateTime EditTime;
    }

    static class DynamicHelper {
        /// <summary>
        /// Starts data retrieval and returns at once; compilation and execution happen in the
        /// callback, which receives the data set as e.Key.
        /// </summary>
        public static void RawPrintAction(IReportingCommandExecution rec, IDynamicExecItem execItem, AsyncHandler<ReportExecutionResult> finished) {
            try {
                var rr = (BO.rapRaport)rec.report.Definition;
                var dvExec = new DataViewExecutor(rr.rapWidokDanych);
                Cops.Log.Append("Report - getds");
                dvExec.BeginGetDataSet(true, (o, e) => {
                  try {
                    // A data retrieval failure ends the run before any compilation is attempted.
                    if (e.Error != null) {
                        finished(null, new AsyncArgs<SELTENIX.Core.Client.Interfaces.ReportExecutionResult>() { Error = e.Error });
                        return;
                    }

                    var code = rr.DefinicjaRaportu;

                    var cc = new DynamicCompiler();

                    // The base reference list is rebuilt on every callback, so references appended
                    // by ExtractRefs do not accumulate across runs.
                    var refAss = new List<String> {
						"System.dll",
						"Csla.dll",
						"System.Core.dll",
						"System.Data.dll",
                        "System.Windows.Forms.dll",
						"SELTENIX.ERP.Report.BO.dll",
						"SELTENIX.ERP.Report.Client.dll",
						"System.Xml.dll",
						"SELTENIX.Core.Interfaces.dll",
                        "SELTENIX.Core.Client.dll",
                        "DevExpress.Data.v14.1.dll"
					};

                    var crep = compiledReports.GetOrDefault(rec.report.Name);
                    // A cached type is dropped when the stored edit time differs from the
                    // definition's current DataModyfikacji or when debug info is requested, so
                    // every debug run recompiles.
                    if (crep != null && (crep.EditTime != rr.DataModyfikacji.Value || rec.items.IncludeDebugInfo)) {
                        crep = null;
					}


					if (crep == null) {

                        //Check for addtiional references added as code comments

						ExtractRefs(refAss, rr.DefinicjaRaportu);

                        //Compile code

						var cr = cc.CompileCode(rr.Nazwa, rr.DefinicjaRaportu, refAss.ToArray(), rec.items.IncludeDebugInfo);
						// Compiler errors are joined into one exception message with one line per
						// error giving file, line and text; nothing is cached in this case.
						if (cr.Errors.Count > 0) {
							var sb = new System.Text.StringBuilder();
							sb.AppendLine("Compilation errors:");
							foreach (System.CodeDom.Compiler.CompilerError err in cr.Errors) {
								sb.AppendLine("+File:" + err.FileName + ",Line: " + err.Line.ToString() + " : " + err.ErrorText);
							}

							finished(o, new AsyncArgs<SELTENIX.Core.Client.Interfaces.ReportExecutionResult>() { Error = new Exception(sb.ToString()) });
							return;
						}

						//parse types and find one assignable to a supported type

						foreach (Type t in cr.CompiledAssembly.GetTypes()) {
                            foreach (var bType in execItem.GetSupportedTypes()) {
								if (bType.IsAssignableFrom(t)) {
									crep = new CompiledReportItem() {
										ReportType = t,
										EditTime = rr.DataModyfikacji.Value
									};
									break;
								}
							}
							if (crep != null) break;
						}
						//not found
						if (crep == null) {

                            finished(o, new AsyncArgs<SELTENIX.Core.Client.Interfaces.ReportExecutionResult>() { Error = new Exception("Nie znaleziono typu implementującego interfejs SELTENIX.ERP.Report.BO.Interfaces.ICodeRawReport") });
                            return;
						}

						//compiled file is ready for execution
						//remember for future uses
						compiledReports[rr.Nazwa] = crep;

					}

                    // Runs with either the cached or the freshly compiled item, passing the data
                    // set and the same finished callback.
                    execItem.ExecCompiledItem(crep, rr, e.Key, finished);
                  } catch (Exception exc) {
                    if (finished != null) finished(rec, new AsyncArgs<ReportExecutionResult>() { Error = exc });
                  }
                });
            } catch (Exception ex) {
                // Exceptions thrown before the callback are caught here; those inside it by its
                // own catch.
                if (finished != null) finished(rec, new AsyncArgs<ReportExecutionResult>() { Error = ex });
			}
		}


		/// <summary>
		/// Appends one reference per CRLF-separated line found between the first &lt;References&gt;
		/// and the first &lt;/References&gt; in the code, and leaves the list unchanged if either
		/// tag is absent. For example,
		/// "&lt;References&gt;\r\nA.dll\r\nB.dll\r\n&lt;/References&gt;" adds "A.dll" and "B.dll".
		/// Empty entries are dropped, and the remaining lines are added verbatim without trimming.
		/// </summary>
		static void ExtractRefs(List<String> refAss, string code) {
			var tagStart = "<References>";
			var tagEnd = "</References>";
			var pos = code.IndexOf(tagStart);
			if (pos == -1) return;
			var posEnd = code.IndexOf(tagEnd);
			if (posEnd == -1) return;
			var refData = code.Substring(pos + tagStart.Length, posEnd - pos - tagStart.Length);
			var lines = refData.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
			foreach (var line in lines) {
				refAss.Add(line);
			}
		}


		/// <summary>
		/// Being static, the cache persists across report runs for the life of the process.
		/// </summary>
		static ExtendedDictionary<String, CompiledReportItem> compiledReports = new ExtendedDictionary<string, CompiledReportItem>();

        static bool updateHooked = false;
    }
}
