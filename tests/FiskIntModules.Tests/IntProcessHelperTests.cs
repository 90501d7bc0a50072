using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Int.WinForms;

namespace FiskIntModules.Tests
{
    /// <summary>The Int module's helper that runs a program and hands its output back on the window thread.</summary>
    [TestClass]
    public class IntProcessHelperTests
    {
        private static ProcessHelper.ProcessFinishedReturn Run(string program, string arguments)
        {
            var psi = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            ProcessHelper.ProcessFinishedReturn result = null;
            ProcessHelper.BeginRunPSI(psi, true, r => result = r);
            for (int i = 0; i < 300 && result == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            return result;
        }

        [TestMethod]
        public void A_program_writing_more_than_a_pipe_holds_finishes_with_its_whole_output()
        {
            IntModuleTests.Start("SELTENIX.ERP.Int.Client");
            // About 229 kB, more than the 64 kB a pipe holds.
            var result = Run("seq", "1 40000");
            Assert.IsNotNull(result, "the callback never ran");
            Assert.AreEqual(228894, result.Output.Length);
            StringAssert.EndsWith(result.Output, "\n40000\n");
        }

        [TestMethod]
        public void A_program_that_prints_nothing_finishes_with_empty_output_when_its_errors_are_not_redirected()
        {
            IntModuleTests.Start("SELTENIX.ERP.Int.Client");
            var result = Run("true", "");
            Assert.IsNotNull(result, "the callback never ran");
            Assert.AreEqual("", result.Output);
            Assert.IsNull(result.Error);
        }
    }
}
