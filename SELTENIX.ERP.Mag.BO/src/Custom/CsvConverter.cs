using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// The plainest file format the import and export callers allow: CSV in windows-1250 (as the
    /// export writes its files), fields separated by ';', quoted with '"' when they hold a
    /// separator, a quote or a line break. The first row names the columns: the simple child
    /// elements of the XML records (e.g. Towar: Indeks, Nazwa, ...), in order of first appearance;
    /// each further row is one record. Read back, a file gives
    /// &lt;listElement&gt;&lt;recordElement&gt;&lt;Column&gt;value...&lt;/recordElement&gt;...&lt;/listElement&gt;.
    /// </summary>
    public class CsvConverter : IConverterToStreamViaXmlApi, IConverterFromFileViaXmlApi, IConverterFileValidation,
        IDataConverterFromCsvFileToDataTable, IDataConverterFromXmlToCsvFile
    {
        const char Separator = ';';
        static readonly Encoding FileEncoding = Encoding.GetEncoding(1250);

        readonly string listElement;
        readonly string recordElement;

        public CsvConverter(string listElement, string recordElement)
        {
            this.listElement = listElement;
            this.recordElement = recordElement;
        }

        public Stream ConvertTo(XmlDocument xml)
        {
            var stream = new MemoryStream();
            var writer = new StreamWriter(stream, new UTF8Encoding(false));
            Write(xml, writer);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }

        public void Convert(XmlDocument xml, string fileName)
        {
            using (var writer = new StreamWriter(fileName, false, FileEncoding))
                Write(xml, writer);
        }

        public XmlDocument ConvertFrom(string fileName)
        {
            var rows = Read(fileName);
            var doc = new XmlDocument();
            var list = doc.AppendChild(doc.CreateElement(listElement));
            foreach (var row in rows.Skip(1))
            {
                var record = list.AppendChild(doc.CreateElement(recordElement));
                for (int i = 0; i < rows[0].Count && i < row.Count; i++)
                    record.AppendChild(doc.CreateElement(rows[0][i])).InnerText = row[i];
            }
            return doc;
        }

        public DataTable Convert(string fileName)
        {
            var rows = Read(fileName);
            var table = new DataTable(recordElement);
            foreach (var name in rows[0])
                table.Columns.Add(name, typeof(string));
            foreach (var row in rows.Skip(1))
                table.Rows.Add(row.Take(rows[0].Count).Cast<object>().ToArray());
            return table;
        }

        /// <summary>
        /// A file is valid when its first row names every column, each once.
        /// </summary>
        public void ValidateFile(string fileName)
        {
            var header = Read(fileName)[0];
            if (header.Count == 0 || header.Any(h => h.Trim().Length == 0) || header.Distinct().Count() != header.Count)
                throw new InvalidDataException("Pierwszy wiersz pliku CSV musi zawierać nazwy kolumn: " + fileName);
        }

        void Write(XmlDocument xml, TextWriter writer)
        {
            var records = xml.GetElementsByTagName(recordElement).Cast<XmlElement>().ToList();
            var columns = new List<string>();
            foreach (var record in records)
                foreach (var field in record.ChildNodes.OfType<XmlElement>())
                    if (!field.ChildNodes.OfType<XmlElement>().Any() && !columns.Contains(field.Name))
                        columns.Add(field.Name);
            writer.WriteLine(string.Join(Separator.ToString(), columns.Select(Quote)));
            foreach (var record in records)
                writer.WriteLine(string.Join(Separator.ToString(), columns.Select(c =>
                {
                    var field = record[c];
                    return Quote(field == null ? "" : field.InnerText);
                })));
        }

        static string Quote(string value)
        {
            if (value.IndexOfAny(new[] { Separator, '"', '\r', '\n' }) < 0)
                return value;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// The file's rows and fields; an empty file gives one empty header row.
        /// </summary>
        static List<List<string>> Read(string fileName)
        {
            var text = File.ReadAllText(fileName, FileEncoding);
            var rows = new List<List<string>>();
            var row = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < text.Length && text[i + 1] == '"') { field.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else field.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == Separator) { row.Add(field.ToString()); field.Length = 0; }
                else if (c == '\r' || c == '\n')
                {
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    row.Add(field.ToString()); field.Length = 0;
                    rows.Add(row); row = new List<string>();
                }
                else field.Append(c);
            }
            if (field.Length > 0 || row.Count > 0) { row.Add(field.ToString()); rows.Add(row); }
            if (rows.Count == 0) rows.Add(new List<string>());
            return rows;
        }
    }
}
