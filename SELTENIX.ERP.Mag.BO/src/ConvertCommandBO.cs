using System;
using System.Collections.Generic;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Saves the opening stock balances (bilans otwarcia) converted from another program, one
    /// stocktaking document (magRemanent) per warehouse.
    /// </summary>
    [Serializable]
    public partial class ConvertCommandBO : ConvertingCommand<magRemanentSimple>
    {
        public ConvertCommandBO(List<magRemanentSimple> items, Guid idZadania)
            : base(items, idZadania)
        {
        }
    }
}
