using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using System.IO;
using System.Xml;
using SELTENIX.ERP.EDI.BO.Edi;
using SELTENIX.ERP.EDI.BO;
using System.Text;

namespace SELTENIX.ERP.EDI.Client.Commands
{
    /// <summary>
    /// Implementuje polecenia zwiazane z pobieraniem faktur uzytkownika.
    /// </summary>
    class PobierzFakturyCommands : IRegisteredCommandsProvider
    {
        /// <summary>
        /// Imports ECOD XML invoices. The flow is: pick files, freeze the UI, parse and import on
        /// the server, match all products, then refresh.
        /// </summary>
        [GinaCommand(RootKey = "Read")]
        public void cmdPobierzFakturyECOD(CommandExecutionContext cec)
        {
            OpenFileDialog ofd = DialogOps.CreateOpenFileDialog();
            ofd.Filter = "Pliki XML (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";
            ofd.Multiselect = true;
            ofd.RestoreDirectory = true;
            // The dialog result is ignored. Cancelling leaves FileNames empty, and that is what
            // the next check catches.
            ofd.ShowDialog();
            if (ofd.FileNames.Count() == 0)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }

            // The freeze is lifted in ExecuteCompleted, or on a read error below.
            Sync.Synchronize(() => Cops.Ui.Freeze(lkTrwaOdczytFaktur));

            //odczyt plikow na kliencie
            List<PlikInfo> pliki =
                new List<PlikInfo>();
            try
            {
                foreach (string filename in ofd.FileNames)
                {
                    XmlDocument xml = new XmlDocument();
                    // Load rejects badly formed XML, and the first bad file aborts the whole batch
                    // before anything is sent.
                    xml.Load(filename);
                    pliki.Add(
                        new PlikInfo()
                        {
                            SciezkaDoPliku = filename,
                            Contents = xml.InnerXml
                        }
                    );
                }
            }
            catch (Exception ex)
            {
                Cops.Ui.UnFreeze();
                cec.Finished(ex);
                return;
            }

            //BO WczytajDokumentyECOD parsuje zawartosc kazdego pliku, obiekt przetworzony jest
            //zwracany przez dataportal, jak i wyslywany na serwer, wyslany wraca po zakonczonym
            //processingu serwerowym. Jako, ze processing serwerowy musi zrobic import to nie ma
            //mowy, zeby istniala opcja robienia tego wszystkiego niezaleznie - na kliencie, na serwerze,
            //bo wyslanie obiektu paruje import z parsowaniem
            WczytajDokumentyECOD msg = new WczytajDokumentyECOD()
            {
                Pliki = pliki
            };

            // The whole file list travels in one data portal call, so parsing and importing happen
            // together on the server.
            var clientDataPortal = new DataPortal<WczytajDokumentyECOD>();
            clientDataPortal.ExecuteCompleted +=
                delegate (object o, DataPortalResult<WczytajDokumentyECOD> e)
                {
                    // Unfreeze runs first so every path below leaves the UI usable.
                    Cops.Ui.UnFreeze();

                    if (e.Error != null)
                    {
                        cec.Finished(e.Error);
                        return;
                    }

                    //klient wykonal import dokumentu zwracajac wypelniona paczke z wynikiem importu
                    if (!this.ObsluzBledy(e.Object.Pliki, cec))
                        return;

                    //wywolanie komendy kojarzenia wszystkiego wyswietlenie propozycji dodania 
                    //nowego towaru z kodem kreskowym niewykojarzonym
                    KojarzenieController.BeginSkojarzWszystko(Scope,
                        delegate (object o1, AsyncArgs e1)
                        {
                            // Refresh runs only after the command finishes, so the view shows the
                            // lines the matching step produced.
                            cec.BeginFinished(
                                delegate (object o2, AsyncArgs e2)
                                {
                                    Scope.Commands["Refresh"].Execute();
                                }
                            );

                        }
                    );
                };

            clientDataPortal.BeginExecute(msg);
        }

        /// <summary>
        /// The same flow as the ECOD import, but for EDI++ text files.
        /// </summary>
        [GinaCommand(RootKey = "Read")]
        public void cmdPobierzFakturyEPP(CommandExecutionContext cec)
        {
            OpenFileDialog ofd = DialogOps.CreateOpenFileDialog();
            ofd.Filter = "Pliki EDI++ (*.epp)|*.epp|Wszystkie pliki (*.*)|*.*";
            ofd.Multiselect = true;
            ofd.RestoreDirectory = true;
            ofd.ShowDialog();
            if (ofd.FileNames.Count() == 0)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }

            Sync.Synchronize(() => Cops.Ui.Freeze(lkTrwaOdczytFaktur));

            //odczyt plikow na kliencie
            List<PlikInfo> pliki =
                new List<PlikInfo>();
            try
            {
                foreach (string filename in ofd.FileNames)
                {                    
                    pliki.Add(
                        new PlikInfo()
                        {
                            SciezkaDoPliku = filename,
                            Contents = File.ReadAllText(filename, Encoding.GetEncoding(1250))
                        }
                    );
                }
            }
            catch (Exception ex)
            {
                Cops.Ui.UnFreeze();
                cec.Finished(ex);
                return;
            }

            //BO WczytajDokumentyEpp parsuje zawartosc kazdego pliku, obiekt przetworzony jest
            //zwracany przez dataportal, jak i wyslywany na serwer, wyslany wraca po zakonczonym
            //processingu serwerowym. Jako, ze processing serwerowy musi zrobic import to nie ma
            //mowy, zeby istniala opcja robienia tego wszystkiego niezaleznie - na kliencie, na serwerze,
            //bo wyslanie obiektu paruje import z parsowaniem
            WczytajDokumentyEpp msg = new WczytajDokumentyEpp()
            {
                Pliki = pliki
            };

            var clientDataPortal = new DataPortal<WczytajDokumentyEpp>();
            clientDataPortal.ExecuteCompleted +=
                delegate (object o, DataPortalResult<WczytajDokumentyEpp> e)
                {
                    Cops.Ui.UnFreeze();

                    if (e.Error != null)
                    {
                        cec.Finished(e.Error);
                        return;
                    }

                    //klient wykonal import dokumentu zwracajac wypelniona paczke z wynikiem importu
                    if (!this.ObsluzBledy(e.Object.Pliki, cec))
                        return;

                    //wywolanie komendy kojarzenia wszystkiego wyswietlenie propozycji dodania 
                    //nowego towaru z kodem kreskowym niewykojarzonym
                    KojarzenieController.BeginSkojarzWszystko(Scope,
                        delegate (object o1, AsyncArgs e1)
                        {
                            cec.BeginFinished(
                                delegate (object o2, AsyncArgs e2)
                                {
                                    Scope.Commands["Refresh"].Execute();
                                }
                            );

                        }
                    );
                };

            clientDataPortal.BeginExecute(msg);
        }

        /// <summary>
        /// Returns false on the first file with an error and finishes the command with it. Errors
        /// in later files are not reported. An empty list returns true.
        /// </summary>
        bool ObsluzBledy(List<PlikInfo> pliki, CommandExecutionContext cec)
        {
            foreach (var plik in pliki)
            {
                if (plik.Blad != null)
                {
                    cec.Finished(plik.Blad);
                    return false;
                }
            }

            return true;
        }

        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        /// <summary>
        /// These commands appear only in views of trade documents.
        /// </summary>
        public bool FitsScope(Scope scope)
        {
            return scope.EvalAs<MultipleBusinessViewScope>(examinedScope =>
                    examinedScope.ScopedType == typeof(ediDokumentHandlowy));
        }

        public Scope Scope { get; set; }

        public void AfterCommandsRegistered()
        {
        }

        public void Evaluate(CommandObject command)
        {
        }

        /// <summary>
        /// Shown while the UI is frozen during reading and import.
        /// </summary>
        public static LocalizationKey lkTrwaOdczytFaktur =
            new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.Infos,
                Key = @"TrwaOdczytFaktur",
                PL = @"Trwa odczyt faktur..."
            };
    }
}
