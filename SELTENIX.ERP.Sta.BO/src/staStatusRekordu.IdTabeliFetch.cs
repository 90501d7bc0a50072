using System;
using System.Linq;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Sta.BO
{
    public partial class staStatusRekordu
    {
        /// <summary>
        /// The status entry of one record of a table named by the criteria (IdTabeli from
        /// sysFnTableId); the record's current status is kept as IdAktualnegoStatusu, so a change to
        /// the same status can be skipped (ZmienStatusy).
        /// </summary>
        private void DataPortal_Fetch(IdTabeliIdCriteria criteria)
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                criteria.IdTabeli = ctx.ExecuteQuery<long>("select cast([dbo].[sysFnTableId]({0}) as bigint)", criteria.NazwaTabeli).Single();
                var row = ctx.staStatusRekordus.Where(p => p.IdTabeli == criteria.IdTabeli && p.IdRekordu == criteria.Id).FirstOrDefault();
                criteria.CzyPosiadaStatusy = row != null;
                if (row == null)
                    throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
                LoadProperty<long>(IdTabeliProperty, row.IdTabeli);
                LoadProperty<long>(IdRekorduProperty, row.IdRekordu);
                LoadProperty<long?>(IdStatusuProperty, row.IdStatusu);
                LoadProperty<string>(OpisProperty, row.Opis);
                LoadProperty<DateTime?>(DataProperty, row.Data);
                LoadProperty<int?>(IdUzytkownikaProperty, row.IdUzytkownika);
                LoadProperty<long>(IdProperty, row.Id);
                LoadProperty<long?>(IdAktualnegoStatusuProperty, row.IdStatusu);
            }
        }
    }
}
