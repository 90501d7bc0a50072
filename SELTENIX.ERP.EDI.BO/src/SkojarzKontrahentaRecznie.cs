/*
 * Links a counterparty to a GLN number on the server. It stores NumerGLN on the konKontrahent row
 * for IdKontrahenta, then assigns IdKontrahenta to documents whose KontrahentGLN matches. The
 * document table is derived from the type given to the constructor. Callers set both properties
 * and then call BeginExecute, which runs DataPortal_Execute through the CSLA data portal.
 */
using System;
using Csla;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.EDI.BO
{
    [Serializable()]
    public class SkojarzKontrahentaRecznie : CommandBase
    {
        private System.Type _typDokumentu = null;
        public long IdKontrahenta { get; set; }
        public string NumerGLN { get; set; }


        private string _tabelaDokument
        {
            get
            {
                // Every "Pozycja" is removed from the name, e.g. type "N.FakturaPozycja" gives
                // "FakturaPozycja" and then "Faktura".
                return _tabelaPozycja.Replace("Pozycja", string.Empty);
            }
        }

        private string _tabelaPozycja
        {
            get
            {
                string typ = _typDokumentu.ToString();
                // When the name has no dot, LastIndexOf returns -1 and the whole name is kept.
                return typ.Substring(typ.LastIndexOf(".") + 1);
            }
        }

        public SkojarzKontrahentaRecznie(System.Type typ)
        {
            _typDokumentu = typ;
        }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            using (SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext context = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // An empty or null GLN returns before either update, so no row is changed.
                if (string.IsNullOrEmpty(NumerGLN))
                    return;

                //przypisz GLN dla kontrahenta
                context.ExecuteCommand("update konKontrahent set NumerGLN = {0} where IdKontrahenta = {1}", NumerGLN, IdKontrahenta);

                // The doubled braces survive Format as {0} and {1}, which ExecuteCommand then
                // binds as parameters. Only rows with Status 0 and no counterparty yet are
                // changed.
                string sql = string.Format("update dbo.{0} set IdKontrahenta = {{0}} \r\n" +
                    "where Status = 0 and IdKontrahenta is null and KontrahentGLN = {{1}}",
                    _tabelaDokument);

                context.ExecuteCommand(sql, IdKontrahenta, NumerGLN);

            }
        }

        public void BeginExecute(EventHandler<DataPortalResult<SkojarzKontrahentaRecznie>> finished)
        {
            DataPortal.BeginExecute<SkojarzKontrahentaRecznie>(this, finished);
        }
    }
}
