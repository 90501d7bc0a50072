/*
 * Parses a text made of bracketed section headers, such as [INFO], each followed by
 * comma-separated data lines, into EppDocumentSection objects, and keeps the INFO section in Info.
 * Read loads every section, while ReadInfoOnly stops once the INFO section has its first line;
 * both append to Sections without clearing it. EppDocumentLine calls SplitEppLine lazily to break
 * a line into fields. GetVersion and GetEncoding read fields of the first INFO line, so one of the
 * read methods must run first.
 */
using System;
using System.Collections.Generic;

namespace SELTENIX.ERP.EDI.BO.Edi.EPP
{
    public class EppDocument
    {
        public List<EppDocumentSection> Sections = new List<EppDocumentSection>();


        EppDocumentSection _Info;
        public EppDocumentSection Info { get { return _Info; } private set { _Info = value; } }


        /// <summary>
        /// Splits only on '\r'; Trim strips the '\n' left at the start of each piece, and blank
        /// lines are dropped. Lines before the first header are ignored. Sections get Ids 0, 1, 2
        /// in file order, and if several sections are named INFO the last one becomes Info.
        /// </summary>
        public void Read(string contents)
        {
            int i = 0;
            EppDocumentSection currentSection = null;
            foreach (string line0 in contents.Split('\r'))
            {
                if(line0 == null) continue;
                string line = line0.Trim();
                if(line == "") continue;

                if (line.StartsWith("["))
                {
                    currentSection = new EppDocumentSection();
                    // Every bracket is removed, not only the outer pair.
                    currentSection.Name = line.Replace("[", "").Replace("]", "");
                    currentSection.Id = i;
                    i++;
                    Sections.Add(currentSection);
                    if (currentSection.Name == "INFO") Info = currentSection;
                }
                else
                {
                    if (currentSection == null) continue;
                    currentSection.Lines.Add(new EppDocumentLine() { Contents = line });
                }

            }
        }

        /// <summary>
        /// Splits on commas that are outside double quotes, and a doubled quote inside quotes
        /// stands for one quote. Index 0 is always the placeholder "First", so real fields start at
        /// 1. Tracing "A",1,,"x""y" gives First, A, 1, an empty field and x"y: the second comma
        /// adds the empty field, and the quoted run is cut at its last quote.
        /// </summary>
        public static List<string> SplitEppLine(string line)
        {
            List<string> el = new List<string>();
            el.Add("First");
            bool isString = false;
            // Starting at 0 rather than -1 makes a leading comma add an empty first field.
            int start = 0;

            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];

                if (c == '"')
                {
                    if (isString)
                    {
                        try
                        {
                            // A doubled quote skips both characters and stays in string mode; the
                            // pair becomes one quote when the field is added below.
                            if (((i + 1) < line.Length) && (line[i + 1] == '"')) { i++; continue; }
                        }
                        catch { throw; }
                        
                        el.Add(line.Substring(start, i - start).Replace("\"\"", "\""));

                        isString = false;
                        start = -1;
                    }
                    else
                    {
                        isString = true;
                        start = i + 1;
                    }
                }
                else
                {
                    if (isString) continue;

                    if (c == ',')
                    {
                        if (start != -1) el.Add(line.Substring(start, i - start));
                        // Adds an empty element when the comma ends the line or another comma
                        // follows it, so a,b, gives First, a, b and an empty field.
                        if ((line.Length == (i + 1)) || (line[i + 1] == ',')) el.Add("");

                        start = -1;
                    }
                    else
                    {
                        if (start == -1) start = i;
                    }
                }
            }

            if (start != -1) el.Add(line.Substring(start));

            return el;
        }

        /// <summary>
        /// Parses the same way as Read, with three differences: it sets no Ids, it skips only
        /// exactly empty pieces, and it returns after the first data line of INFO, so Info then
        /// holds one line. Sections before INFO are kept in full.
        /// </summary>
        public void ReadInfoOnly(string contents)
        {
            EppDocumentSection currentSection = null;
            foreach (string line0 in contents.Split('\r'))
            {
                if ((line0 == null) || (line0 == "")) continue;
                string line = line0.Trim();

                if (line.StartsWith("["))
                {
                    currentSection = new EppDocumentSection();
                    currentSection.Name = line.Replace("[", "").Replace("]", "");
                    Sections.Add(currentSection);
                    if (currentSection.Name == "INFO") Info = currentSection;
                }
                else
                {
                    if (currentSection == null) continue;
                    currentSection.Lines.Add(new EppDocumentLine() { Contents = line });
                    if (currentSection.Name == "INFO")
                    {
                        Info = currentSection;
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Throws if no INFO section was read or it has no lines.
        /// </summary>
        public string GetEncoding()
        {
            return Info.Lines[0].Elements[3];
        }

        public string GetVersion()
        {
            return Info.Lines[0].Elements[1];
        }
    }
}
