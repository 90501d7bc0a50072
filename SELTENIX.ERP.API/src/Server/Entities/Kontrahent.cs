/*
 * Carries one record of text identifiers, optional numeric links held as nullable ids, three Adres
 * references and an optional default discount, all as get/set properties over private fields with
 * no checks. Nullable members stay null until set, so callers can tell an absent value from zero.
 */
namespace SELTENIX.ERP.API.Server.Entities
{
    public class Kontrahent
    {
        private string _NazwaKrotka;
        private string _Nazwa;
        private string _Nip;
        private string _Pesel;
        private string _Regon;
        /// <summary>
        /// The nullable ids let null mean unset. IdTypuCeny is int? here but a plain int in
        /// CenaSprzedazyTowaru, where an unset value reads as 0.
        /// </summary>
        private int? _IdGrupy;
        private long? _IdPlatnika;
        /// <summary>
        /// The three Adres fields hold references, not copies. Assigning one Adres object to two of
        /// them makes both share it, so editing one address changes the other.
        /// </summary>
        private Adres _AdresDoFaktury;
        private Adres _AdresKorespondecyjny;
        private Adres _AdresWysylkowy;
        private int? _IdTypuCeny;
        /// <summary>
        /// No range is enforced, so any decimal, including a negative one, is stored as given, and
        /// null stays distinct from 0.
        /// </summary>
        private decimal? _DomyslnyRabat;
        private string _Uwagi;

        public string NazwaKrotka
        {
            get { return this._NazwaKrotka; }
            set { this._NazwaKrotka = value; }
        }

        public string Nazwa
        {
            get { return this._Nazwa; }
            set { this._Nazwa = value; }
        }

        public string Nip
        {
            get { return this._Nip; }
            set { this._Nip = value; }
        }

        public string Pesel
        {
            get { return this._Pesel; }
            set { this._Pesel = value; }
        }

        public string Regon
        {
            get { return this._Regon; }
            set { this._Regon = value; }
        }

        public int? IdGrupy
        {
            get { return this._IdGrupy; }
            set { this._IdGrupy = value; }
        }

        public long? IdPlatnika
        {
            get { return this._IdPlatnika; }
            set { this._IdPlatnika = value; }
        }

        public Adres AdresDoFaktury
        {
            get { return this._AdresDoFaktury; }
            set { this._AdresDoFaktury = value; }
        }

        public Adres AdresKorespondecyjny
        {
            get { return this._AdresKorespondecyjny; }
            set { this._AdresKorespondecyjny = value; }
        }

        public Adres AdresWysylkowy
        {
            get { return this._AdresWysylkowy; }
            set { this._AdresWysylkowy = value; }
        }

        public int? IdTypuCeny
        {
            get { return this._IdTypuCeny; }
            set { this._IdTypuCeny = value; }
        }

        public decimal? DomyslnyRabat
        {
            get { return this._DomyslnyRabat; }
            set { this._DomyslnyRabat = value; }
        }

        public string Uwagi
        {
            get { return this._Uwagi; }
            set { this._Uwagi = value; }
        }
    }
}
