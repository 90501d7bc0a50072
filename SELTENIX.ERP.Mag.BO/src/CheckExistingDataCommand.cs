using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Checks whether the database already holds business data (products, counterparties, trade or
    /// warehouse documents); data from another program is taken over only into an empty database.
    /// </summary>
    [Serializable]
    public partial class CheckExistingDataCommand : CommandBase
    {
        public bool DataExists { get; private set; }

        protected override void DataPortal_Execute()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                DataExists = ctx.towTowars.Any() || ctx.konKontrahents.Any()
                    || ctx.hanDokumentHandlowys.Any() || ctx.magDokumentMagazynowys.Any();
            }
        }
    }
}
