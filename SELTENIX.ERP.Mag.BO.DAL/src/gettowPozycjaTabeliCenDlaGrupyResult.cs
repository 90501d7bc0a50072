/*
 * Holds one row mapped by LINQ to SQL with a position id, a table id, and nullable group, price
 * type and Rabat columns. Each property just reads or writes its private field, and the Storage
 * setting lets LINQ to SQL fill those fields directly when it builds the object.
 */
namespace SELTENIX.ERP.Mag.BO.DAL {
    public class gettowPozycjaTabeliCenDlaGrupyResult {
		private long _IdPozycji;

		private int _IdTabeli;

		/// <summary>
		/// Int without NOT NULL, so the field is nullable and a NULL column leaves it null instead
		/// of 0.
		/// </summary>
		private System.Nullable<int> _IdGrupy;

        private System.Nullable<int> _IdTypuCeny;
		
        private System.Nullable<decimal> _Rabat;
		
        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create the object before filling its
        /// fields.
        /// </summary>
        public gettowPozycjaTabeliCenDlaGrupyResult()
        {
        }

        /// <summary>
        /// IDENTITY marks a database-generated key; an unfilled instance reports 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdPozycji", DbType = "BigInt NOT NULL IDENTITY")]
        public long IdPozycji
        {
            get
            {
                return this._IdPozycji;
            }
            set
            {
                if ((this._IdPozycji != value))
                {
                    this._IdPozycji = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdTabeli", DbType = "Int NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdGrupy", DbType = "Int")]
        public System.Nullable<int> IdGrupy
        {
            get
            {
                return this._IdGrupy;
            }
            set
            {
                if ((this._IdGrupy != value))
                {
                    this._IdGrupy = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuCeny", DbType="Int")]
        public System.Nullable<int> IdTypuCeny {
            get {
                return this._IdTypuCeny;
            }
            set {
                // The lifted comparison treats null and null as equal, so assigning null to a null
                // field skips the write.
                if ((this._IdTypuCeny != value)) {
                    this._IdTypuCeny = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,6) holds at most 12 integer and 6 fractional digits; a value such as 5 may
        /// read back as 5.000000, equal to 5 in the setter check.
        /// </summary>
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
    }
}
