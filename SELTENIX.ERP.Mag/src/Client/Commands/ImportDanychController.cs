/*
 * Lets the user pick a CSV, text or XML file for the data type given to the constructor. It sends
 * the file's content to a server command through a CSLA DataPortal while a modal progress form is
 * shown. BeginImportuj shows the open dialog and chooses the XML path or the DataTable path from
 * typPliku. Both paths build a progress FormScope whose BeforeShow handler starts the asynchronous
 * execute. When the command completes, the form's Close command runs before the caller's finished
 * callback. On success, AfterImport writes the LogImport to a text file and shows a summary, from
 * which the user can open that file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using Csla;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Custom;


namespace SELTENIX.ERP.Mag.Client.Commands
{
    internal class ImportDanychController
    {
        /// <summary>
        /// Message used when the log holds at least one error; AfterImport fills {0} with the error
        /// count and {1} with the warning count.
        /// </summary>
        public static LocalizationPattern lpPodczasImportuWystapilyBledy = new LocalizationPattern("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Wy,
            Pattern = "PodczasImportuWystapilyBledy{0}{1}",
            PL = "Podczas importu danych z pliku wystąpiły błędy. Nie wszystkie rekordy zostały zaimportowane\r\n\r\nLiczba błędów: {0}\r\nLiczba ostrzeżeń: {1}",
        };
        /// <summary>
        /// Message used only when there are no errors but at least one warning; {0} is the warning
        /// count.
        /// </summary>
        public static LocalizationPattern lpPodczasImportuWystapilyOstrzezenia = new LocalizationPattern("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Wy,
            Pattern = "PodczasImportuWystapilyOstrzezenia{0}",
            PL = "Podczas importu danych z pliku wystąpiły ostrzeżenia.\r\n\r\nLiczba ostrzeżeń: {0}",
        };
        /// <summary>
        /// Default summary text, kept when the log has neither errors nor warnings.
        /// </summary>
        public static LocalizationKey lkImportDanychZplikuZakonczylSiePowodzeniem = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Ko,
            Key = "ImportDanychZplikuZakonczylSiePowodzeniem",
            PL = "Import danych z pliku zakończył się powodzeniem",
        };
        public static LocalizationKey lkPokazRaportBledow = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Wy,
            Key = "PokazRaportBledow",
            PL = "Pokaż raport z błędami",
        };
        /// <summary>
        /// Label of the extra Cancel button in the summary box; picking it opens the written log
        /// file.
        /// </summary>
        public static LocalizationKey lkPokazRaportZImportu = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Ko,
            Key = "PokazRaportZImportu",
            PL = "Pokaż raport z przebiegu importu",
        };

        /// <summary>
        /// File name proposed in the open dialog, chosen once by the constructor from DataType.
        /// </summary>
        private string _defaultFileName;

        #region fields/properties
        public Type DataType { get; set; }
        public string TaskName { get; private set; } 
        #endregion

        /// <summary>
        /// Maps the data type to the proposed file name: towTowar gives "Towary", konKontrahent
        /// gives "Kontrahenci", and any other type keeps "Lista".
        /// </summary>
        public ImportDanychController(Type dataType)
        {
            DataType = dataType;
            _defaultFileName="Lista";
            if (DataType==typeof(towTowar))
            {
                _defaultFileName = "Towary";
            }
            if (DataType == typeof(konKontrahent))
            {
                _defaultFileName = "Kontrahenci";
            }

        }

        #region public

        /// <summary>
        /// Cancelling the dialog calls finished with AsyncArgs.Empty and imports nothing. Otherwise
        /// exactly one Begin method runs, and it later calls finished with either an Error or the
        /// resulting log as Key.
        /// </summary>
        public void BeginImportuj(string typPliku,SELTENIX.Core.Client.Interfaces.Scope scope, AsyncHandler<LogImport> finished)
        {
            // odczytaj nazwe pliku z katalogu
            OpenFileDialog fileChooser = DialogOps.CreateOpenFileDialog();
            fileChooser.Filter = "Pliki CSV (*.csv)|*.csv|Pliki tekstowe|*.txt|Wszystkie pliki (*.*)|*.*";
            fileChooser.FileName = _defaultFileName;
            fileChooser.FilterIndex = 1;
            // The CSV filter is replaced after FilterIndex was set, so for XML index 1 selects the
            // XML entry.
            if (typPliku == "xml") fileChooser.Filter = "Pliki XML (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";
            fileChooser.RestoreDirectory = true;

            if (fileChooser.ShowDialog() != DialogResult.OK)
            {
                finished(this,AsyncArgs<LogImport>.Empty);
                return;
            }

            // Only the exact value "xml" takes the XML path; every other typPliku, "txt" included,
            // goes to the DataTable path.
            if (typPliku =="xml")
            {
                BeginImportujXml(typPliku,fileChooser.FileName,DataType,scope, finished);
            }
            else
            {
                BeginImportujDataTable(typPliku,fileChooser.FileName, scope, finished);
            }

        }

        private void BeginImportujDataTable(string typPliku, string filename,SELTENIX.Core.Client.Interfaces.Scope scope, AsyncHandler<LogImport> finished)
        {
            // The converter factory is looked up by DataType, so the dictionary must hold an entry
            // for the constructor's type.
            IConverterProviderFactory downloadFactory = Cops.ConverterProviderFactories[DataType];
            var downloadProvider =downloadFactory.Create();
            DataTable inputDataTable = null    ;

            if (typPliku=="csv")
            {
                var csvProvider = downloadProvider as IDataConverterFromCsvFileToDataTable;
                inputDataTable = csvProvider.Convert(filename);
            }

            // The same guid goes into the Podstep placed in the form's "DS" element and into the
            // command, so the progress form and the server command refer to one task id.
            var guidZadania =Guid.NewGuid();

            // tworzac Scope musimy zasilic DS Podstepem
            var fscope = new FormScope(scope, "ProgressServerForm");
            var ds = new SELTENIX.Core.Interfaces.Podstep() { IdZadania = guidZadania };
            fscope.Elements["DS"] = ds;
            // The progress form is shown as a fixed modal target.
            fscope.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Fixed;

            var cmd = new BO.ImportujDataTable() {InputDataTable = inputDataTable, GuidZadania = guidZadania};
            var dp= new DataPortal<BO.ImportujDataTable>();

            // The Close command runs first, and the result is reported only in its callback. This
            // closes the progress form before AfterImport shows its message box. On an error,
            // AfterImport is skipped and only the Error is passed on.
            dp.ExecuteCompleted += (o, e) =>
            {
                fscope.Commands["Close"].Execute((o2, e2) =>
                {
                    if (e.Error != null)
                    {
                        // wyslij informacje o bledzie
                        finished.Invoke(this, new AsyncArgs<LogImport>() { Error = e.Error });
                    }
                    else
                    {
                        AfterImport(e.Object.Log,typPliku,filename);
                        finished.Invoke(this, new AsyncArgs<LogImport>() { Key = e.Object.Log });
                    }
                });
            };

            // Execution is wrapped so it starts from BeforeShow, when the progress form appears,
            // not while the scope is being set up.
            Action todo = () =>
            {
                dp.BeginExecute(cmd);
            };
            fscope.AddHandler(ViewScopeEvent.BeforeShow, (o, e) =>
            {
                // startuj wysyle w momencie pokazywania okienka progresu
                // tylko ze my robimy to modalnie wiec moze byc palka
                todo();
            });

            // Shows the progress form; its BeforeShow handler then starts the command.
            fscope.BeginRun();
        }

 
        /// <summary>
        /// Same flow as the DataTable path, but the whole file is sent as an XML string along with
        /// typDanych, and "MozeDokowac" is set to true.
        /// </summary>
        private void BeginImportujXml(string typPliku, string filename, Type typDanych, SELTENIX.Core.Client.Interfaces.Scope scope,AsyncHandler<LogImport> finished)
        {
            XmlDocument inputXmlString = new XmlDocument();
            // A missing or malformed file throws here, before any progress form exists, so
            // finished is not called and the exception reaches the caller of BeginImportuj.
            inputXmlString.Load(filename);

            var guidZadania = Guid.NewGuid();

            // tworzac Scope musimy zasilic DS Podstepem
            var fscope = new FormScope(scope, "ProgressServerForm");
            var ds = new SELTENIX.Core.Interfaces.Podstep() { IdZadania = guidZadania };
            fscope.Elements["DS"] = ds;
            fscope.Elements["MozeDokowac"] = true;
            fscope.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Fixed;

            // InnerXml serializes the loaded document back to a string for the command.
            var cmd = new ImportujDaneXml() { InputXmlString = inputXmlString.InnerXml, GuidZadania=guidZadania,TypDanych=typDanych };
            var dp = new DataPortal<ImportujDaneXml>();

            dp.ExecuteCompleted += (o, e) =>
            {
                fscope.Commands["Close"].Execute((o2, e2) =>
                {
                    if (e.Error != null)
                    {
                        // wyslij informacje o bledzie
                        finished.Invoke(this, new AsyncArgs<LogImport>() { Error = e.Error });
                    }
                    else
                    {
                        AfterImport(e.Object.Log, typPliku, filename);
                        finished.Invoke(this, new AsyncArgs<LogImport>() { Key = e.Object.Log });
                    }
                });
            };

            Action todo = () =>
            {
                dp.BeginExecute(cmd);
            };
            fscope.AddHandler(ViewScopeEvent.BeforeShow, (o, e) =>
            {
                // startuj wysyle w momencie pokazywania okienka progresu
                // tylko ze my robimy to modalnie wiec moze byc palka
                todo();
            });

            fscope.BeginRun();

        }

        /// <summary>
        /// Counts Err and Warn entries, writes the log to a flat file, then picks the message, with
        /// errors taking precedence. For example, 2 errors and 5 warnings give the error pattern
        /// with 2 and 5 and an Error box. 0 errors and 3 warnings give the warning pattern with 3.
        /// 0 and 0 give the success text.
        /// </summary>
        private void AfterImport(LogImport log, string typPliku, string filename)
        {
            // metoda wywolywana w celu pokazania komunikatu o tym, czy wystapily jakies ostrezenia lub bledy
            int countError = log.GetQtyOfSpecificLevel(LogLevelEnum.Err);
            int countWarning = log.GetQtyOfSpecificLevel(LogLevelEnum.Warn);

            // The file type and path are stored on the log before its flat file name and contents
            // are generated.
            log.ImportFileExt = typPliku;
            log.ImportFileName = filename;
            string logFlatFileName = log.GenerateLogFlatFileName();
            // WriteAllText replaces any existing file at that path. An I/O exception here leaves
            // the Close callback before finished is invoked.
            System.IO.File.WriteAllText(logFlatFileName, log.GenerateLogFlatFileContens());


            string txt = lkImportDanychZplikuZakonczylSiePowodzeniem.Localize();
            var mbt = MsgBoxType.Information;
            // jesli sa bledy to go pokazuj pierwszego
            if (countError > 0)
            {
                txt = lpPodczasImportuWystapilyBledy.Localize(countError, countWarning);
                mbt = MsgBoxType.Error;
            }
            else
            {
                // nie ma bledow ale moze bys ostrzezenia .. to pokaz tylko informacje o ostrzezeniach
                if (countWarning > 0)
                {
                    txt = lpPodczasImportuWystapilyOstrzezenia.Localize(countWarning);
                    mbt = MsgBoxType.Warning;
                }
            }


            // There is one OK button plus a custom button mapped to DialogResult.Cancel and
            // labelled lkPokazRaportZImportu. A Cancel result therefore means "show the report",
            // not "abort".
            var res=new MsgBox()
                    {
                        BoxType= mbt,
                        MessageText = txt,
                        Buttons = MsgBoxButtons.Ok,
                        CustomButtons = new System.Collections.Generic.List<ButtonCustomization>() 
                        { new ButtonCustomization() 
                        { Button = DialogResult.Cancel, Text = lkPokazRaportZImportu.Localize() } },
                    }.Show();

            if (res== MsgBoxResult.Cancel)
            {
                // Opens the log file with the application the shell associates with it.
                System.Diagnostics.Process.Start(logFlatFileName);
            }
            


        }
        #endregion


    }
}
