/*
 * Holds one row of a result set whose columns are mapped by LINQ to SQL through the
 * ColumnAttribute on each property. There is no behaviour beyond storing values: each column has a
 * private backing field, and the property over it reads and writes that field. Because every
 * attribute names its field in Storage, LINQ to SQL fills the fields directly when it builds an
 * instance, so setters run only when other code assigns a property. Columns declared NOT NULL use
 * plain value types; the rest use Nullable or string so a database NULL arrives as null.
 */
namespace SELTENIX.ERP.Mag.BO.DAL {
    /// <summary>
    /// Instances carry no identity tracking or change notification, so two objects with equal field
    /// values are still distinct and edits are never written back by this type.
    /// </summary>
    public class getprdZleceniePozycjaResult {
        
        private long _IdPozycji;
        
        private long _IdZlecenia;
        
        private long _IdProduktu;
        
        private long _IdReceptury;
        
        private decimal _Ilosc;

        private System.Nullable<System.DateTime> _DataWaznosci;
        
        private string _NumerPartii;
        
        private System.Nullable<decimal> _KosztDodatkowy;

        private System.Nullable<int> _IdJednostkiMiary;
        
        private System.Nullable<decimal> _IloscWJednostcePodstawowej;

        private System.Nullable<decimal> _Przelicznik;
        
        private System.Nullable<long> _IdKoduKreskowego;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create the object before it
        /// assigns the backing fields, so this must stay even though it is empty.
        /// </summary>
        public getprdZleceniePozycjaResult() {
        }
        
        /// <summary>
        /// IDENTITY in DbType marks the value as generated by the database; in a freshly
        /// constructed object that has not been filled it is 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycji", DbType="BigInt NOT NULL IDENTITY")]
        public long IdPozycji {
            get {
                return this._IdPozycji;
            }
            set {
                // The write happens only when the value differs, but since nothing else happens in
                // the setter the outcome is the same as a plain assignment; every setter in this
                // class follows this pattern.
                if ((this._IdPozycji != value)) {
                    this._IdPozycji = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdZlecenia", DbType="BigInt NOT NULL")]
        public long IdZlecenia {
            get {
                return this._IdZlecenia;
            }
            set {
                if ((this._IdZlecenia != value)) {
                    this._IdZlecenia = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdProduktu", DbType="BigInt NOT NULL")]
        public long IdProduktu {
            get {
                return this._IdProduktu;
            }
            set {
                if ((this._IdProduktu != value)) {
                    this._IdProduktu = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdReceptury", DbType="BigInt NOT NULL")]
        public long IdReceptury {
            get {
                return this._IdReceptury;
            }
            set {
                if ((this._IdReceptury != value)) {
                    this._IdReceptury = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,6) allows 12 digits before the point and 6 after, so the largest value is
        /// 999999999999.999999; a stored 2.5 may come back as 2.500000, which compares equal to 2.5
        /// in the setter check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc", DbType="Decimal(18,6) NOT NULL")]
        public decimal Ilosc {
            get {
                return this._Ilosc;
            }
            set {
                if ((this._Ilosc != value)) {
                    this._Ilosc = value;
                }
            }
        }
        
        /// <summary>
        /// The comparison is lifted over Nullable: null against null counts as equal and skips the
        /// write, while null against any date counts as different.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWaznosci", DbType="DateTime")]
        public System.Nullable<System.DateTime> DataWaznosci {
            get {
                return this._DataWaznosci;
            }
            set {
                if ((this._DataWaznosci != value)) {
                    this._DataWaznosci = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(50) limits stored text to 50 characters; the string inequality in the setter
        /// compares by content, ordinally, and a null field differs from an empty string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumerPartii", DbType="VarChar(50)")]
        public string NumerPartii {
            get {
                return this._NumerPartii;
            }
            set {
                if ((this._NumerPartii != value)) {
                    this._NumerPartii = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KosztDodatkowy", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> KosztDodatkowy {
            get {
                return this._KosztDodatkowy;
            }
            set {
                if ((this._KosztDodatkowy != value)) {
                    this._KosztDodatkowy = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdJednostkiMiary", DbType="Int")]
        public System.Nullable<int> IdJednostkiMiary {
            get {
                return this._IdJednostkiMiary;
            }
            set {
                if ((this._IdJednostkiMiary != value)) {
                    this._IdJednostkiMiary = value;
                }
            }
        }
        
        /// <summary>
        /// This value and Przelicznik are both independent nullable columns; the class does not
        /// derive either from Ilosc, so any relation between them comes only from the query that
        /// filled the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscWJednostcePodstawowej", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> IloscWJednostcePodstawowej {
            get {
                return this._IloscWJednostcePodstawowej;
            }
            set {
                if ((this._IloscWJednostcePodstawowej != value)) {
                    this._IloscWJednostcePodstawowej = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Przelicznik", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> Przelicznik {
            get {
                return this._Przelicznik;
            }
            set {
                if ((this._Przelicznik != value)) {
                    this._Przelicznik = value;
                }
            }
        }
        
        /// <summary>
        /// BigInt without NOT NULL, so the field is a nullable long and stays null when the column
        /// holds NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKoduKreskowego", DbType="BigInt")]
        public System.Nullable<long> IdKoduKreskowego {
            get {
                return this._IdKoduKreskowego;
            }
            set {
                if ((this._IdKoduKreskowego != value)) {
                    this._IdKoduKreskowego = value;
                }
            }
        }
    }
}
