/*
 * Holds one row mapped by LINQ to SQL with a table id and its Nazwa, each kept in a private field
 * that the Storage setting lets LINQ to SQL fill directly.
 */
namespace SELTENIX.ERP.Mag.BO.DAL {
    public class gettowTabelaCenResult {
        private int _IdTabeli;

        private string _Nazwa;

        public gettowTabelaCenResult()
        {
        }

        /// <summary>
        /// Int NOT NULL IDENTITY: a database-generated key held as a plain int, 0 before loading.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdTabeli", DbType = "Int NOT NULL IDENTITY")]
        public int IdTabeli
        {
            get
            {
                return this._IdTabeli;
            }
            set
            {
                if ((this._IdTabeli != value))
                {
                    this._IdTabeli = value;
                }
            }
        }

        /// <summary>
        /// VarChar(50) limits the text to 50 characters; a NULL column gives null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Nazwa", DbType = "VarChar(50)")]
        public string Nazwa
        {
            get
            {
                return this._Nazwa;
            }
            set
            {
                if ((this._Nazwa != value))
                {
                    this._Nazwa = value;
                }
            }
        }
    }
}
