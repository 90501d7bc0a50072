using System.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sta.BO.DAL;

namespace SELTENIX.ERP.Sta.BO
{
    public partial class staStatuss
    {
        /// <summary>
        /// Loads the statuses of the table named by the criteria, in their order (staStatusSortowanie);
        /// the criteria and the list keep the table's id, which new statuses and the saved order take.
        /// </summary>
        private void DataPortal_Fetch(NazwaTabelaCriteria value)
        {
            if (_Ctx != null)
            {
                Fetch(value, _Ctx);
                return;
            }
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                Fetch(value, ctx);
        }

        private void Fetch(NazwaTabelaCriteria value, DaLinqDataContext ctx)
        {
            value.IdTabeli = ctx.ExecuteQuery<long>("select cast([dbo].[sysFnTableId]({0}) as bigint)", value.NazwaTabeli).Single();
            idTabeli = value.IdTabeli;
            criteria = value;
            var rows = from s in ctx.staStatuss
                       where s.IdTabeli == value.IdTabeli
                       join o in ctx.staStatusSortowanies.Where(o => o.IdTabeli == value.IdTabeli) on s.IdStatusu equals o.IdStatusu into so
                       from o in so.DefaultIfEmpty()
                       orderby o.Sortowanie
                       select new { s, Sortowanie = (decimal?)o.Sortowanie };
            RaiseListChangedEvents = false;
            foreach (var row in rows.ToList())
            {
                var item = staStatus.GetChild(row.s);
                staStatus.IndexSortowaniaProperty.Load(item, row.Sortowanie);
                Add(item);
            }
            RaiseListChangedEvents = true;
        }
    }
}
