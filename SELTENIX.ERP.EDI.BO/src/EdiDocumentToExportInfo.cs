/*
 * Serializable record naming one document to export by its type, numeric id, number and customer
 * name.
 */
using System;

namespace SELTENIX.ERP.EDI.BO
{
    [Serializable]
    public class EdiDocumentToExportInfo
    {
        public string DocType { get; set; }
        public long Id { get; set; }
        public string Number { get; set; }
        public string CustomerName { get; set; }
    }
}
