using System;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace KonfiguracjeSerwisy.Tests
{
    [TestClass]
    public class ConfigFolder
    {
        public static string Root;

        /// <summary>
        /// Points the controllers' machine-wide folder at a temp folder before any of them computes it.
        /// </summary>
        [AssemblyInitialize]
        public static void Init(TestContext context)
        {
            Root = Path.Combine(Path.GetTempPath(), "seltenix-konf-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Root, "SELTENIX"));
            Environment.SetEnvironmentVariable("SELTENIX_COMMONAPPDATA", Root);
        }

        [AssemblyCleanup]
        public static void Cleanup()
        {
            Directory.Delete(Root, true);
        }
    }
}
