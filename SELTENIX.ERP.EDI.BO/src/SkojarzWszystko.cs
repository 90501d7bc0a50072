using System;
using Csla;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.EDI.BO
{
    /// <summary>
    /// Kojarzy automatycznie wszystkie niezrealizowane dokumenty danego typu: kontrahentów po GLN,
    /// pozycje z towarami po kodzie kreskowym (jak SkojarzKontrahentaAuto i SkojarzTowarAuto).
    /// </summary>
    [Serializable]
    public class SkojarzWszystko : CommandBase
    {
        private Type _typDokumentu;

        private string _tabelaDokument
        {
            get
            {
                string typ = _typDokumentu.ToString();
                return typ.Substring(typ.LastIndexOf(".") + 1).Replace("Pozycja", string.Empty);
            }
        }

        public SkojarzWszystko(Type typ)
        {
            _typDokumentu = typ;
        }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                ctx.ExecuteCommand(string.Format(
                    @"update d set d.IdKontrahenta = (select top 1 k.IdKontrahenta from dbo.konKontrahent as k where k.NumerGLN = d.KontrahentGLN)
from dbo.{0} as d
where d.Status = 0 and d.IdKontrahenta is null and d.KontrahentGLN is not null", _tabelaDokument));
                ctx.ExecuteCommand(string.Format(
                    @"update p set p.IdTowaru = (select top 1 k.IdTowaru from dbo.towKodKreskowy as k where k.KodKreskowy = p.KodKreskowy)
from dbo.{0}Pozycja as p
     left join dbo.{0} as d on (p.IdDokumentu = d.IdDokumentu)
where d.Status = 0 and p.IdTowaru is null and p.KodKreskowy is not null", _tabelaDokument));
            }
        }

        public void BeginExecute(EventHandler<DataPortalResult<SkojarzWszystko>> finished)
        {
            DataPortal.BeginExecute(this, finished);
        }
    }
}
