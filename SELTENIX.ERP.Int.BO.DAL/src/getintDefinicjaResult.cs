/*
 * Holds one row returned by getintDefinicja for LINQ to SQL. The ColumnAttribute on each property
 * names the result column it reads, and its Storage value points at the private field the mapper
 * fills. Instances are created with the parameterless constructor and then populated, and rows
 * share no state.
 */
namespace SELTENIX.ERP.Int.BO.DAL {
	
	
	/// <summary>Result record for getintDefinicja</summary>
	public class getintDefinicjaResult {
		
		private int _IdDefinicji;
		
		private string _Nazwa;
		
		private string _Typ;
		
		private System.Nullable<bool> _CzyAktywna;
		
		private string _Opis;
		
		public getintDefinicjaResult() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDefinicji", Storage="_IdDefinicji", DbType="Int NOT NULL IDENTITY")]
		public int IdDefinicji {
			get {
				return this._IdDefinicji;
			}
			set {
				if ((this._IdDefinicji != value)) {
					this._IdDefinicji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Typ", Storage="_Typ", DbType="VarChar(50)")]
		public string Typ {
			get {
				return this._Typ;
			}
			set {
				if ((this._Typ != value)) {
					this._Typ = value;
				}
			}
		}
		
		/// <summary>
		/// CzyAktywna keeps SQL NULL apart from false. The setter's lifted != treats null and false
		/// as different, so setting false on a record that holds null does store false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyAktywna", Storage="_CzyAktywna", DbType="Bit")]
		public System.Nullable<bool> CzyAktywna {
			get {
				return this._CzyAktywna;
			}
			set {
				if ((this._CzyAktywna != value)) {
					this._CzyAktywna = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(MAX)")]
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
	}
}
