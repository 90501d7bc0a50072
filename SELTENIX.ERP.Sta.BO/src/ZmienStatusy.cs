/*
 * Moves a batch of staStatusRekordu entries, looked up by table name and record id, to the status,
 * date and description of a pattern entry. Entries already at that status are skipped. Each
 * changed entry is saved on its own, and an exception from Save stops the loop, so later ids are
 * not processed.
 */
namespace SELTENIX.ERP.Sta.BO
{
    using System.Collections.Generic;
    using System;
    using System.Data.Common;
    using Csla;
    using Csla.Serialization;
    using Csla.Properties;
    using SELTENIX.ERP.Biblioteka.Interfaces;
    using SELTENIX.ERP.CslaExtensions;

    [Serializable]
    public class ZmienStatusy : CommandBase
    {
        public List<long> idsList;
        public staStatusRekordu wzorzec;
        public string NazwaTabeli;

        protected override void DataPortal_Execute()
        {
            foreach (var item in idsList)
            {
                var wpis = staStatusRekordu.Get(new staStatusRekordu.IdTabeliIdCriteria(NazwaTabeli, item));
                // The check compares IdAktualnegoStatusu on the loaded entry with the pattern's
                // IdStatusu, so no save happens for records already in the target status.
                if (wpis.IdAktualnegoStatusu == wzorzec.IdStatusu) continue;
                wpis.IdStatusu = wzorzec.IdStatusu;
                wpis.Data = wzorzec.Data;
                wpis.Opis = wzorzec.Opis;
                try
                {
                    wpis.Save();
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

    }
}
