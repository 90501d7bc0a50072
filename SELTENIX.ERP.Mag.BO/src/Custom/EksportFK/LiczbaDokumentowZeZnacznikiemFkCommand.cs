using System;
using System.Collections.Generic;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// Liczy dokumenty z podanych, które mają znacznik księgowania (datę eksportu do systemu FK,
    /// wspDokument.DataEksportuDoFK).
    /// </summary>
    [Serializable]
    public partial class LiczbaDokumentowZeZnacznikiemFkCommand : CommandBase
    {
        public List<long> Ids { get; set; }
        public int LiczbaZeZnacznikiem { get; private set; }

        public void BeginExecute(EventHandler<DataPortalResult<LiczbaDokumentowZeZnacznikiemFkCommand>> callback)
        {
            DataPortal.BeginExecute(this, callback);
        }

        protected override void DataPortal_Execute()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                LiczbaZeZnacznikiem = ctx.wspDokuments.Count(d => Ids.Contains(d.IdDokumentu) && d.DataEksportuDoFK != null);
        }
    }
}
