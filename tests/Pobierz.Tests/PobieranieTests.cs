using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Pobierz;

namespace Pobierz.Tests
{
    /// <summary>
    /// The downloader's window run as the program runs it, against a version list and an installer served on 127.0.0.1
    /// (its setting AdresListyWersji points there). The installed version is 077's VersionInformations.xml: SELTENIX.Biznes 1.0.0.0.
    /// </summary>
    [TestClass]
    public class PobieranieTests
    {
        private const string Adres = "http://127.0.0.1:18082/";
        private HttpListener serwer;
        private readonly Dictionary<string, byte[]> pliki = new Dictionary<string, byte[]>();
        private readonly byte[] instalator = Encoding.ASCII.GetBytes(new string('x', 300000));
        private string nazwaInstalatora;

        [TestInitialize]
        public void Init()
        {
            nazwaInstalatora = "setup-" + Guid.NewGuid().ToString("N") + ".exe";
            pliki["/" + nazwaInstalatora] = instalator;
            serwer = new HttpListener();
            serwer.Prefixes.Add(Adres);
            serwer.Start();
            serwer.BeginGetContext(Odpowiedz, null);
            var ustawienia = (ApplicationSettingsBase)typeof(FormPobieranie).Assembly.GetType("SELTENIX.Pobierz.Properties.Settings").GetProperty("Default").GetValue(null);
            ustawienia["AdresListyWersji"] = Adres + "wersje.xml";
        }

        [TestCleanup]
        public void Cleanup()
        {
            serwer.Close();
            File.Delete(Pobrany);
        }

        private string Pobrany
        {
            get { return Path.Combine(KontrolerPobierania.GetDownloadsPath(), nazwaInstalatora); }
        }

        [TestMethod]
        public void FindsNewerVersionInListAndDownloadsIt()
        {
            Lista("Aktywny=\"True\" Wygaszony=\"False\"", "1.0.1.0");

            List<string> komunikaty = Uruchom(null, 2);

            StringAssert.StartsWith(komunikaty[0], "Pobrano instalator aplikacji");
            StringAssert.Contains(komunikaty[1], Pobrany);
            CollectionAssert.AreEqual(instalator, File.ReadAllBytes(Pobrany));
        }

        [TestMethod]
        public void UpToDateOrInactiveListDownloadsNothing()
        {
            Lista("Aktywny=\"True\" Wygaszony=\"False\"", "1.0.0.0");
            StringAssert.StartsWith(Uruchom(null, 1)[0], "Posiadasz najnowszą wersję");

            Lista("Aktywny=\"False\"", "2.0.0.0");
            StringAssert.StartsWith(Uruchom(null, 1)[0], "Serwis aktualizacji nie jest");

            Lista("Aktywny=\"True\" Wygaszony=\"True\"", "2.0.0.0");
            StringAssert.StartsWith(Uruchom(null, 1)[0], "Serwis aktualizacji nie jest");

            Assert.IsFalse(File.Exists(Pobrany));
        }

        [TestMethod]
        public void CommandLineDownloadsGivenFileWithoutList()
        {
            List<string> komunikaty = Uruchom(new[] { "SELTENIX.Biznes", "SELTENIX Biznes", "1.0.0.0", Adres + nazwaInstalatora }, 2);

            StringAssert.StartsWith(komunikaty[0], "Pobrano instalator aplikacji");
            CollectionAssert.AreEqual(instalator, File.ReadAllBytes(Pobrany));
        }

        private void Lista(string atrybuty, string numer)
        {
            pliki["/wersje.xml"] = Encoding.UTF8.GetBytes("<wersje " + atrybuty + "><SELTENIX.Biznes Numer=\"" + numer
                + "\" Data=\"2026-12-01\" AdresMaly=\"" + Adres + nazwaInstalatora + "\" /></wersje>");
        }

        private void Odpowiedz(IAsyncResult ar)
        {
            HttpListenerContext ctx;
            try { ctx = serwer.EndGetContext(ar); }
            catch (Exception) { return; }
            serwer.BeginGetContext(Odpowiedz, null);
            byte[] dane;
            if (pliki.TryGetValue(ctx.Request.Url.AbsolutePath, out dane))
                ctx.Response.OutputStream.Write(dane, 0, dane.Length);
            else
                ctx.Response.StatusCode = 404;
            ctx.Response.Close();
        }

        /// <summary>
        /// Xvfb has no window manager to activate the window, so it is activated when shown.
        /// </summary>
        private class Okno : FormPobieranie
        {
            protected override void OnShown(EventArgs e)
            {
                base.OnShown(e);
                OnActivated(e);
            }
        }

        /// <summary>
        /// Every window runs on one UI thread, as in the program (WinForms on Mono posts completions to its first UI thread).
        /// </summary>
        private static readonly BlockingCollection<Action> watekUI = StartUI();

        private static BlockingCollection<Action> StartUI()
        {
            var kolejka = new BlockingCollection<Action>();
            var watek = new Thread(() => { foreach (Action a in kolejka.GetConsumingEnumerable()) a(); });
            watek.SetApartmentState(ApartmentState.STA);
            watek.IsBackground = true;
            watek.Start();
            return kolejka;
        }

        /// <summary>
        /// Runs the window until it ends or has shown the given number of messages, answering each with No.
        /// </summary>
        private static List<string> Uruchom(string[] cmdLine, int ile)
        {
            typeof(FormPobieranie).Assembly.GetType("SELTENIX.Pobierz.Program").GetField("cmdLine").SetValue(null, cmdLine);
            var komunikaty = new List<string>();
            var koniec = new ManualResetEventSlim();
            watekUI.Add(() =>
            {
                var okno = new Okno();
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f == okno) continue;
                        komunikaty.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.DialogResult = DialogResult.No;
                        return;
                    }
                    if (komunikaty.Count >= ile) okno.Close();
                };
                timer.Start();
                Application.Run(okno);
                timer.Dispose();
                koniec.Set();
            });
            if (!koniec.Wait(30000))
                Assert.Fail("Okno nie zakończyło pracy; komunikaty: " + string.Join(" | ", komunikaty));
            Assert.AreEqual(ile, komunikaty.Count, string.Join(" | ", komunikaty));
            return komunikaty;
        }
    }
}
