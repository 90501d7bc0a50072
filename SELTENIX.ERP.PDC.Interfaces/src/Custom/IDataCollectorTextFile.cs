/*
 * Extends IDataCollector with separate DataStructure settings for download and for upload.
 */
namespace SELTENIX.ERP.PDC.Interfaces.Custom
{
    public interface IDataCollectorTextFile : IDataCollector
    {
        DataStructure DataStructureToDownload { get; set; }
        DataStructure DataStructureToUpload { get; set; }
    }
}
