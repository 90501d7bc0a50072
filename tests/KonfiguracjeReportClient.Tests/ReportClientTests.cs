using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Report.Client.Services;

namespace KonfiguracjeReportClient.Tests
{
    /// <summary>The reports client (063) without a database.</summary>
    [TestClass]
    public class ReportClientTests
    {
        [TestMethod]
        public void ExportFileNameFunctions_FormatCutAndReplaceTheirArguments()
        {
            Assert.AreEqual("05.03.2024", ExportTemplateFunctions.ExecTemplateFunction("FormatDate", new List<string> { "2024-03-05 14:07", "dd.MM.yyyy" }));
            Assert.AreEqual("FV", ExportTemplateFunctions.ExecTemplateFunction("SubString", new List<string> { "FV/12/2024", "0", "2" }));
            Assert.AreEqual("12/2024", ExportTemplateFunctions.ExecTemplateFunction("SubString", new List<string> { "FV/12/2024", "3" }));
            Assert.AreEqual("FV-12-2024", ExportTemplateFunctions.ExecTemplateFunction("Replace", new List<string> { "FV/12/2024", "/", "-" }));
            Assert.AreEqual("", ExportTemplateFunctions.ExecTemplateFunction("Nieznana", new List<string> { "x" }));
        }
    }
}
