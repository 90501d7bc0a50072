using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.WorkFramework;

namespace Konfiguratory.Tests
{
    /// <summary>
    /// Drives the configurators' screens in a shown wizard window, with the services'
    /// configuration folder in a temporary directory.
    /// </summary>
    [TestClass]
    public static class Screens
    {
        [AssemblyInitialize]
        public static void Init(TestContext context)
        {
            string dir = Path.Combine(Path.GetTempPath(), "konfiguratory-tests-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(Path.Combine(dir, "SELTENIX"));
            Environment.SetEnvironmentVariable("SELTENIX_COMMONAPPDATA", dir);
        }

        public static WorkEnvironment NewEnvironment()
        {
            var form = new WorkForm();
            form.mainPanel.Visible = true;
            var env = new WorkEnvironment();
            env.Form = form;
            form.Show();
            return env;
        }

        /// <summary>
        /// Runs the window's messages for a while, so delayed UI actions finish before the window closes.
        /// </summary>
        public static void Pump(int ms)
        {
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void Click(Control screen, string text)
        {
            Button button = All(screen).OfType<Button>().Single(b => b.Text == text);
            button.PerformClick();
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static object Call(object o, string name)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[0]);
        }

        internal static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in All(child))
                    yield return d;
            }
        }
    }
}
