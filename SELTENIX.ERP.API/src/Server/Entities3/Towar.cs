/*
 * Carries one item record for DataContractSerializer. The class is marked [DataContract] and each
 * public property [DataMember], so only those properties, not the private fields, are serialized,
 * each named after its property. Most scalar members are nullable, so an omitted value stays null.
 * The arrays of JednostkaTowaru, CenaSprzedazyTowaru, WartoscDlaObiektu and Wariant hold child
 * records. Wariant carries its own CenySprzedazy and WartosciParametrow arrays, so prices and
 * parameter values can appear at both levels.
 */
using System.Runtime.Serialization;

namespace SELTENIX.ERP.API.Server.Entities3
{
    /// <summary>
    /// The contract is opt-in, so a new property is serialized only if it also gets [DataMember].
    /// With no Order set, members are written in alphabetical order. Renaming a property changes
    /// its element name, so payloads that use the old name no longer fill it.
    /// </summary>
    [DataContractAttribute]
    public class Towar
    {
        /// <summary>
        /// When DataContractSerializer reads a Towar it runs no constructor or field initializer,
        /// so a default added here would not apply to deserialized instances. Members missing from
        /// the input stay null.
        /// </summary>
        private string _Indeks;
        private string _Nazwa;
        private int? _IdTypuTowaru;
        private int? _IdGrupy;
        private int? _CzasRealizacjiDostaw;
        private int? _IdStawkiVatZakupu;
        private int? _IdStawkiVatSprzedazy;
        /// <summary>
        /// Child classes such as JednostkaTowaru carry no [DataContract], so the serializer treats
        /// them as plain types and includes their public read/write properties. The setter stores
        /// the caller's array itself, so later edits to its elements show through this Towar.
        /// </summary>
        private JednostkaTowaru[] _Jednostki;
        private CenaSprzedazyTowaru[] _CenySprzedazy;
        private string _PKWiU;
        private string _SWW;
        /// <summary>
        /// bool? gives three states: true, false, and null when no value was given.
        /// </summary>
        private bool? _SklepInternetCzyDostepny;
        private string _SklepInternetNazwa;
        private string _SklepInternetOpisKrotki;
        private string _SklepInternetOpisDlugi;
        private long? _IdProducenta;
        private long? _IdDostawcy;
        private long? _IdKategorii;
        private WartoscDlaObiektu[] _WartosciParametrow;
        private Wariant[] _Warianty;

        [DataMemberAttribute()]
        public string Indeks
        {
            get { return this._Indeks; }
            set { this._Indeks = value; }
        }

        [DataMemberAttribute()]
        public string Nazwa
        {
            get { return this._Nazwa; }
            set { this._Nazwa = value; }
        }

        [DataMemberAttribute()]
        public int? IdTypuTowaru
        {
            get { return this._IdTypuTowaru; }
            set { this._IdTypuTowaru = value; }
        }

        [DataMemberAttribute()]
        public int? IdGrupy
        {
            get { return this._IdGrupy; }
            set { this._IdGrupy = value; }
        }

        [DataMemberAttribute()]
        public int? CzasRealizacjiDostaw
        {
            get { return this._CzasRealizacjiDostaw; }
            set { this._CzasRealizacjiDostaw = value; }
        }

        [DataMemberAttribute()]
        public int? IdStawkiVatZakupu
        {
            get { return this._IdStawkiVatZakupu; }
            set { this._IdStawkiVatZakupu = value; }
        }

        [DataMemberAttribute()]
        public int? IdStawkiVatSprzedazy
        {
            get { return this._IdStawkiVatSprzedazy; }
            set { this._IdStawkiVatSprzedazy = value; }
        }

        [DataMemberAttribute()]
        public JednostkaTowaru[] Jednostki
        {
            get { return this._Jednostki; }
            set { this._Jednostki = value; }
        }

        [DataMemberAttribute()]
        public CenaSprzedazyTowaru[] CenySprzedazy
        {
            get { return this._CenySprzedazy; }
            set { this._CenySprzedazy = value; }
        }

        [DataMemberAttribute()]
        public string PKWiU
        {
            get { return this._PKWiU; }
            set { this._PKWiU = value; }
        }

        [DataMemberAttribute()]
        public string SWW
        {
            get { return this._SWW; }
            set { this._SWW = value; }
        }

        [DataMemberAttribute()]
        public bool? SklepInternetCzyDostepny
        {
            get { return this._SklepInternetCzyDostepny; }
            set { this._SklepInternetCzyDostepny = value; }
        }

        [DataMemberAttribute()]
        public string SklepInternetNazwa
        {
            get { return this._SklepInternetNazwa; }
            set { this._SklepInternetNazwa = value; }
        }

        [DataMemberAttribute()]
        public string SklepInternetOpisKrotki
        {
            get { return this._SklepInternetOpisKrotki; }
            set { this._SklepInternetOpisKrotki = value; }
        }

        [DataMemberAttribute()]
        public string SklepInternetOpisDlugi
        {
            get { return this._SklepInternetOpisDlugi; }
            set { this._SklepInternetOpisDlugi = value; }
        }

        [DataMemberAttribute()]
        public long? IdProducenta
        {
            get { return this._IdProducenta; }
            set { this._IdProducenta = value; }
        }

        [DataMemberAttribute()]
        public long? IdDostawcy
        {
            get { return this._IdDostawcy; }
            set { this._IdDostawcy = value; }
        }

        [DataMemberAttribute()]
        public long? IdKategorii
        {
            get { return this._IdKategorii; }
            set { this._IdKategorii = value; }
        }

        [DataMemberAttribute()]
        public WartoscDlaObiektu[] WartosciParametrow
        {
            get { return this._WartosciParametrow; }
            set { this._WartosciParametrow = value; }
        }

        /// <summary>
        /// Each Wariant can carry its own CenySprzedazy, independent of this Towar's CenySprzedazy.
        /// Nothing here merges the two or checks them against each other.
        /// </summary>
        [DataMemberAttribute()]
        public Wariant[] Warianty
        {
            get { return this._Warianty; }
            set { this._Warianty = value; }
        }
    }
}
