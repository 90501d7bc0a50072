/*
 * Holds one row of getintPozycjaDefinicji: a named value under a definition, plus an extra Guids
 * text column. LINQ to SQL instantiates it through the parameterless constructor and fills the
 * private fields named by each Storage argument. Only IdPozycjiDefinicji is non-nullable.
 */
namespace SELTENIX.ERP.Int.BO.DAL {
	
	
	/// <summary>Result record for getintPozycjaDefinicji</summary>
	public class getintPozycjaDefinicjiResult {
		
		private int _IdPozycjiDefinicji;
		
		private System.Nullable<int> _IdDefinicji;
		
		private string _Nazwa;
		
		private string _Wartosc;
		
		private string _Guids;
		
		public getintPozycjaDefinicjiResult() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycjiDefinicji", Storage="_IdPozycjiDefinicji", DbType="Int NOT NULL IDENTITY")]
		public int IdPozycjiDefinicji {
			get {
				return this._IdPozycjiDefinicji;
			}
			set {
				if ((this._IdPozycjiDefinicji != value)) {
					this._IdPozycjiDefinicji = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(200)")]
		public string Nazwa {
			get {
				return this._Nazwa;
			}
			set {
				// String != compares contents, so assigning an equal string from another source
				// leaves the stored reference unchanged.
				if ((this._Nazwa != value)) {
					this._Nazwa = value;
				}
			}
		}
		
		/// <summary>
		/// Wartosc and Guids are VarChar(MAX) text columns. No parsing happens here, so any
		/// structure inside them is left to the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wartosc", Storage="_Wartosc", DbType="VarChar(MAX)")]
		public string Wartosc {
			get {
				return this._Wartosc;
			}
			set {
				if ((this._Wartosc != value)) {
					this._Wartosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Guids", Storage="_Guids", DbType="VarChar(MAX)")]
		public string Guids {
			get {
				return this._Guids;
			}
			set {
				if ((this._Guids != value)) {
					this._Guids = value;
				}
			}
		}
	}
}
