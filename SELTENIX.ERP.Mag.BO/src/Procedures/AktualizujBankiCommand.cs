using System;
using System.Collections.Generic;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO.Procedures
{
    /// <summary>
    /// Aktualizuje słownik banków (sloBank) z ewidencji NBP: każda jednostka banku to bank o jej numerze
    /// rozliczeniowym; istniejącemu zmienia się nazwa, brakujący jest dodawany.
    /// </summary>
    [Serializable]
    public class AktualizujBankiCommand : CommandBase
    {
        public List<BankNBP> ListaBankow { get; set; }
        public List<OddzialBankuNBP> ListaOddzialow { get; set; }

        /// <summary>Nazwa banku jednostki: nazwa jednostki (bez niej - pełna nazwa jej banku), najwyżej 200 znaków (kolumna Nazwa).</summary>
        private static string NazwaBanku(OddzialBankuNBP oddzial)
        {
            string nazwa = !string.IsNullOrEmpty(oddzial.NazwaJednostkiOrg) || oddzial.CentralaBanku == null ? oddzial.NazwaJednostkiOrg : oddzial.CentralaBanku.PelnaNazwaBanku;
            return nazwa != null && nazwa.Length > 200 ? nazwa.Substring(0, 200) : nazwa;
        }

        protected override void DataPortal_Execute()
        {
            using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var banki = ctx.sloBanks.ToList().Where(b => b.NrRozliczeniowy != null).GroupBy(b => b.NrRozliczeniowy).ToDictionary(g => g.Key, g => g.First());
                foreach (OddzialBankuNBP oddzial in ListaOddzialow ?? new List<OddzialBankuNBP>())
                {
                    if (string.IsNullOrEmpty(oddzial.NumerRozliczeniowyJednostkiOrg)) continue;
                    DAL.sloBank bank;
                    if (!banki.TryGetValue(oddzial.NumerRozliczeniowyJednostkiOrg, out bank))
                    {
                        bank = new DAL.sloBank { NrRozliczeniowy = oddzial.NumerRozliczeniowyJednostkiOrg };
                        ctx.sloBanks.InsertOnSubmit(bank);
                        banki.Add(bank.NrRozliczeniowy, bank);
                    }
                    bank.Nazwa = NazwaBanku(oddzial);
                }
                ctx.SubmitChanges();
            }
        }
    }
}
