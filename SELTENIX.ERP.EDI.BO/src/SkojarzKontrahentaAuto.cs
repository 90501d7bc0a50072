using System;
using System.Linq;
using Csla;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.EDI.BO
{
    /// <summary>
    /// Kojarzy kontrahenta dokumentu po jego numerze GLN (konKontrahent.NumerGLN); wraz z nim
    /// wszystkie niezrealizowane dokumenty z tym GLN bez kontrahenta.
    /// </summary>
    [Serializable]
    public class SkojarzKontrahentaAuto : CommandBase
    {
        private Type _typDokumentu;

        public long IdDokumentu { get; set; }

        public bool CzuUdaloSieSkojarzyc { get; private set; }

        private string _tabelaDokument
        {
            get
            {
                string typ = _typDokumentu.ToString();
                return typ.Substring(typ.LastIndexOf(".") + 1).Replace("Pozycja", string.Empty);
            }
        }

        public SkojarzKontrahentaAuto(Type typ)
        {
            _typDokumentu = typ;
        }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                string numerGLN =
                    ctx.ExecuteQuery<string>("select KontrahentGLN from dbo." + _tabelaDokument + " where IdDokumentu = {0}", IdDokumentu).SingleOrDefault();
                if (string.IsNullOrEmpty(numerGLN))
                    return;

                var idKontrahenta =
                    ctx.ExecuteQuery<long>("select IdKontrahenta from dbo.konKontrahent where NumerGLN = {0}", numerGLN).FirstOrDefault();
                if (idKontrahenta == 0)
                    return;
                ctx.ExecuteCommand("update dbo." + _tabelaDokument + " set IdKontrahenta = {0} where Status = 0 and IdKontrahenta is null and KontrahentGLN = {1}", idKontrahenta, numerGLN);
                CzuUdaloSieSkojarzyc = true;
            }
        }

        public void BeginExecute(EventHandler<DataPortalResult<SkojarzKontrahentaAuto>> finished)
        {
            DataPortal.BeginExecute(this, finished);
        }
    }
}
