/*
 * Defines a named, keyed collector that downloads SourceDocument sequences and uploads SourceRow
 * sequences.
 */
using System.Collections.Generic;

namespace SELTENIX.ERP.PDC.Interfaces.Custom
{
    public interface IDataCollector
    {
        string Name { get; set; }
        string Key { get; set; }
        IEnumerable<SourceDocument> DownloadData();
        void UploadData(IEnumerable<SourceRow> data);
    }
}
