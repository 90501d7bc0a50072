using System;
using System.Collections.Generic;

namespace SELTENIX.ERP.PDC.Interfaces.Custom
{
    [Serializable]
    public class SourceDocument
    {
        /// <summary>
        /// Numer wydawanego dokumentu
        /// </summary>
        public string Numer { get; set; }

        /// <summary>
        /// Data wystawienia dokumentu
        /// </summary>
        public DateTime DocumentDate { get; set; }

        public List<SourceRow> Rows { get; set; }

        /// <summary>
        /// Nazwa terminala
        /// </summary>
        public string TerminalName { get; set; }

        /// <summary>
        /// Rows starts empty and DocumentDate defaults to creation time, so documents read from
        /// text files carry the read time as their date.
        /// </summary>
        public SourceDocument()
        {
            this.Rows = new List<SourceRow>();
            this.DocumentDate = DateTime.Now;
        }
    }
}
