/*
 * Holds one row mapped by LINQ to SQL that combines a position and table id with item text columns
 * and several price, Rabat and kind columns. Every property reads or writes a private field, and
 * the Storage names let LINQ to SQL write those fields directly while materializing, bypassing the
 * setters. Only IdPozycji and IdTabeli are declared NOT NULL; every other column may arrive as
 * null. No price is computed here, so each value is exactly what the row supplied.
 */
namespace SELTENIX.ERP.Mag.BO.DAL {
    public class gettowPozycjaTabeliCenResult {
        private long _IdPozycji;
        
        private int _IdTabeli;
        
        /// <summary>
        /// BigInt without NOT NULL, so a row can carry no IdTowaru at all and the field is then
        /// null.
        /// </summary>
        private System.Nullable<long> _IdTowaru;
        
        private string _Indeks;
        
        private string _Nazwa;
        
        private System.Nullable<int> _Rodzaj;
        
        private System.Nullable<decimal> _CenaNetto;
        
        private System.Nullable<decimal> _CenaBrutto;
        
        private System.Nullable<decimal> _Rabat;
        
        private System.Nullable<int> _IdTypuCeny;

        private System.Nullable<decimal> _CenaStala;
        
        /// <summary>
        /// A nullable bool has three states, true, false and null, so code reading it must handle
        /// null separately from false.
        /// </summary>
        private System.Nullable<bool> _CenaStalaBruttoNetto;
        
        private System.Nullable<int> _RodzajRabatu;
        
        /// <summary>
        /// Required by LINQ to SQL to construct the object before assigning its fields.
        /// </summary>
        public gettowPozycjaTabeliCenResult() {
        }
        
        /// <summary>
        /// IDENTITY marks a database-generated value; it is 0 until a row is loaded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycji", DbType="BigInt NOT NULL IDENTITY")]
        public long IdPozycji {
            get {
                return this._IdPozycji;
            }
            set {
                if ((this._IdPozycji != value)) {
                    this._IdPozycji = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeli", DbType="Int NOT NULL")]
        public int IdTabeli {
            get {
                return this._IdTabeli;
            }
            set {
                if ((this._IdTabeli != value)) {
                    this._IdTabeli = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru", DbType="BigInt")]
        public System.Nullable<long> IdTowaru {
            get {
                return this._IdTowaru;
            }
            set {
                if ((this._IdTowaru != value)) {
                    this._IdTowaru = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(50) limits the text to 50 characters, while Nazwa below allows 200.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Indeks", DbType="VarChar(50)")]
        public string Indeks {
            get {
                return this._Indeks;
            }
            set {
                if ((this._Indeks != value)) {
                    this._Indeks = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(200)")]
        public string Nazwa {
            get {
                return this._Nazwa;
            }
            set {
                if ((this._Nazwa != value)) {
                    this._Nazwa = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rodzaj", DbType="Int")]
        public System.Nullable<int> Rodzaj {
            get {
                return this._Rodzaj;
            }
            set {
                if ((this._Rodzaj != value)) {
                    this._Rodzaj = value;
                }
            }
        }
        
        /// <summary>
        /// CenaNetto and CenaBrutto are separate columns; the class never computes one from the
        /// other, so they can disagree if the row does.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaNetto", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> CenaNetto {
            get {
                return this._CenaNetto;
            }
            set {
                if ((this._CenaNetto != value)) {
                    this._CenaNetto = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,6): for example 19.99 may read back as 19.990000, and the setter treats the
        /// two as equal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaBrutto", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> CenaBrutto {
            get {
                return this._CenaBrutto;
            }
            set {
                if ((this._CenaBrutto != value)) {
                    this._CenaBrutto = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rabat", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> Rabat {
            get {
                return this._Rabat;
            }
            set {
                if ((this._Rabat != value)) {
                    this._Rabat = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuCeny", DbType="Int")]
        public System.Nullable<int> IdTypuCeny {
            get {
                return this._IdTypuCeny;
            }
            set {
                if ((this._IdTypuCeny != value)) {
                    this._IdTypuCeny = value;
                }
            }
        }

        /// <summary>
        /// Read independently of CenaNetto and CenaBrutto; the class applies no rule that chooses
        /// between them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaStala", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> CenaStala {
            get {
                return this._CenaStala;
            }
            set {
                if ((this._CenaStala != value)) {
                    this._CenaStala = value;
                }
            }
        }
        
        /// <summary>
        /// Bit maps to bool, and without NOT NULL the field can also be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaStalaBruttoNetto", DbType="Bit")]
        public System.Nullable<bool> CenaStalaBruttoNetto {
            get {
                return this._CenaStalaBruttoNetto;
            }
            set {
                if ((this._CenaStalaBruttoNetto != value)) {
                    this._CenaStalaBruttoNetto = value;
                }
            }
        }
        
        /// <summary>
        /// A nullable int with no range check here; any int or null is accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RodzajRabatu", DbType="Int")]
        public System.Nullable<int> RodzajRabatu {
            get {
                return this._RodzajRabatu;
            }
            set {
                if ((this._RodzajRabatu != value)) {
                    this._RodzajRabatu = value;
                }
            }
        }
    }
}
