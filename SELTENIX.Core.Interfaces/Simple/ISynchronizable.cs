using System;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// A record that is synchronised between databases: its synchronisation key and the time of
    /// its last change.
    /// </summary>
    public partial interface ISynchronizable
    {
        Guid? SUID { get; set; }
        DateTime? DataOstatniejModyfikacji { get; set; }
    }
}
