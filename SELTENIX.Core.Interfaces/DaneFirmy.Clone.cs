namespace SELTENIX.Core.Interfaces
{
    public partial class DaneFirmy
    {
        /// <summary>Kopia danych firmy z własnym adresem (zmiany kopii nie dotykają oryginału).</summary>
        public DaneFirmy Clone()
        {
            var kopia = (DaneFirmy)MemberwiseClone();
            if (AdresFirmy != null)
            {
                kopia.AdresFirmy = new Adres
                {
                    UlicaLokal = AdresFirmy.UlicaLokal,
                    KodPocztowy = AdresFirmy.KodPocztowy,
                    Miejscowosc = AdresFirmy.Miejscowosc,
                    KodKraju = AdresFirmy.KodKraju,
                    Wojewodztwo = AdresFirmy.Wojewodztwo
                };
            }
            return kopia;
        }
    }
}
