// Stands in for the DevExpress (v14.1) XtraReports exports (ExportToPdf/Xls/Xlsx). There is no report
// renderer: each export writes a plain document of the report's data - the watermark text (when set), then
// the report's table (DataMember of the data set) with the fields the detail band binds (all its columns
// when it binds none), a header row and a row per record. PDF: plain text pages (Helvetica, Latin-1 text,
// other characters as '?') with the page settings and margin bands; XLS: an Excel 2003 XML spreadsheet;
// XLSX: a one-sheet workbook.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml;

namespace DevExpress.XtraReports.UI
{
    public partial class XtraReport
    {
        public void ExportToPdf(Stream stream)
        {
            List<object[]> rows = DocumentRows();
            XtraPrinting.XtraPageSettingsBase page = PrintingSystem.PageSettings;
            bool letter = page.PaperKind == PaperKind.Letter;
            float w = letter ? 612 : 595, h = letter ? 792 : 842;
            if (page.Landscape) { float t = w; w = h; h = t; }
            Band topBand = Bands[BandKind.TopMargin], bottomBand = Bands[BandKind.BottomMargin];
            float left = page.Margins.Left * 0.72f, right = page.Margins.Right * 0.72f;
            float top = (topBand != null ? topBand.HeightF : page.Margins.Top) * 0.72f;
            float bottom = (bottomBand != null ? bottomBand.HeightF : page.Margins.Bottom) * 0.72f;
            int perPage = Math.Max(1, (int)((h - top - bottom) / 12));
            int columns = Math.Max(1, rows.Count == 0 ? 1 : rows.Max(r => r.Length));
            float columnWidth = (w - left - right) / columns;
            int maxChars = Math.Max(1, (int)(columnWidth / 4.5f));

            var objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null,
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
            var kids = new StringBuilder();
            int pages = 0;
            for (int first = 0; first == 0 || first < rows.Count; first += perPage)
            {
                var content = new StringBuilder("BT /F1 9 Tf\n");
                for (int i = first; i < Math.Min(rows.Count, first + perPage); i++)
                    for (int k = 0; k < rows[i].Length; k++)
                    {
                        string text = Convert.ToString(rows[i][k]);
                        if (text.Length > maxChars) text = text.Substring(0, maxChars);
                        content.AppendFormat(CultureInfo.InvariantCulture, "1 0 0 1 {0:0.##} {1:0.##} Tm ({2}) Tj\n",
                            left + k * columnWidth, h - top - 9 - (i - first) * 12,
                            text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)"));
                    }
                content.Append("ET");
                pages++;
                kids.AppendFormat("{0} 0 R ", objects.Count + 1);
                objects.Add(string.Format(CultureInfo.InvariantCulture,
                    "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /Font << /F1 3 0 R >> >> /Contents {2} 0 R >>",
                    w, h, objects.Count + 2));
                objects.Add(string.Format("<< /Length {0} >>\nstream\n{1}\nendstream", content.Length, content));
            }
            objects[1] = string.Format("<< /Type /Pages /Kids [{0}] /Count {1} >>", kids.ToString().Trim(), pages);

            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.AppendFormat("{0} 0 obj\n{1}\nendobj\n", i + 1, objects[i]);
            }
            int xref = pdf.Length;
            pdf.AppendFormat("xref\n0 {0}\n0000000000 65535 f \n", objects.Count + 1);
            foreach (int offset in offsets) pdf.AppendFormat("{0:D10} 00000 n \n", offset);
            pdf.AppendFormat("trailer\n<< /Size {0} /Root 1 0 R >>\nstartxref\n{1}\n%%EOF\n", objects.Count + 1, xref);
            // One byte a character, so the offsets above are byte offsets.
            byte[] bytes = pdf.ToString().Select(c => c < 256 ? (byte)c : (byte)'?').ToArray();
            stream.Write(bytes, 0, bytes.Length);
        }

        public void ExportToXls(Stream stream)
        {
            const string ns = "urn:schemas-microsoft-com:office:spreadsheet";
            using (XmlWriter x = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), CloseOutput = false }))
            {
                x.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                x.WriteStartElement("Workbook", ns);
                x.WriteAttributeString("xmlns", "ss", null, ns);
                x.WriteStartElement("Worksheet", ns);
                x.WriteAttributeString("ss", "Name", ns, "Sheet1");
                x.WriteStartElement("Table", ns);
                foreach (object[] row in DocumentRows())
                {
                    x.WriteStartElement("Row", ns);
                    foreach (object value in row)
                    {
                        x.WriteStartElement("Cell", ns);
                        x.WriteStartElement("Data", ns);
                        x.WriteAttributeString("ss", "Type", ns, IsNumber(value) ? "Number" : "String");
                        x.WriteString(CellText(value));
                        x.WriteEndElement();
                        x.WriteEndElement();
                    }
                    x.WriteEndElement();
                }
                x.WriteEndElement();
                x.WriteEndElement();
                x.WriteEndElement();
            }
        }

        public void ExportToXlsx(Stream stream)
        {
            const string ns = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
            const string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
            {
                Entry(zip, "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                    "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                    "<Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" +
                    "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Entry(zip, "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Entry(zip, "xl/workbook.xml", "<workbook xmlns=\"" + ns + "\" xmlns:r=\"" + rel + "\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Entry(zip, "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                using (Stream sheet = zip.CreateEntry("xl/worksheets/sheet1.xml").Open())
                using (XmlWriter x = XmlWriter.Create(sheet, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    x.WriteStartElement("worksheet", ns);
                    x.WriteStartElement("sheetData", ns);
                    foreach (object[] row in DocumentRows())
                    {
                        x.WriteStartElement("row", ns);
                        foreach (object value in row)
                        {
                            x.WriteStartElement("c", ns);
                            if (IsNumber(value)) x.WriteElementString("v", ns, CellText(value));
                            else
                            {
                                x.WriteAttributeString("t", "inlineStr");
                                x.WriteStartElement("is", ns);
                                x.WriteElementString("t", ns, CellText(value));
                                x.WriteEndElement();
                            }
                            x.WriteEndElement();
                        }
                        x.WriteEndElement();
                    }
                    x.WriteEndElement();
                    x.WriteEndElement();
                }
            }
        }

        static void Entry(ZipArchive zip, string name, string xml)
        {
            using (var writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                writer.Write(xml);
        }

        static bool IsNumber(object value)
        {
            return value is int || value is long || value is short || value is byte || value is decimal || value is double || value is float;
        }

        static string CellText(object value)
        {
            return IsNumber(value) ? Convert.ToString(value, CultureInfo.InvariantCulture) : Convert.ToString(value);
        }

        /// <summary>The document the exports write: the watermark text, then the report's table (header row, a row per record).</summary>
        /// <summary>Rows given by a printing system's links (a printed grid); null - the report's own data.</summary>
        internal List<object[]> givenRows;

        List<object[]> DocumentRows()
        {
            if (givenRows != null) return givenRows;
            var rows = new List<object[]>();
            if (!string.IsNullOrEmpty(Watermark.Text)) rows.Add(new object[] { Watermark.Text });
            var set = DataSource as DataSet;
            DataTable table = set == null ? DataSource as DataTable
                : set.Tables.Contains(DataMember ?? "") ? set.Tables[DataMember] : set.Tables.Count > 0 ? set.Tables[0] : null;
            if (table == null) return rows;
            var columns = new List<DataColumn>();
            Band detail = Bands[BandKind.Detail];
            if (detail != null) BoundColumns(detail, table, columns);
            if (columns.Count == 0) columns.AddRange(table.Columns.Cast<DataColumn>());
            rows.Add(columns.Select(c => (object)c.Caption).ToArray());
            foreach (DataRow record in table.Rows)
                rows.Add(columns.Select(c => record[c]).ToArray());
            return rows;
        }

        /// <summary>The table's columns bound by the control and the controls inside it ("Table.Column" or "Column"), in order.</summary>
        static void BoundColumns(XRControl control, DataTable table, List<DataColumn> columns)
        {
            foreach (XRBinding binding in control.DataBindings)
            {
                string member = binding.DataMember ?? "";
                if (member.StartsWith(table.TableName + ".")) member = member.Substring(table.TableName.Length + 1);
                if (table.Columns.Contains(member) && !columns.Contains(table.Columns[member])) columns.Add(table.Columns[member]);
            }
            foreach (XRControl inner in control.Controls) BoundColumns(inner, table, columns);
        }
    }
}
