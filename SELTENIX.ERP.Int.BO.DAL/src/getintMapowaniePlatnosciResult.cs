/*
 * Represents one row of getintMapowaniePlatnosci, pairing payment and delivery names with an
 * integration type and an IdKasy key under a definition. LINQ to SQL instantiates it through the
 * parameterless constructor and fills the private fields named in each Storage argument.
 * IdMapowania is the only column declared NOT NULL. The others map to Nullable or reference types,
 * so a missing value reads as null rather than zero.
 */
namespace SELTENIX.ERP.Int.BO.DAL {
	
	
	/// <summary>Result record for getintMapowaniePlatnosci</summary>
	public class getintMapowaniePlatnosciResult {
		
		private int _IdMapowania;
		
		private System.Nullable<int> _IdDefinicji;
		
		private string _NazwaPlatnosci;
		
		private string _NazwaDostawy;
		
		private System.Nullable<int> _IdTypuIntegracji;
		
		/// <summary>
		/// IdKasy is a BigInt and so a long?, while IdDefinicji and IdTypuIntegracji in the same
		/// row are Int columns held as int?.
		/// </summary>
		private System.Nullable<long> _IdKasy;
		
		public getintMapowaniePlatnosciResult() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdMapowania", Storage="_IdMapowania", DbType="Int NOT NULL IDENTITY")]
		public int IdMapowania {
			get {
				return this._IdMapowania;
			}
			set {
				if ((this._IdMapowania != value)) {
					this._IdMapowania = value;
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
		
		/// <summary>
		/// NazwaPlatnosci and NazwaDostawy are plain strings. Nothing here normalises case or
		/// whitespace, so any lookup by these names depends on how callers compare text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaPlatnosci", Storage="_NazwaPlatnosci", DbType="VarChar(100)")]
		public string NazwaPlatnosci {
			get {
				return this._NazwaPlatnosci;
			}
			set {
				if ((this._NazwaPlatnosci != value)) {
					this._NazwaPlatnosci = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaDostawy", Storage="_NazwaDostawy", DbType="VarChar(100)")]
		public string NazwaDostawy {
			get {
				return this._NazwaDostawy;
			}
			set {
				if ((this._NazwaDostawy != value)) {
					this._NazwaDostawy = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKasy", Storage="_IdKasy", DbType="BigInt")]
		public System.Nullable<long> IdKasy {
			get {
				return this._IdKasy;
			}
			set {
				if ((this._IdKasy != value)) {
					this._IdKasy = value;
				}
			}
		}
	}
}
