using System.Linq;
using SELTENIX.ERP.Report.BO.DAL;

namespace SELTENIX.ERP.Report.BO
{
    public partial class rapRaport
    {
        /// <summary>
        /// The report row with its data view and type, and with its module and group where it has them.
        /// </summary>
        static IQueryable<RaportDAL> PobierzRaport(DaLinqDataContext ctx, long idRaportu)
        {
            return from r in ctx.rapRaports
                   where r.IdRaportu == idRaportu
                   join w in ctx.rapWidokDanychs on r.IdWidokuDanych equals w.IdWidokuDanych
                   join t in ctx.rapTypRaportus on r.IdTypuRaportu equals t.IdTypuRaportu
                   join m in ctx.rapModuls on r.IdModulu equals m.IdModulu into modules
                   from m in modules.DefaultIfEmpty()
                   join g in ctx.rapGrupaRaportows on r.IdGrupyRaportow equals g.IdGrupyRaportow into groups
                   from g in groups.DefaultIfEmpty()
                   select new RaportDAL { Raport = r, WidokDanych = w, TypRaportu = t, Modul = m, Grupa = g };
        }
    }
}
