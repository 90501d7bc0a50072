/*
 * Adds the list of IpdcBuforPozycja rows to the header fields.
 */
using System.Collections.Generic;

namespace SELTENIX.ERP.PDC.Interfaces
{
    public interface IpdcBuforNaglowek : IpdcBuforNaglowekDal
    {
        IList<IpdcBuforPozycja> pdcBuforPozycjas { get; set; }
    }
}
