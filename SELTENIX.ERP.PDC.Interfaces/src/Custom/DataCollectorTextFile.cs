/*
 * Exchanges data with a collector through text files in a working folder, optionally running
 * external programs to move the files. DownloadData runs the download program and waits for it. It
 * then reads the non-empty lines of the download file and splits each line according to
 * DataStructureToDownload, letting the field provider registered for each field name fill a
 * SourceRow. UploadData works the other way: each row becomes one line built from
 * DataStructureToUpload, the text overwrites the upload file, and then the upload program is run
 * and awaited. The working folder is Folder when it exists, otherwise a default folder derived
 * from Key.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.PDC.Interfaces.Custom
{
    [Serializable]
    public class DataCollectorTextFile : IDataCollectorTextFile
    {
        #region IDataCollector Members

        public string Name { get; set; }

        public string Key { get; set; }

        public string Folder { get; set; }

        public DataStructure DataStructureToDownload { get; set; }

        public DataStructure DataStructureToUpload { get; set; }

        public string FileNameToDownload { get; set; }

        public string FileNameToUpload { get; set; }

        public ExecProgramConfig ProgramToUpload { get; set; }

        public ExecProgramConfig ProgramToDownload { get; set; }

        public int DownloadedFileEncoding { get; set; }

        public int UploadedFileEncoding { get; set; }

        public DataCollTextFileCommunicationConfig ComunicationConfig { get; set; }

        /// <summary>
        /// Error message for a missing download program; {0} receives the full program path.
        /// </summary>
        public static LocalizationPattern lpNieZnalezionoProgramuDoPobieraniaDanychZKolektora = new LocalizationPattern("SELTENIX.ERP.PDC")
        {
            PurposeEnum = LocalizationPurposeEnum.MessageError,
            Pattern = "NieZnalezionoProgramuDoPobieraniaDanychZKolektora{0}",
            PL = "Nie znaleziono programu do pobierania danych z kolektora.\r\n{0}"
        };

        public IEnumerable<SourceDocument> DownloadData()
        {
            List<SourceDocument> result = new List<SourceDocument>();

            List<SourceRow> resultRows = new List<SourceRow>();

            DownloadFileFromCollector();

            IEnumerable<string> lines = ReadDataFromFile();
            // When the file has no non-empty lines, the result stays empty, so no document is
            // returned at all rather than a document with no rows.
            if (lines.Count() != 0)
            {
                // Przygotuj SourceDocument
                resultRows = PrepareDownloadedData(lines);
                // All rows of the file go into one document; its number and terminal name are not
                // set, and its date is the time the document was constructed.
                result.Add(new SourceDocument() { Rows = resultRows });
            }

            return result;
        }

        public void UploadData(IEnumerable<SourceRow> data)
        {
            // Przygotuj plik do wysłania
            string textToUpload = PrepareDataToUpload(data);

            // Zapisz plik wymiany
            WriteDataToFile(textToUpload);

            // Uruchom program do wysłania danych do kolektora
            UploadToCollector();
        }

        #region Private Functions

        /// <summary>
        /// Przygotuj SourceRow na podstawie pobranych danych z pliku do pobierania
        /// </summary>
        /// <param name="lines"></param>
        /// <returns></returns>
        private List<SourceRow> PrepareDownloadedData(IEnumerable<string> lines)
        {
            List<SourceRow> result = new List<SourceRow>();
            char fieldSeparator = this.DataStructureToDownload.FieldSeparator;
            foreach (string line in lines)
            {
                int idxPos = 0;
                SourceRow row = new SourceRow();
                result.Add(row);

                foreach (FieldConfiguration field in this.DataStructureToDownload.FieldsConfiguration)
                {
                    string strField = "";
                    // Fields are read left to right from a shared position, and the alignment
                    // decides how far each field moves it. An alignment other than None, Left or
                    // Right gives an empty value and leaves the position where it was.
                    switch (field.Alignment)
                    {
                        case FieldAlignmentEnum.None:
                            strField = "";
                            // Delimited field: collects characters up to the separator or the end
                            // of the line. For "123;4" with two None fields, the first field reads
                            // "123" and stops at index 3, the skip below moves to 4, and the
                            // second field reads "4".
                            while ((idxPos < line.Length) && (line[idxPos] != fieldSeparator) && (line[idxPos] != '\n'))
                            {
                                strField += line[idxPos];
                                idxPos++;
                            }
                            // Steps over the separator that ended the field; past the end of the
                            // line this only moves the position further, so any later delimited
                            // fields read as empty.
                            idxPos++;
                            break;
                        case FieldAlignmentEnum.Left:
                        case FieldAlignmentEnum.Right:
                            // Fixed-width field: takes exactly Size characters, padding included.
                            // Substring throws ArgumentOutOfRangeException when the line is
                            // shorter than the position plus Size.
                            strField = line.Substring(idxPos, field.Size);
                            idxPos += field.Size;
                            break;
                    }
                    // Przypisz wartość w SourceRow
                    IDataCollectorFieldProvider fieldProvider = Registry.DataCollFieldProvider[field.FieldName];

                    // The provider converts the raw text and stores it in the row; which property
                    // it sets depends on the provider registered under FieldName.
                    fieldProvider.AssignValue(row, strField);
                }
            }
            return result;
        }

        private void DownloadFileFromCollector()
        {
            // Jeżeli nie ma programu do pobierania to wyjdź
            if (string.IsNullOrEmpty(this.ProgramToDownload.ExecProgramPath))
                return;

            string argumentText = this.ProgramToDownload.FormatArguments(this.ComunicationConfig);

            // A relative ExecProgramPath is resolved against the working folder; Path.Combine
            // returns the path unchanged when it is already rooted.
            string fullProgramPath = Path.Combine(GetDataCollectorWorkingDirectory(), this.ProgramToDownload.ExecProgramPath);
            if (!File.Exists(fullProgramPath))
                throw new FileNotFoundException(lpNieZnalezionoProgramuDoPobieraniaDanychZKolektora.Localize(fullProgramPath), fullProgramPath);

            // Przygotuj ProcessInfo
            var processInfo = new ProcessStartInfo();
            processInfo.FileName = fullProgramPath;
            processInfo.Arguments = argumentText;
            // The program runs in its own folder, and WaitForExit blocks until it ends, so the
            // download file is complete before ReadDataFromFile opens it.
            processInfo.WorkingDirectory = Path.GetDirectoryName(fullProgramPath);

            // Uruchom
            Process process = Process.Start(processInfo);
            process.WaitForExit();
        }

        private void UploadToCollector()
        {
            // Jeżeli nie ma programu do wysyłki to wyjdź
            if (string.IsNullOrEmpty(this.ProgramToUpload.ExecProgramPath))
                return;

            string argumentText = this.ProgramToUpload.FormatArguments(this.ComunicationConfig);

            // UploadData calls this only after WriteDataToFile, so the program finds the finished
            // upload file in the same working folder.
            string fullProgramPath = Path.Combine(GetDataCollectorWorkingDirectory(), this.ProgramToUpload.ExecProgramPath);
            if (!File.Exists(fullProgramPath))
                throw new FileNotFoundException("Nie znaleziono programu do pobierania danych z kolektora", fullProgramPath);

            // Przygotuj ProcessInfo
            var processInfo = new ProcessStartInfo();
            processInfo.FileName = fullProgramPath;
            processInfo.Arguments = argumentText;
            processInfo.WorkingDirectory = Path.GetDirectoryName(fullProgramPath);

            // Uruchom
            Process process = Process.Start(processInfo);
            process.WaitForExit();
        }

        /// <summary>
        /// Zapisz text do pliku do wysłania
        /// </summary>
        /// <param name="text"></param>
        private void WriteDataToFile(string text)
        {
            // Ustal ścieżkę do pliku do wysyłki
            string fullPath = GetDataCollectorWorkingDirectory();
            fullPath = Path.Combine(fullPath, this.FileNameToUpload);
            // The second argument is false, so an existing upload file is overwritten;
            // UploadedFileEncoding is a code page number passed to Encoding.GetEncoding.
            using (var writer = new StreamWriter(fullPath, false, Encoding.GetEncoding(this.UploadedFileEncoding)))
            {
                writer.Write(text);
            }
        }

        /// <summary>
        /// Ustaw ścieżkę do folderu kontrolera danych
        /// </summary>
        /// <returns></returns>
        private string GetDataCollectorWorkingDirectory()
        {
            // When Folder does not exist, this falls back to
            // CommonApplicationData\SELTENIX\PDC\<Key>. The fallback folder is neither checked nor
            // created here.
            string result = this.Folder;

            // Jeżeli podany folder nie istnieje to zastosuj domyślny folder
            if (!Directory.Exists(result))
            {
                string programData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                result = Path.Combine(programData + "\\SELTENIX\\PDC", this.Key);
            }
            return result;
        }

        /// <summary>
        /// Pobiera linie z pliku
        /// </summary>
        /// <returns></returns>
        private IEnumerable<string> ReadDataFromFile()
        {
            List<string> result = new List<string>();
            // Określ ścieżkę do plików wymiany danych
            string downloadFile = this.GetDataCollectorWorkingDirectory();
            downloadFile = Path.Combine(downloadFile, this.FileNameToDownload);
            // DownloadedFileEncoding is read as a code page number; a missing download file makes
            // the StreamReader constructor throw FileNotFoundException.
            using (var reader = new StreamReader(downloadFile, Encoding.GetEncoding(this.DownloadedFileEncoding)))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Blank lines are dropped here, so they never become empty SourceRows.
                    if (!String.IsNullOrEmpty(line))
                        result.Add(line);
                }
            }
            return result;
        }

        private string PrepareDataToUpload(IEnumerable<SourceRow> data)
        {
            // Ustaw odpowiednie kultury dla CultureInfo
            // Stworz tekst do eksportu
            var cultureInfo = new System.Globalization.CultureInfo("en-US");
            StringBuilder sb = new StringBuilder();
            foreach (SourceRow row in data)
            {
                // Each row becomes exactly one line. With no rows the text is empty, and it is
                // still written to the file and uploaded.
                AppendLine(sb, row);
            }
            return sb.ToString();
        }

        private void AppendLine(StringBuilder sb, SourceRow field)
        {
            var cultureInfo = new System.Globalization.CultureInfo("en-US");

            int idxPos = 0;
            foreach (FieldConfiguration fieldCfg in this.DataStructureToUpload.FieldsConfiguration)
            {
                // idxPos counts every configured field, skipped ones included, so the separator
                // test compares against the full list. With fields A, B and C where B has no
                // provider, the line is "a;c"; if C had no provider instead, the line would end
                // "a;b;".
                idxPos++;

                // A field name without a registered provider adds neither a value nor a separator.
                if (!Registry.DataCollFieldProvider.ContainsKey(fieldCfg.FieldName))
                    continue;

                // Nazwa pola jest zdefiniowany w konfiguracji, pobierz odpowiednią klasę
                IDataCollectorFieldProvider fieldProvider = Registry.DataCollFieldProvider[fieldCfg.FieldName];

                // Uzyskaj sformatowane pole
                string strField = fieldProvider.FormatField(fieldCfg, this.DataStructureToUpload, field);

                // Przytnij rozmiar, jeżeli za długi
                if (strField.Length > fieldCfg.Size)
                {
                    // Values longer than Size are cut from the right, so Size 5 turns "ABCDEFG"
                    // into "ABCDE"; shorter values are not padded here.
                    strField = strField.Substring(0, fieldCfg.Size);
                }

                // Dodaj wartość określonego pola do tekstu do wysłania
                sb.Append(strField);
                // Jeżeli nie jest ostatni to wstaw separator
                if (idxPos < this.DataStructureToUpload.FieldsConfiguration.Count())
                {
                    sb.Append(this.DataStructureToUpload.FieldSeparator);
                }
            }
            // Every row ends with Environment.NewLine, the last one included.
            sb.AppendLine();
        }

        #endregion

        #endregion
    }
}
