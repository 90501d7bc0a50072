/*
 * Serializable holder for one exported document's text and file name, its number and customer, and
 * an Exception in Error.
 */
using System;

namespace SELTENIX.ERP.EDI.BO.Custom
{
    [Serializable]
    public class EdiExportResult
    {
        public string DocumentContents { get; set; }
        public string FileName { get; set; }
        public string DocumentNumber { get; set; }
        public string DocumentCustomer { get; set; }
        public Exception Error { get; set; }
    }
}
