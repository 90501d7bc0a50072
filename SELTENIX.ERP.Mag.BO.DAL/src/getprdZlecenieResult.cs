/*
 * Carries one row of a result set mapped by LINQ to SQL, one private field per column, with a
 * property over it that simply reads or writes that field. The Storage name in each
 * ColumnAttribute lets LINQ to SQL assign the fields directly while materializing, so the setters
 * are reached only by code that assigns properties afterwards. NOT NULL columns and the three
 * dates use non-nullable CLR types, while the other identifiers and amounts are Nullable and the
 * texts are strings that may be null. No validation, change tracking or write-back exists in the
 * type.
 */
namespace SELTENIX.ERP.Mag.BO.DAL {
    public class getprdZlecenieResult {
        
        private long _IdZlecenia;
        
        private string _Numer;
        
        private System.DateTime _DataWystawienia;
        
        private int _IdTypuDokumentu;
        
        private string _Uwagi;
        
        private System.Nullable<long> _IdLokalizacji;
        
        /// <summary>
        /// Non-nullable DateTime, so an instance created by the constructor and never filled
        /// reports DateTime.MinValue rather than null; the same holds for the other two DateTime
        /// fields.
        /// </summary>
        private System.DateTime _DataWydaniaSkladnikow;
        
        private System.DateTime _DataPrzyjeciaProduktow;

        private string _MiejsceWystawienia;

        private string _Wystawil;

        private System.Nullable<decimal> _WartoscRw;
        
        private System.Nullable<decimal> _WartoscPw;

        private System.Nullable<long> _IdPracownika;

        private System.Nullable<long> _IdPlanu;

        /// <summary>
        /// Required by LINQ to SQL, which creates the object with this constructor and then sets
        /// the backing fields.
        /// </summary>
        public getprdZlecenieResult()
        {
        }

        /// <summary>
        /// Marked IDENTITY, so the value is produced by the database; before a row is loaded it is
        /// 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdZlecenia", DbType = "BigInt NOT NULL IDENTITY")]
        public long IdZlecenia
        {
            get
            {
                return this._IdZlecenia;
            }
            set
            {
                if ((this._IdZlecenia != value))
                {
                    this._IdZlecenia = value;
                }
            }
        }

        /// <summary>
        /// VarChar(50) caps the text at 50 characters; the setter compares strings by content, so
        /// assigning an equal string leaves the field untouched.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Numer", DbType = "VarChar(50)")]
        public string Numer
        {
            get
            {
                return this._Numer;
            }
            set
            {
                if ((this._Numer != value))
                {
                    this._Numer = value;
                }
            }
        }

        /// <summary>
        /// The DbType omits NOT NULL but the property is a plain DateTime, so the property can
        /// never hold null; the check in the setter uses DateTime equality, which compares ticks
        /// only.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DataWystawienia", DbType = "DateTime")]
        public System.DateTime DataWystawienia
        {
            get
            {
                return this._DataWystawienia;
            }
            set
            {
                if ((this._DataWystawienia != value))
                {
                    this._DataWystawienia = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL maps to a plain int, whose default before loading is 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdTypuDokumentu", DbType = "Int NOT NULL")]
        public int IdTypuDokumentu
        {
            get
            {
                return this._IdTypuDokumentu;
            }
            set
            {
                if ((this._IdTypuDokumentu != value))
                {
                    this._IdTypuDokumentu = value;
                }
            }
        }

        /// <summary>
        /// VarChar(MAX) puts no fixed length on the text, unlike the 50-character columns around
        /// it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Uwagi", DbType = "VarChar(MAX)")]
        public string Uwagi
        {
            get
            {
                return this._Uwagi;
            }
            set
            {
                if ((this._Uwagi != value))
                {
                    this._Uwagi = value;
                }
            }
        }

        /// <summary>
        /// Nullable long; the setter treats two nulls as equal and a null against any number as
        /// different.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdLokalizacji", DbType = "BigInt")]
        public System.Nullable<long> IdLokalizacji
        {
            get
            {
                return this._IdLokalizacji;
            }
            set
            {
                if ((this._IdLokalizacji != value))
                {
                    this._IdLokalizacji = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DataWydaniaSkladnikow", DbType = "DateTime")]
        public System.DateTime DataWydaniaSkladnikow
        {
            get
            {
                return this._DataWydaniaSkladnikow;
            }
            set
            {
                if ((this._DataWydaniaSkladnikow != value))
                {
                    this._DataWydaniaSkladnikow = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DataPrzyjeciaProduktow", DbType = "DateTime")]
        public System.DateTime DataPrzyjeciaProduktow
        {
            get
            {
                return this._DataPrzyjeciaProduktow;
            }
            set
            {
                if ((this._DataPrzyjeciaProduktow != value))
                {
                    this._DataPrzyjeciaProduktow = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MiejsceWystawienia", DbType = "VarChar(50)")]
        public string MiejsceWystawienia
        {
            get
            {
                return this._MiejsceWystawienia;
            }
            set
            {
                if ((this._MiejsceWystawienia != value))
                {
                    this._MiejsceWystawienia = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Wystawil", DbType = "VarChar(50)")]
        public string Wystawil
        {
            get
            {
                return this._Wystawil;
            }
            set
            {
                if ((this._Wystawil != value))
                {
                    this._Wystawil = value;
                }
            }
        }

        /// <summary>
        /// Decimal(18,6) keeps six fractional digits, so 1234.5 may read back as 1234.500000, which
        /// still equals 1234.5 under decimal comparison.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_WartoscRw", DbType = "Decimal(18,6)")]
        public System.Nullable<decimal> WartoscRw
        {
            get
            {
                return this._WartoscRw;
            }
            set
            {
                if ((this._WartoscRw != value))
                {
                    this._WartoscRw = value;
                }
            }
        }
        
        /// <summary>
        /// Stored independently of WartoscRw; nothing in this class adds, compares or derives the
        /// two values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscPw", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> WartoscPw {
            get {
                return this._WartoscPw;
            }
            set {
                if ((this._WartoscPw != value)) {
                    this._WartoscPw = value;
                }
            }
        }

        /// <summary>
        /// Nullable BigInt; null means the column held NULL for this row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdPracownika", DbType = "BigInt")]
        public System.Nullable<long> IdPracownika
        {
            get
            {
                return this._IdPracownika;
            }
            set
            {
                if ((this._IdPracownika != value))
                {
                    this._IdPracownika = value;
                }
            }
        }

        /// <summary>
        /// Follows the same nullable-long pattern as IdPracownika and IdLokalizacji, with null
        /// marking a NULL column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdPlanu", DbType = "BigInt")]
        public System.Nullable<long> IdPlanu
        {
            get
            {
                return this._IdPlanu;
            }
            set
            {
                if ((this._IdPlanu != value))
                {
                    this._IdPlanu = value;
                }
            }
        }
    }
}
