/*
 * Exports the records the user has checked to a file the user picks in a save dialog. The export
 * kind passed to the constructor selects the server task and the id column. Callers then set
 * CheckProvider, IdsZaznaczonych and DefaultFileName before calling EksportujDoPliku. Control
 * passes from the save dialog to a server check, then to an asynchronous XML API request, and then
 * to ZapiszDaneDoPliku, which writes the returned XML directly or through a converter. The
 * finished callback reports the export's completion, cancellation or error.
 */
using Csla;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Custom;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    internal class EksportZaznaczonychRekordowController
    {
        public ICheckProvider CheckProvider { get; set; }
        public List<Int64> IdsZaznaczonych { get; set; }
        public String DefaultFileName { get; set; }
        public String DataToExport { get; set; }
        public Type TypeDataToExport { get; set; }

        public String TaskName { get; private set; }
        public String IdColumnName { get; private set; }

        /// <summary>
        /// Only "ListaTowarow" and "ListaKontrahentow" set TaskName and IdColumnName. Any other
        /// value leaves both null, and they are later placed into the request XML.
        /// </summary>
        public EksportZaznaczonychRekordowController(String dataToExport)
        {
            DataToExport = dataToExport;
            if (DataToExport == "ListaTowarow")
            {
                TaskName = "GetProducts";
                IdColumnName = "IdTowaru";
            }
            if (DataToExport == "ListaKontrahentow")
            {
                TaskName = "GetCustomers";
                IdColumnName = "IdKontrahenta";
            }
        }

        /// <summary>
        /// The selected-id list is used here only for its count. The server finds the rows through
        /// the wspZaznaczony table, keyed by session. If nothing is checked or the dialog is
        /// cancelled, finished is called with AsyncArgs.Empty and no request is sent.
        /// </summary>
        public void EksportujDoPliku(String typPliku, AsyncHandler finished)
        {
            if (IdsZaznaczonych.Count == 0)
            {
                finished(this, AsyncArgs.Empty);
                return;
            }

            SaveFileDialog saveFileDialog1 = DialogOps.CreateSaveFileDialog();
            saveFileDialog1.Filter = "Pliki CSV (*.csv)|*.csv|Pliki tekstowe|*.txt|Wszystkie pliki (*.*)|*.*";
            saveFileDialog1.FileName = DefaultFileName;
            // These assignments replace the CSV filter, so FilterIndex 1 always offers the
            // requested format's extension first. Any typPliku other than "xml" or "xlsx" keeps
            // the CSV/text filter.
            if (typPliku == "xml")
                saveFileDialog1.Filter = "Pliki XML (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";
            if (typPliku == "xlsx")
                saveFileDialog1.Filter = "Pliki Excel (*.xlsx)|*.xlsx|Wszystkie pliki (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
            {
                finished(this, AsyncArgs.Empty);
                return;
            }
            
            // The session id serves twice: it is parsed into a Guid for RequestId, so it must be a
            // GUID string, and it limits the criteria. For example, with IdTowaru the criteria
            // becomes "IdTowaru in (select IdObiektu from wspZaznaczony where
            // IdSesji='<session>')".
            CheckProvider.BeginServerCheck((o, e) =>
                {
                    XmlDocument xml = new XmlDocument();
                    xml.LoadXml(String.Format(
                    @"<Request>
            <RequestId>{0}</RequestId>
            <TaskName>{1}</TaskName>
            <Version>1_0</Version>
            <SqlCriteria>{2}</SqlCriteria>
        </Request>", new Guid(e.Key.SessionId), TaskName,
                     String.Format("{0} in (select IdObiektu from wspZaznaczony where IdSesji='{1}')",
                        IdColumnName,
                        e.Key.SessionId
                        )));

                    ApiXmlCommand cmd = new ApiXmlCommand(xml, "get");
                    DataPortal<ApiXmlCommand> dp = new DataPortal<ApiXmlCommand>();
                    // This runs when the server answers. A portal error ends the export through
                    // finished, and no file is written.
                    dp.ExecuteCompleted += (o1, e1) =>
                        {
                            if (e1.Error != null)
                            {
                                finished(this, new AsyncArgs() { Error = e1.Error });
                                return;
                            }
                            

                            XmlDocument xxx = new XmlDocument();
                            // With no resolver, DTDs or external references in the server's output
                            // are not fetched while it is parsed.
                            xxx.XmlResolver = null;
                            xxx.LoadXml(e1.Object.OutputData);
                            if (xxx != null)
                            {
                                try
                                {
                            // If writing the file throws, the exception goes to finished and the
                            // result message box is skipped.
                            ZapiszDaneDoPliku(typPliku, saveFileDialog1, xxx);
                                }
                                catch (Exception ex)
                                {
                                    finished(this, new AsyncArgs() { Error = ex });
                                    return;
                                }
                            }

                            // wybór co dalej
                            MsgBoxResult ms = new MsgBox()
                            {
                                MessageText = lpEksportZakonczony.Localize(typPliku.ToUpper(), saveFileDialog1.FileName),
                                Buttons = MsgBoxButtons.YesNo,
                                CustomButtons = new List<ButtonCustomization>()
                                {
                                    new ButtonCustomization() { Button = DialogResult.No, Text = "OK"},
                                    new ButtonCustomization() { Button = DialogResult.Yes, Text = lkOtworzLokalizacjePliku.Localize()}
                                }
                            }.Show();

                            // Yes is the custom "open file location" button. Explorer's /select
                            // switch opens the folder with the saved file highlighted, and the
                            // quotes keep paths containing spaces intact.
                            if (ms == MsgBoxResult.Yes)
                            {
                                System.Diagnostics.Process p = new System.Diagnostics.Process();
                                p.StartInfo.FileName = "explorer.exe";
                                p.StartInfo.Arguments = @"/select,""" + saveFileDialog1.FileName + @"""";
                                p.Start();
                            }

                            finished(this, AsyncArgs.Empty);
                        };
                    dp.BeginExecute(cmd);

                });
        }

        /// <summary>
        /// The "xml" type saves the response unchanged. Other types look up a converter by export
        /// kind and file type. A converter implementing the file interface writes the file itself.
        /// A stream converter's output is copied into the file. If the converter implements neither
        /// interface, nothing is written and no error is raised.
        /// </summary>
        private void ZapiszDaneDoPliku(String typPliku, SaveFileDialog saveFileDialog1, XmlDocument xml)
        {
            if (typPliku == "xml")
            {
                xml.Save(saveFileDialog1.FileName);
                return;
            }

            IFileConverterProvider cp = Cops.ConverterProvider[DataToExport];
            IConverterToFileViaXmlApi c = cp.ConvertersTo[typPliku] as IConverterToFileViaXmlApi;
            if (c != null)
            {
                c.ConvertTo(xml, saveFileDialog1.FileName);
            }

            IConverterToStreamViaXmlApi i = cp.ConvertersTo[typPliku] as IConverterToStreamViaXmlApi;
            if (i != null)
            {
                // The StreamReader decodes the converter's stream with its default UTF-8
                // detection, and the text is re-encoded as windows-1250. Characters outside that
                // code page therefore do not survive unchanged.
                Encoding enc = Encoding.GetEncoding("windows-1250");
                using (StreamWriter sw = new StreamWriter(saveFileDialog1.FileName, false, enc))
                {
                    Stream s = i.ConvertTo(xml);
                    if (s != null)
                    {
                        // The stream is rewound so content the converter has just written is read
                        // from its start. A non-seekable stream is read from wherever it currently
                        // stands.
                        if (s.CanSeek)
                            s.Position = 0;
                        using (StreamReader sr = new StreamReader(s))
                            sw.Write(sr.ReadToEnd());
                    }
                }
            }
        }

        public static LocalizationKey lkOtworzLokalizacjePliku = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Window,
            Key = "OtworzLokalizacjePliku",
            PL = "Otwórz lokalizację pliku"
        };
        /// <summary>
        /// {0} receives the upper-cased file type, such as "CSV", and {1} receives the full path
        /// chosen in the dialog.
        /// </summary>
        public static LocalizationPattern lpEksportZakonczony = new LocalizationPattern("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.MsgBox,
            Pattern = "EksportZakonczony{0}LokalizacjaPliku{1}",
            PL = "Zakończono eksport towarów do pliku w formacie {0}.\r\nLokalizacja pliku: {1}"
        };
    }
}
