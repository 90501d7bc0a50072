/*
 * Carries one row of getintInterDefinicjaWariantTowaru, pairing definition, product and barcode
 * keys with a shop-side variant id and name. LINQ to SQL builds each record through the
 * parameterless constructor. Because every ColumnAttribute gives a Storage field, column values go
 * straight into the private fields rather than through the setters. Only IdIntersekcji is a
 * non-nullable value, and every other column may come back as null.
 */
namespace SELTENIX.ERP.Int.BO.DAL {
	
	
	/// <summary>Result record for getintInterDefinicjaWariantTowaru</summary>
	public class getintInterDefinicjaWariantTowaruResult {
		
		private long _IdIntersekcji;
		
		private System.Nullable<long> _IdKoduKreskowego;
		
		private System.Nullable<System.DateTime> _DataPowiazania;
		
		/// <summary>
		/// IdDefinicji is a BigInt held as long? here, whereas getintDefinicjaResult exposes
		/// IdDefinicji as an int. Matching the two needs a conversion, for example
		/// (long)definicja.IdDefinicji.
		/// </summary>
		private System.Nullable<long> _IdDefinicji;
		
		private string _IdWariantuWSklepie;
		
		private string _NazwaWariantuWSklepie;
		
		private System.Nullable<long> _IdTowaru;
		
		public getintInterDefinicjaWariantTowaruResult() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdIntersekcji", Storage="_IdIntersekcji", DbType="BigInt NOT NULL IDENTITY")]
		public long IdIntersekcji {
			get {
				return this._IdIntersekcji;
			}
			set {
				// Each setter assigns only when the value changes. The class raises no change
				// notification, so the check only skips a redundant write.
				if ((this._IdIntersekcji != value)) {
					this._IdIntersekcji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKoduKreskowego", Storage="_IdKoduKreskowego", DbType="BigInt")]
		public System.Nullable<long> IdKoduKreskowego {
			get {
				return this._IdKoduKreskowego;
			}
			set {
				if ((this._IdKoduKreskowego != value)) {
					this._IdKoduKreskowego = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataPowiazania", Storage="_DataPowiazania", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataPowiazania {
			get {
				return this._DataPowiazania;
			}
			set {
				if ((this._DataPowiazania != value)) {
					this._DataPowiazania = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDefinicji", Storage="_IdDefinicji", DbType="BigInt")]
		public System.Nullable<long> IdDefinicji {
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
		/// The shop-side variant id is text, up to 50 characters by its column definition, so
		/// numeric shop ids arrive here as strings.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWariantuWSklepie", Storage="_IdWariantuWSklepie", DbType="VarChar(50)")]
		public string IdWariantuWSklepie {
			get {
				return this._IdWariantuWSklepie;
			}
			set {
				if ((this._IdWariantuWSklepie != value)) {
					this._IdWariantuWSklepie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaWariantuWSklepie", Storage="_NazwaWariantuWSklepie", DbType="VarChar(500)")]
		public string NazwaWariantuWSklepie {
			get {
				return this._NazwaWariantuWSklepie;
			}
			set {
				if ((this._NazwaWariantuWSklepie != value)) {
					this._NazwaWariantuWSklepie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTowaru", Storage="_IdTowaru", DbType="BigInt")]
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
	}
}
