/*
 * Exports the selected records of one entity type to a file the user chooses. The constructor maps
 * the entity type to a default file name. BeginEksportujDoPliku asks for the target path and sends
 * the selected ids to the server in an EksportujDaneDoXml command through the CSLA data portal.
 * Its completion handler writes the returned XML either as XML or through a CSV converter. The UI
 * is frozen while the server call runs and is unfrozen before finished is invoked after a server
 * or write error or a successful write. IdsZaznaczonych must be set before export starts.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Csla;
using Csla.Serialization;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Custom;
using System.Windows.Forms;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class EksportDanychController
    {
        public static LocalizationKey lkTrwaEksportDanychDoPliku = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum       = LocalizationPurposeEnum.OtherMessage,
            Key               = "TrwaEksportDanychDoPliku",
            PL                = "Trwa eksport danych do pliku ..."
        };

        public static LocalizationKey lkOtworzLokalizacjePliku = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Misc,
            Key = "OtworzLokalizacjePliku",
            PL = "Otwórz lokalizację pliku"
        };

        /// <summary>
        /// Takes the uppercased file type and the full saved path, for example "CSV" and the chosen
        /// file name.
        /// </summary>
        public static LocalizationPattern lpEksportZakonczony = new LocalizationPattern("SELTENIX.ERP.Mag")
        {
            PurposeEnum       = LocalizationPurposeEnum.OtherMessage,
            Pattern           = "EksportZakonczony{0}LokalizacjaPliku{1}",
            PL                = "Zakończono eksport towarów do pliku w formacie {0}.\r\nLokalizacja pliku: {1}"
        };

        /// <summary>
        /// Stays null for a type the constructor does not list, which leaves the save dialog
        /// without a suggested name.
        /// </summary>
        private string _defaultFileName;

        public List<long> IdsZaznaczonych { get; set; }

        public Type TypeDataToExport { get; set; }

        public string IdColumnName { get; private set; }

        public EksportDanychController(Type dataToExport)
        {
            TypeDataToExport = dataToExport;
            if (dataToExport == typeof(towTowar))
            {
                _defaultFileName = "towary";
            }
            else if (dataToExport == typeof(konKontrahent))
            {
                _defaultFileName = "kontrahenci";
            }
            else if (dataToExport == typeof(hanDokumentHandlowy))
            {
                _defaultFileName = "dokumenty_handlowe";
            }
            else if (dataToExport == typeof(magDokumentMagazynowy))
            {
                _defaultFileName = "dokumenty_magazynowe";
            }
            else if (dataToExport == typeof(hanDokumentFinansowy))
            {
                _defaultFileName = "dokumenty_finansowe";
            }
            else if (dataToExport == typeof(hanZamowienie))
            {
                _defaultFileName = "zamowienia";
            }
        }

        public void BeginEksportujDoPliku(string typPliku, AsyncHandler finished)
        {
            // When nothing is selected, the caller is told the operation finished without error
            // and no dialog is shown. A null list throws here.
            if(IdsZaznaczonych.Count == 0)
            {
                finished.Invoke(this, AsyncArgs.Empty);
                return; 
            }
            SaveFileDialog saveFileDialog1 = DialogOps.CreateSaveFileDialog();
            // The CSV filter is the default and is replaced for xml and xlsx. FilterIndex 1 then
            // selects the first entry of whichever filter applies.
            saveFileDialog1.Filter = "Pliki CSV (*.csv)|*.csv|Pliki tekstowe|*.txt|Wszystkie pliki (*.*)|*.*";
            saveFileDialog1.FileName = _defaultFileName;
            if (typPliku == "xml")
                saveFileDialog1.Filter = "Pliki XML (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";
            if (typPliku == "xlsx")
                saveFileDialog1.Filter = "Pliki Excel (*.xlsx)|*.xlsx|Wszystkie pliki (*.*)|*.*";

            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;

            // Cancelling the dialog also completes without error.
            if (saveFileDialog1.ShowDialog()!=DialogResult.OK)
            {
                finished.Invoke(this, AsyncArgs.Empty);
                return;
            }

            // Ids are sent as strings and assigned to the one list property that matches the
            // exported type. For any other type, no list is filled.
            List<string> idsZaznaczonychStr = IdsZaznaczonych.ConvertAll<string>(o=>o.ToString());
            var eksportujDaneDoXml = new EksportujDaneDoXml();
            if (TypeDataToExport == typeof (konKontrahent))
                eksportujDaneDoXml.ListaIdKontrahentow = idsZaznaczonychStr;
            else if (TypeDataToExport == typeof (towTowar))
                eksportujDaneDoXml.ListaIdTowarow = idsZaznaczonychStr;
            else if (TypeDataToExport == typeof (hanDokumentHandlowy))
                eksportujDaneDoXml.ListaIdDokumentowHandlowych = idsZaznaczonychStr;
            else if (TypeDataToExport == typeof (magDokumentMagazynowy))
                eksportujDaneDoXml.ListaIdDokumentowMagazynowych = idsZaznaczonychStr;
            else if (TypeDataToExport == typeof (hanDokumentFinansowy))
                eksportujDaneDoXml.ListaIdDokumentowFinansowych = idsZaznaczonychStr;
            else if (TypeDataToExport == typeof (hanZamowienie)) eksportujDaneDoXml.ListaIdZamowien = idsZaznaczonychStr;

            var cmd = new DataPortal<EksportujDaneDoXml>();

            // The handler is attached before BeginExecute so the completion is not missed.
            cmd.ExecuteCompleted += (o1, e1) =>
                {
                    if (e1.Error != null)
                    {
                        // Unfreeze comes before finished on this path and on the others, so the
                        // caller gets back a responsive UI.
                        Cops.Ui.UnFreeze();
                        finished.Invoke(this, new AsyncArgs() { Error = e1.Error });
                        return;
                    }

                    XmlDocument xml = new XmlDocument();
                    xml.LoadXml(e1.Object.OutputXml);

                    try
                    {
                        ZapiszDaneDoPliku(typPliku, saveFileDialog1, xml);
                    }
                    catch(Exception ex)
                    {
                        Cops.Ui.UnFreeze();
                        finished.Invoke(this, new AsyncArgs() { Error = ex });
                        return;
                    }

                    Cops.Ui.UnFreeze();

                    // The custom buttons relabel the results: No shows as OK and Yes as the
                    // open-location button, so only a Yes result opens the folder.
                    var msgBoxResult = new MsgBox { MessageText = lpEksportZakonczony.Localize(new object[] { typPliku.ToUpper(), saveFileDialog1.FileName }),
                        Buttons = MsgBoxButtons.OKCancel,
                        CustomButtons = new List<ButtonCustomization>
                        {
                            new ButtonCustomization { Button = DialogResult.No, Text = "OK" },
                            new ButtonCustomization {Button = DialogResult.Yes, Text = lkOtworzLokalizacjePliku.Localize()}
                        }}.Show();

                    if (msgBoxResult == MsgBoxResult.Yes)
                    {
                        string directoryPath = System.IO.Path.GetDirectoryName(saveFileDialog1.FileName);
                        // Explorer's /select switch opens the folder with the saved file
                        // highlighted. The path is quoted so that spaces in it do not split the
                        // argument.
                        System.Diagnostics.Process.Start("explorer.exe", "/select,\"" + saveFileDialog1.FileName + "\"");
                    }

                    finished.Invoke(this, AsyncArgs.Empty);
                };

            cmd.BeginExecute(eksportujDaneDoXml);
            // Freeze is called after BeginExecute and is undone by the completion handler.
            Cops.Ui.Freeze(lkTrwaEksportDanychDoPliku);

        }

        /// <summary>
        /// For xml, the server XML is saved as it is. Otherwise a converter factory is looked up by
        /// exported type, and for csv the converter's CSV interface writes the file.
        /// </summary>
        private void ZapiszDaneDoPliku(string typPliku, SaveFileDialog saveFileDialog1, XmlDocument xml)
        {
            if (typPliku == "xml")
            {
                xml.Save(saveFileDialog1.FileName);
            }
            else
            {
                var fileFormatWriter = Cops.ConverterProviderFactories[TypeDataToExport];
                var converter = fileFormatWriter.Create();
                if (typPliku == "csv")
                {
                    // The as cast yields null if the converter does not implement the CSV
                    // interface, and the next call then throws. The caller catches that exception
                    // and reports it to finished.
                    var converterCsv = converter as IDataConverterFromXmlToCsvFile;
                    converterCsv.Convert(xml, saveFileDialog1.FileName);
                }
            }
        }
    }
}
