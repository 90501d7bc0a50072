/*
 * Groups a name, an id and a list of lines.
 */
namespace SELTENIX.ERP.EDI.BO.Edi.EPP
{
    using System.Collections.Generic;

    public class EppDocumentSection
    {
        public string Name;
        public int Id;
        /// <summary>
        /// Starts empty rather than null, so lines can be added straight away.
        /// </summary>
        public List<EppDocumentLine> Lines = new List<EppDocumentLine>();
    }
}
