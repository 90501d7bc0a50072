using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.ERP.PDC.BO.DAL;
using SELTENIX.ERP.PDC.Interfaces.Custom;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.PDC.BO
{
    /// <summary>
    /// The goods to send to a collector, one row each: barcode, index and name, with the price of
    /// the given sale price type and the stock of the given warehouse when these are set.
    /// </summary>
    [Serializable]
    public class PobierzTowaryDlaKolektora : CommandBase
    {
        private readonly List<long> idTowarow;

        public int? IdTypuCeny { get; set; }
        public long? IdMagazynu { get; set; }
        public List<SourceRow> Fields { get; private set; }

        public PobierzTowaryDlaKolektora(List<long> idTowarow)
        {
            this.idTowarow = idTowarow ?? new List<long>();
        }

        private class DaneTowaru
        {
            public long IdTowaru { get; set; }
            public string Nazwa { get; set; }
            public string Indeks { get; set; }
            public string KodKreskowy { get; set; }
        }

        private class Cena
        {
            public decimal CenaNetto { get; set; }
            public decimal CenaBrutto { get; set; }
        }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            Fields = new List<SourceRow>();
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                foreach (long idTowaru in idTowarow)
                {
                    var towar = ctx.ExecuteQuery<DaneTowaru>(@"
select t.IdTowaru, t.Nazwa, t.Indeks,
    (select top 1 k.KodKreskowy from dbo.towKodKreskowy k where k.IdTowaru = t.IdTowaru order by case when k.IdJednostki = t.IdJednostkiPodstawowej then 0 else 1 end, k.IdKodu) as KodKreskowy
from dbo.towTowar t
where t.IdTowaru = {0}", idTowaru).SingleOrDefault();
                    if (towar == null) continue;
                    var row = new SourceRow { Id = towar.IdTowaru, ProductName = towar.Nazwa, Index = towar.Indeks, Barcode = towar.KodKreskowy };
                    if (IdTypuCeny.HasValue)
                    {
                        var cena = ctx.ExecuteQuery<Cena>("select isnull(CenaNetto,0) CenaNetto, isnull(CenaBrutto,0) CenaBrutto from dbo.towCenaTowaru where IdTowaru={0} and IdTypuCeny={1}", idTowaru, IdTypuCeny.Value).FirstOrDefault();
                        if (cena != null)
                        {
                            row.PriceNet = cena.CenaNetto;
                            row.PriceGross = cena.CenaBrutto;
                        }
                    }
                    if (IdMagazynu.HasValue)
                        row.QuantityProgram = StanyMagazynoweController.PodajStaRezerwacjiTowaru(ctx, IdMagazynu.Value, idTowaru);
                    Fields.Add(row);
                }
            }
        }

        public void BeginExecute(EventHandler<DataPortalResult<PobierzTowaryDlaKolektora>> finished)
        {
            DataPortal.BeginExecute(this, finished);
        }
    }
}
