/*
 * Holds one row of getintMapowanieStatusow, which ties an internal status id to a shop-side status
 * id and name for a definition and integration type. LINQ to SQL creates each instance with the
 * parameterless constructor and writes column values into the Storage fields. Id and IdStatusu are
 * non-nullable value types, so a NULL in either column cannot be held by this record.
 */
namespace SELTENIX.ERP.Int.BO.DAL {
	
	
	/// <summary>Result record for getintMapowanieStatusow</summary>
	public class getintMapowanieStatusowResult {
		
		private int _Id;
		
		private System.Nullable<int> _IdDefinicji;
		
		/// <summary>
		/// IdStatusu is declared NOT NULL and held as a plain long. A record filled from a row
		/// always carries a value here, while a freshly constructed instance reads 0 until it is
		/// assigned.
		/// </summary>
		private long _IdStatusu;
		
		private string _IdStatusuWSklepie;
		
		private string _NazwaStatusuWSklepie;
		
		private System.Nullable<int> _IdTypuIntegracji;
		
		public getintMapowanieStatusowResult() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="_Id", DbType="Int NOT NULL IDENTITY")]
		public int Id {
			get {
				return this._Id;
			}
			set {
				if ((this._Id != value)) {
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDefinicji", Storage="_IdDefinicji", DbType="Int")]
		public System.Nullable<int> IdDefinicji {
			get {
				return this._IdDefinicji;
			}
			set {
				if ((this._IdDefinicji != value)) {
					this._IdDefinicji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdStatusu", Storage="_IdStatusu", DbType="BigInt NOT NULL")]
		public long IdStatusu {
			get {
				return this._IdStatusu;
			}
			set {
				if ((this._IdStatusu != value)) {
					this._IdStatusu = value;
				}
			}
		}
		
		/// <summary>
		/// The shop's status id is held as a string of up to 50 characters by its column
		/// definition, unlike the numeric IdStatusu it is paired with.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdStatusuWSklepie", Storage="_IdStatusuWSklepie", DbType="VarChar(50)")]
		public string IdStatusuWSklepie {
			get {
				return this._IdStatusuWSklepie;
			}
			set {
				if ((this._IdStatusuWSklepie != value)) {
					this._IdStatusuWSklepie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaStatusuWSklepie", Storage="_NazwaStatusuWSklepie", DbType="VarChar(100)")]
		public string NazwaStatusuWSklepie {
			get {
				return this._NazwaStatusuWSklepie;
			}
			set {
				if ((this._NazwaStatusuWSklepie != value)) {
					this._NazwaStatusuWSklepie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuIntegracji", Storage="_IdTypuIntegracji", DbType="Int")]
		public System.Nullable<int> IdTypuIntegracji {
			get {
				return this._IdTypuIntegracji;
			}
			set {
				if ((this._IdTypuIntegracji != value)) {
					this._IdTypuIntegracji = value;
				}
			}
		}
	}
}
