using System;

namespace SELTENIX.ERP.CRM.BO
{
    /// <summary>
    /// One change of an Outlook calendar synchronisation, applied by SynchronizujKalendarzOutlook:
    /// the operation ("Create", "UpdateOutlookId", "Delete", "Replace"), the event it concerns and its Outlook id.
    /// </summary>
    [Serializable]
    public class WydarzenieSynchroInfo
    {
        public string SynchronizeOperation { get; set; }
        public long IdWydarzenia { get; set; }
        public crmWydarzenie Wydarzenie { get; set; }
        public string OutlookId { get; set; }
    }
}
