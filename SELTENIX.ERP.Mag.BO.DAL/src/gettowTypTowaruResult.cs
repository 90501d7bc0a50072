/*
 * Holds one row mapped by LINQ to SQL with a type id, a name and three required flags. Each
 * property reads or writes its private field, and the Storage names let LINQ to SQL set those
 * fields directly when materializing. All three flags are Bit NOT NULL, so they are plain bools
 * that can never be null.
 */
namespace SELTENIX.ERP.Mag.BO.DAL {
    public class gettowTypTowaruResult {
        
        private int _IdTypu;
        
        private string _Nazwa;
        
        private bool _CzyKontrolaStanow;
        
        private bool _CzyObslugaReceptur;
        
        private bool _CzySystemowy;
        
        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create instances before filling
        /// them.
        /// </summary>
        public gettowTypTowaruResult() {
        }
        
        /// <summary>
        /// Int NOT NULL without IDENTITY, so the id is treated as supplied rather than generated;
        /// it is 0 before loading.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypu", DbType="Int NOT NULL")]
        public int IdTypu {
            get {
                return this._IdTypu;
            }
            set {
                if ((this._IdTypu != value)) {
                    this._IdTypu = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(30) caps the name at 30 characters, shorter than the other name columns in this
        /// namespace.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(30)")]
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
        /// A plain bool: false both when the row says false and when no row has been loaded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyKontrolaStanow", DbType="Bit NOT NULL")]
        public bool CzyKontrolaStanow {
            get {
                return this._CzyKontrolaStanow;
            }
            set {
                if ((this._CzyKontrolaStanow != value)) {
                    this._CzyKontrolaStanow = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyObslugaReceptur", DbType="Bit NOT NULL")]
        public bool CzyObslugaReceptur {
            get {
                return this._CzyObslugaReceptur;
            }
            set {
                // The check skips assigning an equal value; with no other side effects the result
                // matches a direct assignment.
                if ((this._CzyObslugaReceptur != value)) {
                    this._CzyObslugaReceptur = value;
                }
            }
        }
        
        /// <summary>
        /// Like the other two flags, this is stored exactly as read; the class applies no rule that
        /// combines or restricts them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzySystemowy", DbType="Bit NOT NULL")]
        public bool CzySystemowy {
            get {
                return this._CzySystemowy;
            }
            set {
                if ((this._CzySystemowy != value)) {
                    this._CzySystemowy = value;
                }
            }
        }
    }
}
