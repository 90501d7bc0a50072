/*
 * Downloads an application installer and then offers to run it or show it in its folder. On first
 * activation the form takes the application code, name, version and download URL from the command
 * line. Without command-line arguments, it fetches an XML version list and compares the listed
 * version with the local one, then downloads only when the listed version is newer. The network
 * and XML work goes inside the lambda given to Sync.ExecUnsafe, while form updates, message boxes
 * and the download start go in lambdas assigned to Sync.SyncDelayed. Every outcome except a retry
 * ends the application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Xml;
using System.Diagnostics;
using SELTENIX.Core.Interfaces;
using SELTENIX.Tools;
using Sync = SELTENIX.Tools.Sync;

namespace SELTENIX.Pobierz {
    public partial class FormPobieranie : Form {
        public FormPobieranie() {
            InitializeComponent();
        }

        /// <summary>
        /// Shared between Init and RozpocznijPobieranie; appUrl must be set before the download
        /// starts.
        /// </summary>
        string appCode, appName, appVer, appUrl;

        public void Init() {
            // The command-line path expects at least four arguments in the order code, name,
            // version, URL, and skips the version check entirely.
            if (Program.cmdLine != null && Program.cmdLine.Length > 0) {
                Sync.ExecUnsafe = () => {
                    appCode = Program.cmdLine[0];
                    appName = Program.cmdLine[1];
                    appVer = Program.cmdLine[2];
                    appUrl = Program.cmdLine[3];
                    Sync.SyncDelayed = () => {
                        RozpocznijPobieranie();
                        
                    };
                };
                return;
                
            }

            Sync.ExecUnsafe = () => {
                try{

                    var wc = new WebClient();
                    // The list address comes from application settings; the bytes are decoded as
                    // UTF-8 before being parsed as XML.
                    var binaryfile = wc.DownloadData(Properties.Settings.Default.AdresListyWersji);
                    var plik = Encoding.UTF8.GetString(binaryfile);

                    var doc = new XmlDocument();
                    doc.LoadXml(plik);

                    // Code, Name and Version of the installed application come from its local
                    // version element; Code is also the tag name searched for in the downloaded
                    // list.
                    var verEl = KontrolerPobierania.GetVersionInfo();
                    appCode = verEl.GetAttribute("Code");
                    appName = verEl.GetAttribute("Name");
                    appVer = verEl.GetAttribute("Version");
                    var nod = doc.GetElementsByTagName(appCode);

                    

                    // Both flags are read from the list's root element and compared as exact,
                    // case-sensitive strings, so only "False" for Aktywny or "True" for Wygaszony
                    // stops the update.
                    var pAktywny = XmlHelper.GetAttributeValue(doc.DocumentElement, "Aktywny", false);
                    var pWygaszony = XmlHelper.GetAttributeValue(doc.DocumentElement, "Wygaszony", false);
                    if (pAktywny == "False") {
                        Sync.SyncDelayed = () => {
                            MessageBox.Show("Serwis aktualizacji nie jest w tej chwili aktywny. Spróbuj ponownie później.");
                        };
                        return;
                    }else if (pWygaszony == "True") {
                        Sync.SyncDelayed = () => {
                            MessageBox.Show("Serwis aktualizacji nie jest w tej chwili aktywny. Spróbuj ponownie później.");
                        };
                        return;
                    }

                    

                    // When the list has no element named after the application code, nothing
                    // further happens and no message is shown.
                    if (nod != null && nod.Count > 0) {
                        var ver = XmlHelper.GetAttributeValue(nod[0], "Numer", true);
                        var data = XmlHelper.GetAttributeValue(nod[0], "Data", true);
                        

                        {
                            Sync.SyncDelayed = () => {
                                Text = "Pobieranie aktualizacji programu " + appName + " wersja " + ver;
                            };
                            // Version compares components numerically, so list version 1.2.10
                            // beats installed 1.2.9; a malformed string throws here and is
                            // reported by the catch below.
                            var verNew = new Version(ver);
                            var verCurr = new Version(appVer);
                            Sync.SyncDelayed = () => {
                                if (verNew > verCurr) {
                                    // The download address is taken from the first matching
                                    // element's AdresMaly attribute.
                                    appUrl = XmlHelper.GetAttributeValue(nod[0], "AdresMaly", true);
                                    RozpocznijPobieranie();

                                } else {
                                    MessageBox.Show("Posiadasz najnowszą wersję programu. Pobieranie wersji nie jest potrzebne");
                                }
                            };
                        }
                    }
                }catch(Exception ex){
                    // Any failure while fetching or parsing the list is shown with its message and
                    // stack trace.
                    Sync.SyncDelayed = () => {
                        MessageBox.Show(ex.Message + "\r\n\r\n[Stack]:\r\n" + ex.StackTrace);
                    };
                }
            };
        }

        public static void OpenFileLocalization(string pathToFile) {
            Process cmd = new Process();
            cmd.StartInfo.FileName = @"explorer.exe";
            //C:\WINDOWS\explorer.exe /select, c:\program files\internet explorer\iexplore.exe
            cmd.StartInfo.Arguments = @"/select,""" + pathToFile + "\"";
            cmd.Start();
        } 

        WebClient wc;
        string appDownloadFileName;
        /// <summary>
        /// Also called again from the completion handler for a retry.
        /// </summary>
        void RozpocznijPobieranie() {
            buttonPrzerwij.Enabled = true;
            // A new client is created on each call, so the field and the cancel button always
            // refer to the latest download.
            wc = new WebClient();
            wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(wc_DownloadProgressChanged);
            var uri = new Uri(appUrl);
            // The file keeps the name of the URL's last segment; for the path /pliki/setup.exe the
            // segments are "/", "pliki/", "setup.exe", giving setup.exe.
            var fileName = uri.Segments[uri.Segments.Length-1];

            var dir = KontrolerPobierania.GetDownloadsPath();
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);

            appDownloadFileName = Path.Combine(dir, fileName);

            // Any earlier file with the same name is removed before the new download is written.
            if (File.Exists(appDownloadFileName)) File.Delete(appDownloadFileName);

            wc.DownloadFileCompleted += new AsyncCompletedEventHandler(wc_DownloadFileCompleted);
            wc.DownloadFileAsync(uri, appDownloadFileName);
        }

        /// <summary>
        /// Handles the three outcomes: cancelled, failed or completed.
        /// </summary>
        void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e) {
            buttonPrzerwij.Enabled = false;

            if (e.Cancelled) {
                MessageBox.Show("Pobieranie zostało przerwane");
                System.Windows.Forms.Application.Exit();
            } else if (e.Error != null) {
                string err = e.Error.Message + "\r\n\r\n" + e.Error.StackTrace;
                // The inner exception's message and stack trace are appended when present.
                if (e.Error.InnerException != null) err += "\r\n[Inner]" + e.Error.InnerException.Message + "\r\n\r\n" + e.Error.InnerException.StackTrace;
                MessageBox.Show("Pobieranie zakończyło się błędem:\r\n" + err);
                if (MessageBox.Show("Czy ponownie rozpocząć pobieranie?", "Pytanie", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) {
                    RozpocznijPobieranie();
                } else {
                    System.Windows.Forms.Application.Exit();
                }
                
            } else {
                // Whether the installer is run, shown in its folder or neither, the application
                // then exits.
                if (MessageBox.Show("Pobrano instalator aplikacji. Czy uruchomić ?", "Pytanie", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) {
                    RozpocznijUruchamianie();
                    System.Windows.Forms.Application.Exit();
                } else {
                    if (MessageBox.Show("Instalator został zapisany w następującej lokalizacji:\r\n" + appDownloadFileName + "\r\n\r\nCzy pokazać ten plik w folderze?", "Pytanie", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) {
                        PokazWFolderze();
                        System.Windows.Forms.Application.Exit();
                    } else System.Windows.Forms.Application.Exit();

                    
                }

            }
        }

        

        void PokazWFolderze() {
            OpenFileLocalization(appDownloadFileName);
        }

        void RozpocznijUruchamianie() {
            try {
                // The path is passed to the shell, so the installer opens through its file
                // association; a failure is reported and the application still exits afterwards.
                Process.Start(appDownloadFileName);
            } catch (Exception ex) {
                MessageBox.Show("Nie udało się uruchomić instalatora:\r\n" + appDownloadFileName + "\r\n\r\n" + ex.Message);
            }
        }

        void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e) {
            progressBar1.Value = e.ProgressPercentage;                                         
        }

        private void buttonPrzerwij_Click(object sender, EventArgs e) {
            // Cancelling makes the completion handler run with Cancelled set, which reports the
            // interruption and exits.
            wc.CancelAsync();
        }

        /// <summary>
        /// Activated fires each time the form regains focus, so this flag limits Init to the first
        /// activation.
        /// </summary>
        bool firstAct = true;
        private void FormPobieranie_Activated(object sender, EventArgs e) {
            if (firstAct) {
                firstAct = false;
                Init();
            }
        }
    }
}
