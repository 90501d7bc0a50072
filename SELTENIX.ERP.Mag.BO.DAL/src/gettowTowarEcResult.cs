/*
 * Holds one row mapped by LINQ to SQL with an item id, an availability flag and three text
 * columns. Each property only reads or writes its private field, and the Storage names let LINQ to
 * SQL fill those fields without calling the setters.
 */
namespace SELTENIX.ERP.Mag.BO.DAL {
    public class gettowTowarEcResult {
        private long _IdTowaru;
        
        private bool _CzyDostepny;
        
        private string _Nazwa;
        
        private string _Opis;
        
        private string _OpisKrotki;
        
        /// <summary>
        /// Required by LINQ to SQL, which creates the object first and assigns fields afterwards.
        /// </summary>
        public gettowTowarEcResult() {
        }
        
        /// <summary>
        /// BigInt NOT NULL without IDENTITY, so the value is taken as given rather than marked as
        /// database-generated.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru", DbType="BigInt NOT NULL")]
        public long IdTowaru {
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
        /// Bit NOT NULL maps to a plain bool, false until a row is loaded; null is not possible.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyDostepny", DbType="Bit NOT NULL")]
        public bool CzyDostepny {
            get {
                return this._CzyDostepny;
            }
            set {
                if ((this._CzyDostepny != value)) {
                    this._CzyDostepny = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(500) gives Nazwa more room than the 50- and 200-character name columns in the
        /// other result types.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(500)")]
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
        
        /// <summary>
        /// VarChar(MAX) has no fixed length limit; Opis and OpisKrotki are separate columns and
        /// neither is derived from the other here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(MAX)")]
        public string Opis {
            get {
                return this._Opis;
            }
            set {
                if ((this._Opis != value)) {
                    this._Opis = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpisKrotki", DbType="VarChar(MAX)")]
        public string OpisKrotki {
            get {
                return this._OpisKrotki;
            }
            set {
                if ((this._OpisKrotki != value)) {
                    this._OpisKrotki = value;
                }
            }
        }
    }
}
