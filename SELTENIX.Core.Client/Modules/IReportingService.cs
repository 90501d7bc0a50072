namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Usługa raportów klienta (wdraża ją moduł raportów), pobierana przez moduły jako Cops.Reports.
    /// </summary>
    public partial interface IReportingService
    {
    }
}
