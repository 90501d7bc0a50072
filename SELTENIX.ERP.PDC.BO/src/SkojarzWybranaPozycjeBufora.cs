/*
 * Links a collector buffer row to a product as a CSLA data portal command. If a barcode is given
 * and already exists in towKodKreskowy, it only sets JuzJestSkojarzony and writes nothing.
 * Otherwise it may register the barcode for the product's base unit, then points the row at the
 * product and that unit.
 */
namespace SELTENIX.ERP.PDC.BO
{
    using System;
    using System.Linq;
    using Csla;
    using SELTENIX.ERP.PDC.BO.DAL;
    using SmartAssembly.Attributes;

    [Serializable]
    public class SkojarzWybranaPozycjeBufora : CommandBase
    {
        public long IdTowaru { get; set; }
        public string KodKreskowy { get; set; }
        public long IdPozycji { get; set; }

        /// <summary>
        /// True when the given barcode was already registered; the row is then left unchanged.
        /// </summary>
        public bool JuzJestSkojarzony { get; private set; }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var q = "";
                // An empty or null barcode skips both the duplicate check and the barcode insert,
                // so only the row is updated.
                if (!String.IsNullOrEmpty(this.KodKreskowy))
                {
                    q = "select count(1) from towKodKreskowy where KodKreskowy={0}";
                    var ile = ctx.ExecuteQuery<int>(q, this.KodKreskowy).SingleOrDefault();
                    if (ile > 0)
                    {
                        this.JuzJestSkojarzony = true;
                        return;
                    }
                }
                q = "select IdJednostkiPodstawowej from towTowar where IdTowaru={0}";
                // Single throws when the product is missing, and this comes before any write, so
                // nothing is changed in that case.
                var idjdst = ctx.ExecuteQuery<int>(q, this.IdTowaru).Single();
                if (!String.IsNullOrEmpty(this.KodKreskowy))
                {
                    // The barcode is recorded against the base unit with quantity 1.
                    q = "insert into towKodKreskowy (KodKreskowy,IdTowaru,IdJednostki,Ilosc) values ({0},{1},{2},1)";
                    ctx.ExecuteCommand(q, this.KodKreskowy, this.IdTowaru,idjdst);
                }
                // The row's unit is set to the product's base unit, whatever unit it had before.
                q = "update pdcBuforPozycja set IdTowaru = {0}, IdJednostki = {1} where IdPozycji = {2}";
                ctx.ExecuteCommand(q, this.IdTowaru, idjdst, this.IdPozycji);

                this.ObliczNettoBrutto(IdPozycji ,IdTowaru );
                
            }
        }



        private void ObliczNettoBrutto(long IdPozycji, long IdTowaru)
        {
        }

        /// <summary>
        /// Runs the command asynchronously through the data portal and passes the outcome to the
        /// finished handler.
        /// </summary>
        public void BeginExecute(EventHandler<DataPortalResult<SkojarzWybranaPozycjeBufora>> finished)
        {
            Csla.DataPortal.BeginExecute<SkojarzWybranaPozycjeBufora>(this, finished);
        }

    }
}
