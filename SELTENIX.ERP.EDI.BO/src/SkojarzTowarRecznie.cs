using System;
using Csla;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.EDI.BO
{
    /// <summary>
    /// Kojarzy wskazany towar z kodem kreskowym pozycji: dodaje towarowi kod (gdy go nie ma) i
    /// przypisuje towar niezrealizowanym pozycjom z tym kodem (jak SkojarzKontrahentaRecznie).
    /// </summary>
    [Serializable]
    public class SkojarzTowarRecznie : CommandBase
    {
        private Type _typDokumentu;
        public long IdTowaru { get; set; }
        public string KodKreskowy { get; set; }

        private string _tabelaDokument
        {
            get { return _tabelaPozycja.Replace("Pozycja", string.Empty); }
        }

        private string _tabelaPozycja
        {
            get
            {
                string typ = _typDokumentu.ToString();
                return typ.Substring(typ.LastIndexOf(".") + 1);
            }
        }

        public SkojarzTowarRecznie(Type typ)
        {
            _typDokumentu = typ;
        }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                if (string.IsNullOrEmpty(KodKreskowy))
                    return;

                //przypisz kod kreskowy do towaru
                ctx.ExecuteCommand("if not exists (select 1 from dbo.towKodKreskowy where IdTowaru = {0} and KodKreskowy = {1}) " +
                    "insert into dbo.towKodKreskowy (KodKreskowy, IdTowaru, IdJednostki, Ilosc) select {1}, IdTowaru, IdJednostkiPodstawowej, 1 from dbo.towTowar where IdTowaru = {0}",
                    IdTowaru, KodKreskowy);

                string sql = string.Format(@"update p set p.IdTowaru = {{0}}
from dbo.{0} as p
     left join dbo.{1} as d on (p.IdDokumentu = d.IdDokumentu)
where d.Status = 0 and p.IdTowaru is null and p.KodKreskowy = {{1}}", _tabelaPozycja, _tabelaDokument);
                ctx.ExecuteCommand(sql, IdTowaru, KodKreskowy);
            }
        }

        public void BeginExecute(EventHandler<DataPortalResult<SkojarzTowarRecznie>> finished)
        {
            DataPortal.BeginExecute(this, finished);
        }
    }
}
