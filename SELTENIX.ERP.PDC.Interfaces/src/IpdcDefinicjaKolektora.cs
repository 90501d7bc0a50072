/*
 * Adds the IpdcKolektor entries linked to it to the definition fields.
 */
using System.Collections.Generic;

namespace SELTENIX.ERP.PDC.Interfaces
{
    public interface IpdcDefinicjaKolektora : IpdcDefinicjaKolektoraDal
    {
        IList<IpdcKolektor> pdcKolektors { get; set; }
    }
}
