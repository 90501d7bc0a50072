using System;
using System.Linq;
using Csla;
using SELTENIX.ERP.PDC.BO.DAL;
using SELTENIX.ERP.PDC.Interfaces.Custom;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.PDC.BO
{
    /// <summary>
    /// After a buffer was inserted into a document: each line keeps what is still to be realised,
    /// and the buffer is settled when nothing is left, partly settled otherwise.
    /// </summary>
    [Serializable]
    public class UstawStatusBufora : CommandBase
    {
        private readonly BuforDokument bufor;

        public UstawStatusBufora(BuforDokument bufor)
        {
            this.bufor = bufor;
        }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var naglowek = pdcBuforNaglowek.Get(bufor.IdNaglowka, ctx);
                foreach (pdcBuforPozycja poz in naglowek.pdcBuforPozycjas)
                {
                    var wstawiona = bufor.Pozycje.FirstOrDefault(p => p.IdPozycji == poz.IdPozycji);
                    if (wstawiona != null)
                        poz.IloscDoRealizacji = wstawiona.IloscDoRealizacji;
                }
                naglowek.Status = naglowek.pdcBuforPozycjas.All(p => (p.IloscDoRealizacji ?? 0) == 0)
                    ? (int)StatusBuforaKolektoraDanychEnum.Rozliczone
                    : (int)StatusBuforaKolektoraDanychEnum.CzesciowoRozliczone;
                naglowek.Save(ctx);
            }
        }

        public void BeginExecute(EventHandler<DataPortalResult<UstawStatusBufora>> finished)
        {
            DataPortal.BeginExecute(this, finished);
        }
    }
}
