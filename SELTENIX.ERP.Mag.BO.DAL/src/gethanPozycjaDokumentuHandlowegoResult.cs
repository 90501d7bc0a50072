/*
 * Holds one row returned by a LINQ to SQL query, with each public property mapped by a
 * ColumnAttribute to a result column of the same name. When rows are read, LINQ to SQL creates an
 * instance through the parameterless constructor and writes each column straight into the private
 * field named by Storage, so the property setters do not run at that point. After that, the
 * properties are plain get/set wrappers over those fields. The class holds no shared state and
 * computes nothing, so reading or writing properties can happen in any order. Every setter stores
 * a value only when it differs from the current one and raises no change notification.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
        /// <summary>
        /// One instance stands for one result row, and its members correspond one to one with the
        /// columns in the ColumnAttribute names. A column renamed in the query must be renamed in
        /// the matching Name so that it still lands in the right field. A column the mapping does
        /// not list is ignored when rows are read.
        /// </summary>
        public class gethanPozycjaDokumentuHandlowegoResult
    {
        
        /// <summary>
        /// Every private field below is the Storage target of exactly one property. Renaming a
        /// field without changing that property's Storage string breaks the mapping, because the
        /// string is resolved by name.
        /// </summary>
        private long _IdPozycji;

        private long _IdDokumentu;

        /// <summary>
        /// Nullable fields match columns whose DbType lacks NOT NULL, so a NULL in the result
        /// becomes a null value here rather than 0.
        /// </summary>
        private System.Nullable<long> _IdTowaru;

        /// <summary>
        /// String fields are left null when the column is NULL. A column holding an empty string
        /// stays "", so callers cannot treat the two cases as the same.
        /// </summary>
        private string _Nazwa;

        private System.Nullable<byte> _RodzajTowaru;

        private string _Opis;

        private System.Nullable<decimal> _CenaNetto;

        private System.Nullable<decimal> _CenaBrutto;

        private System.Nullable<decimal> _Rabat;

        private System.Nullable<decimal> _RabatDokumentu;

        private System.Nullable<decimal> _CenaNettoPoRabacie;

        private System.Nullable<decimal> _CenaBruttoPoRabacie;

        private System.Nullable<int> _IdStawkiVat;

        private System.Nullable<decimal> _WartoscStawkiVat;

        private System.Nullable<int> _IdJednostkiMiary;

        private System.Nullable<decimal> _Ilosc;

        private System.Nullable<decimal> _Przelicznik;

        private System.Nullable<decimal> _IloscWJednostcePodstawowej;

        private System.Nullable<long> _IdPozOryginalnej;

        private System.Nullable<long> _IdPozKorygowanej;

        private System.Nullable<long> _IdPozOstatniej;

        private System.Nullable<System.DateTime> _Data;

        private System.Nullable<int> _LP;

        private System.Nullable<long> _IdLokalizacjiMagazynu;

        private System.Nullable<long> _IdPartii;

        /// <summary>
        /// This field and _CzyPozycjaKosztowa, _IdPozycji and _IdDokumentu are non-nullable because
        /// their columns are declared NOT NULL. Before any row is read they hold 0 or false.
        /// </summary>
        private int _IdMetodyWydawaniaTowaru;

        private string _IdS;

        private System.Nullable<long> _IdParagonu;

        private System.Nullable<decimal> _CenaBruttoZakupu;

        private string _Indeks;

        private System.Nullable<decimal> _WartoscNetto;

        private System.Nullable<decimal> _WartoscBrutto;

        private System.Nullable<decimal> _WartoscNettoBazowa;

        private System.Nullable<decimal> _WartoscBruttoBazowa;
        
        private bool _CzyPozycjaKosztowa;

        private System.Nullable<int> _IdFunduszuPromocji;

        private System.Nullable<decimal> _WagaBrutto;

        private System.Nullable<long> _IdGrupyPozycji;

        private string _KodPromocji;

        /// <summary>
        /// LINQ to SQL needs this public parameterless constructor to create rows. It sets nothing,
        /// so every field starts at its type default until the row is filled.
        /// </summary>
        public gethanPozycjaDokumentuHandlowegoResult()
        {
        }
        
        /// <summary>
        /// The DbType text, including NOT NULL and IDENTITY, is mapping metadata only. The property
        /// performs no check against it, so code may assign any long here after the row is read.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycji", Storage="_IdPozycji", DbType="BigInt NOT NULL IDENTITY")]
        public long IdPozycji
        {
            get
            {
                return this._IdPozycji;
            }
            set
            {
                // The assignment happens only when the new value differs. Because there is no
                // event or tracking around it, skipping an equal value has no outside effect
                // beyond leaving the field untouched.
                if ((this._IdPozycji != value))
                {
                    this._IdPozycji = value;
                }
            }
        }
        
        /// <summary>
        /// A NULL coming back in this NOT NULL column has no representation in the long field, so
        /// the query has to supply a value for every row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentu", Storage="_IdDokumentu", DbType="BigInt NOT NULL")]
        public long IdDokumentu
        {
            get
            {
                return this._IdDokumentu;
            }
            set
            {
                if ((this._IdDokumentu != value))
                {
                    this._IdDokumentu = value;
                }
            }
        }
        
        /// <summary>
        /// For nullable properties like this one, != is the lifted comparison. For example, null
        /// versus 5 counts as different and 5 is stored, while null versus null counts as equal and
        /// the setter does nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTowaru", Storage="_IdTowaru", DbType="BigInt")]
        public System.Nullable<long> IdTowaru
        {
            get
            {
                return this._IdTowaru;
            }
            set
            {
                if ((this._IdTowaru != value))
                {
                    this._IdTowaru = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(200) describes the column only. This setter accepts strings of any length and
        /// does not truncate them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(200)")]
        public string Nazwa
        {
            get
            {
                return this._Nazwa;
            }
            set
            {
                // String != compares contents ordinally, so assigning a new string with the same
                // characters keeps the existing reference. Assigning "" when the field is null
                // counts as a change.
                if ((this._Nazwa != value))
                {
                    this._Nazwa = value;
                }
            }
        }
        
        /// <summary>
        /// TinyInt maps to byte, so a non-null value always lies in 0 to 255.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="RodzajTowaru", Storage="_RodzajTowaru", DbType="TinyInt")]
        public System.Nullable<byte> RodzajTowaru
        {
            get
            {
                return this._RodzajTowaru;
            }
            set
            {
                if ((this._RodzajTowaru != value))
                {
                    this._RodzajTowaru = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(1000)")]
        public string Opis
        {
            get
            {
                return this._Opis;
            }
            set
            {
                if ((this._Opis != value))
                {
                    this._Opis = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,6) allows up to 12 digits before the point and 6 after, for example
        /// 123456789012.123456. The setter itself applies no rounding or range limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaNetto", Storage="_CenaNetto", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> CenaNetto
        {
            get
            {
                return this._CenaNetto;
            }
            set
            {
                // Decimal != ignores scale, so 1.5m and 1.50m are equal. If the field holds 1.5m,
                // assigning 1.50m leaves 1.5m in place, and the scale later shown by ToString is
                // the old one.
                if ((this._CenaNetto != value))
                {
                    this._CenaNetto = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaBrutto", Storage="_CenaBrutto", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> CenaBrutto
        {
            get
            {
                return this._CenaBrutto;
            }
            set
            {
                if ((this._CenaBrutto != value))
                {
                    this._CenaBrutto = value;
                }
            }
        }
        
        /// <summary>
        /// This value and RabatDokumentu are stored independently. Nothing in the class combines
        /// them or applies them to CenaNetto.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Rabat", Storage="_Rabat", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> Rabat
        {
            get
            {
                return this._Rabat;
            }
            set
            {
                if ((this._Rabat != value))
                {
                    this._Rabat = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="RabatDokumentu", Storage="_RabatDokumentu", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> RabatDokumentu
        {
            get
            {
                return this._RabatDokumentu;
            }
            set
            {
                if ((this._RabatDokumentu != value))
                {
                    this._RabatDokumentu = value;
                }
            }
        }
        
        /// <summary>
        /// Like CenaBruttoPoRabacie, this is taken as read from the row or as assigned, not
        /// computed here from the price and discount properties. Changing CenaNetto or Rabat does
        /// not update it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaNettoPoRabacie", Storage="_CenaNettoPoRabacie", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> CenaNettoPoRabacie
        {
            get
            {
                return this._CenaNettoPoRabacie;
            }
            set
            {
                if ((this._CenaNettoPoRabacie != value))
                {
                    this._CenaNettoPoRabacie = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaBruttoPoRabacie", Storage="_CenaBruttoPoRabacie", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> CenaBruttoPoRabacie
        {
            get
            {
                return this._CenaBruttoPoRabacie;
            }
            set
            {
                if ((this._CenaBruttoPoRabacie != value))
                {
                    this._CenaBruttoPoRabacie = value;
                }
            }
        }
        
        /// <summary>
        /// The Int column maps to int?, so a NULL in the result is kept as null and not as 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdStawkiVat", Storage="_IdStawkiVat", DbType="Int")]
        public System.Nullable<int> IdStawkiVat
        {
            get
            {
                return this._IdStawkiVat;
            }
            set
            {
                if ((this._IdStawkiVat != value))
                {
                    this._IdStawkiVat = value;
                }
            }
        }
        
        /// <summary>
        /// This value is held separately from IdStawkiVat. Changing one does not update the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscStawkiVat", Storage="_WartoscStawkiVat", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> WartoscStawkiVat
        {
            get
            {
                return this._WartoscStawkiVat;
            }
            set
            {
                if ((this._WartoscStawkiVat != value))
                {
                    this._WartoscStawkiVat = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdJednostkiMiary", Storage="_IdJednostkiMiary", DbType="Int")]
        public System.Nullable<int> IdJednostkiMiary
        {
            get
            {
                return this._IdJednostkiMiary;
            }
            set
            {
                if ((this._IdJednostkiMiary != value))
                {
                    this._IdJednostkiMiary = value;
                }
            }
        }
        
        /// <summary>
        /// Ilosc, Przelicznik and IloscWJednostcePodstawowej are three separate stored values. No
        /// property here derives one from the others, so code that changes one must set the rest
        /// itself if it relies on them agreeing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ilosc", Storage="_Ilosc", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> Ilosc
        {
            get
            {
                return this._Ilosc;
            }
            set
            {
                if ((this._Ilosc != value))
                {
                    this._Ilosc = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Przelicznik", Storage="_Przelicznik", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> Przelicznik
        {
            get
            {
                return this._Przelicznik;
            }
            set
            {
                if ((this._Przelicznik != value))
                {
                    this._Przelicznik = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscWJednostcePodstawowej", Storage="_IloscWJednostcePodstawowej", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> IloscWJednostcePodstawowej
        {
            get
            {
                return this._IloscWJednostcePodstawowej;
            }
            set
            {
                if ((this._IloscWJednostcePodstawowej != value))
                {
                    this._IloscWJednostcePodstawowej = value;
                }
            }
        }
        
        /// <summary>
        /// This and the next two properties hold nullable BigInt values from the row. Null means
        /// the column was NULL, and the class does not resolve them to other rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozOryginalnej", Storage="_IdPozOryginalnej", DbType="BigInt")]
        public System.Nullable<long> IdPozOryginalnej
        {
            get
            {
                return this._IdPozOryginalnej;
            }
            set
            {
                if ((this._IdPozOryginalnej != value))
                {
                    this._IdPozOryginalnej = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozKorygowanej", Storage="_IdPozKorygowanej", DbType="BigInt")]
        public System.Nullable<long> IdPozKorygowanej
        {
            get
            {
                return this._IdPozKorygowanej;
            }
            set
            {
                if ((this._IdPozKorygowanej != value))
                {
                    this._IdPozKorygowanej = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozOstatniej", Storage="_IdPozOstatniej", DbType="BigInt")]
        public System.Nullable<long> IdPozOstatniej
        {
            get
            {
                return this._IdPozOstatniej;
            }
            set
            {
                if ((this._IdPozOstatniej != value))
                {
                    this._IdPozOstatniej = value;
                }
            }
        }
        
        /// <summary>
        /// The SQL DateTime type maps to DateTime?. The property neither converts time zones nor
        /// checks the value against the SQL DateTime range.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Data", Storage="_Data", DbType="DateTime")]
        public System.Nullable<System.DateTime> Data
        {
            get
            {
                return this._Data;
            }
            set
            {
                // DateTime != compares only ticks and ignores Kind. A value with the same ticks
                // but a different Kind is therefore not stored, and the old Kind remains.
                if ((this._Data != value))
                {
                    this._Data = value;
                }
            }
        }
        
        /// <summary>
        /// The Int value is kept exactly as read, and the class does not check whether the numbers
        /// are unique or contiguous across rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="LP", Storage="_LP", DbType="Int")]
        public System.Nullable<int> LP
        {
            get
            {
                return this._LP;
            }
            set
            {
                if ((this._LP != value))
                {
                    this._LP = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdLokalizacjiMagazynu", Storage="_IdLokalizacjiMagazynu", DbType="BigInt")]
        public System.Nullable<long> IdLokalizacjiMagazynu
        {
            get
            {
                return this._IdLokalizacjiMagazynu;
            }
            set
            {
                if ((this._IdLokalizacjiMagazynu != value))
                {
                    this._IdLokalizacjiMagazynu = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPartii", Storage="_IdPartii", DbType="BigInt")]
        public System.Nullable<long> IdPartii
        {
            get
            {
                return this._IdPartii;
            }
            set
            {
                if ((this._IdPartii != value))
                {
                    this._IdPartii = value;
                }
            }
        }
        
        /// <summary>
        /// Declared NOT NULL, so this is a plain int. Every row must carry a value, and a new
        /// instance starts at 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdMetodyWydawaniaTowaru", Storage="_IdMetodyWydawaniaTowaru", DbType="Int NOT NULL")]
        public int IdMetodyWydawaniaTowaru
        {
            get
            {
                return this._IdMetodyWydawaniaTowaru;
            }
            set
            {
                if ((this._IdMetodyWydawaniaTowaru != value))
                {
                    this._IdMetodyWydawaniaTowaru = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(40) column held as a string. The length limit is not checked by the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdS", Storage="_IdS", DbType="VarChar(40)")]
        public string IdS
        {
            get
            {
                return this._IdS;
            }
            set
            {
                if ((this._IdS != value))
                {
                    this._IdS = value;
                }
            }
        }
        
        /// <summary>
        /// The BigInt value maps to long?, where null stands for a NULL column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdParagonu", Storage="_IdParagonu", DbType="BigInt")]
        public System.Nullable<long> IdParagonu
        {
            get
            {
                return this._IdParagonu;
            }
            set
            {
                if ((this._IdParagonu != value))
                {
                    this._IdParagonu = value;
                }
            }
        }
        
        /// <summary>
        /// Same Decimal(18,6) mapping as the other amounts, and equally independent of CenaBrutto.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaBruttoZakupu", Storage="_CenaBruttoZakupu", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> CenaBruttoZakupu
        {
            get
            {
                return this._CenaBruttoZakupu;
            }
            set
            {
                if ((this._CenaBruttoZakupu != value))
                {
                    this._CenaBruttoZakupu = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(50) column held as a string. A NULL gives null, and the setter does not trim or
        /// limit the value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Indeks", Storage="_Indeks", DbType="VarChar(50)")]
        public string Indeks
        {
            get
            {
                return this._Indeks;
            }
            set
            {
                if ((this._Indeks != value))
                {
                    this._Indeks = value;
                }
            }
        }
        
        /// <summary>
        /// WartoscNetto, WartoscBrutto and their Bazowa counterparts are four separately stored
        /// amounts. None is recalculated here when Ilosc or a price changes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscNetto", Storage="_WartoscNetto", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> WartoscNetto
        {
            get
            {
                return this._WartoscNetto;
            }
            set
            {
                if ((this._WartoscNetto != value))
                {
                    this._WartoscNetto = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscBrutto", Storage="_WartoscBrutto", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> WartoscBrutto
        {
            get
            {
                return this._WartoscBrutto;
            }
            set
            {
                if ((this._WartoscBrutto != value))
                {
                    this._WartoscBrutto = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscNettoBazowa", Storage="_WartoscNettoBazowa", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> WartoscNettoBazowa
        {
            get
            {
                return this._WartoscNettoBazowa;
            }
            set
            {
                if ((this._WartoscNettoBazowa != value))
                {
                    this._WartoscNettoBazowa = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscBruttoBazowa", Storage="_WartoscBruttoBazowa", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> WartoscBruttoBazowa
        {
            get
            {
                return this._WartoscBruttoBazowa;
            }
            set
            {
                if ((this._WartoscBruttoBazowa != value))
                {
                    this._WartoscBruttoBazowa = value;
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so this property can never be null and starts as
        /// false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyPozycjaKosztowa", Storage="_CzyPozycjaKosztowa", DbType="Bit NOT NULL")]
        public bool CzyPozycjaKosztowa
        {
            get
            {
                return this._CzyPozycjaKosztowa;
            }
            set
            {
                if ((this._CzyPozycjaKosztowa != value))
                {
                    this._CzyPozycjaKosztowa = value;
                }
            }
        }
        
        /// <summary>
        /// The Int column maps to int?, where null stands for a NULL column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdFunduszuPromocji", Storage="_IdFunduszuPromocji", DbType="Int")]
        public System.Nullable<int> IdFunduszuPromocji
        {
            get
            {
                return this._IdFunduszuPromocji;
            }
            set
            {
                if ((this._IdFunduszuPromocji != value))
                {
                    this._IdFunduszuPromocji = value;
                }
            }
        }
        
        /// <summary>
        /// This Decimal(18,6) amount is stored as read. The class does not multiply it by any
        /// quantity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="WagaBrutto", Storage="_WagaBrutto", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> WagaBrutto
        {
            get
            {
                return this._WagaBrutto;
            }
            set
            {
                if ((this._WagaBrutto != value))
                {
                    this._WagaBrutto = value;
                }
            }
        }
        
        /// <summary>
        /// A BigInt value that may be null. Rows sharing a value are not grouped or linked by this
        /// class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdGrupyPozycji", Storage="_IdGrupyPozycji", DbType="BigInt")]
        public System.Nullable<long> IdGrupyPozycji
        {
            get
            {
                return this._IdGrupyPozycji;
            }
            set
            {
                if ((this._IdGrupyPozycji != value))
                {
                    this._IdGrupyPozycji = value;
                }
            }
        }
        
        /// <summary>
        /// Last mapped column, VarChar(50) and nullable. As with the other strings, the setter
        /// replaces the value only when its characters differ.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodPromocji", Storage="_KodPromocji", DbType="VarChar(50)")]
        public string KodPromocji
        {
            get
            {
                return this._KodPromocji;
            }
            set
            {
                if ((this._KodPromocji != value))
                {
                    this._KodPromocji = value;
                }
            }
        }
    }
}
