using System;
using System.Collections.Generic;
using Csla;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Editors.Produkcja
{
    /// <summary>
    /// Zapisuje numery i daty ważności partii (magPartia) z <see cref="PartieMp"/>.
    /// </summary>
    [Serializable]
    public class AktualizujDanePartiiCommand : CommandBase
    {
        public List<PartieMP> PartieMp { get; set; }

        public void BeginExecute(EventHandler<DataPortalResult<AktualizujDanePartiiCommand>> finished)
        {
            DataPortal.BeginExecute(this, finished);
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Execute()
        {
            using (BO.DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                foreach (PartieMP partia in PartieMp)
                    ctx.ExecuteCommand("update dbo.magPartia set NumerPartii = {0}, DataWaznosci = {1} where IdPartii = {2}",
                        partia.NumerPartii, partia.DataWaznosci, partia.IdPartii);
            }
        }
    }
}
