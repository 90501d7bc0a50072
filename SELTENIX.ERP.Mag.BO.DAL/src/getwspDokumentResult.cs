/*
 * Holds one row of a LINQ to SQL result, with one property per result column and ColumnAttribute
 * naming the backing field and SQL type. Only the identity column is non-nullable. Every other
 * value type is wrapped in Nullable, so a NULL in any of those columns arrives as null rather than
 * a default. LINQ to SQL fills the private fields through Storage when materializing, so the
 * setters matter only to code that assigns values later.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	
	
	public class getwspDokumentResult
	{
		
		/// <summary>
		/// A non-nullable long matching BigInt NOT NULL; a fresh instance holds 0 until a row or a
		/// caller sets it.
		/// </summary>
		private long _IdDokumentu;
		
		private System.Nullable<int> _IdTypuDokumentu;
		
		private System.Nullable<System.Guid> _UID;
		
		/// <summary>
		/// The three Semafor columns are independent nullable values; nothing in this class ties
		/// them together or checks their dates against each other.
		/// </summary>
		private System.Nullable<System.Guid> _UIDSesjiZakladaSemafor;
		
		private System.Nullable<System.DateTime> _DataZakladaniaSemafor;
		
		private System.Nullable<System.DateTime> _DataWygasnieciaSemafor;
		
		private System.Nullable<System.DateTime> _DataUtworzenia;
		
		private System.Nullable<System.DateTime> _DataOstatniejModyfikacji;
		
		private System.Nullable<int> _KtoWprowadzil;
		
		private System.Nullable<int> _KtoZmodyfikowal;
		
		private string _IdS;
		
		private System.Nullable<System.DateTime> _DataEksportuDoFK;
		
		private System.Nullable<int> _IdLicznika;
		
		private System.Nullable<int> _Licznik;
		
		/// <summary>
		/// Public and parameterless so that LINQ to SQL can create the instance before writing the
		/// mapped fields.
		/// </summary>
		public getwspDokumentResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				// The guard only skips assigning an equal value; no change notification or
				// tracking is triggered either way.
				if ((this._IdDokumentu != value))
				{
					this._IdDokumentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuDokumentu", DbType="Int")]
		public System.Nullable<int> IdTypuDokumentu
		{
			get
			{
				return this._IdTypuDokumentu;
			}
			set
			{
				if ((this._IdTypuDokumentu != value))
				{
					this._IdTypuDokumentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				// Lifted Nullable comparison treats null against null as equal and null against
				// any Guid as different, so a change to or from null is stored.
				if ((this._UID != value))
				{
					this._UID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIDSesjiZakladaSemafor", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> UIDSesjiZakladaSemafor
		{
			get
			{
				return this._UIDSesjiZakladaSemafor;
			}
			set
			{
				if ((this._UIDSesjiZakladaSemafor != value))
				{
					this._UIDSesjiZakladaSemafor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataZakladaniaSemafor", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataZakladaniaSemafor
		{
			get
			{
				return this._DataZakladaniaSemafor;
			}
			set
			{
				if ((this._DataZakladaniaSemafor != value))
				{
					this._DataZakladaniaSemafor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWygasnieciaSemafor", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataWygasnieciaSemafor
		{
			get
			{
				return this._DataWygasnieciaSemafor;
			}
			set
			{
				if ((this._DataWygasnieciaSemafor != value))
				{
					this._DataWygasnieciaSemafor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataUtworzenia", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataUtworzenia
		{
			get
			{
				return this._DataUtworzenia;
			}
			set
			{
				if ((this._DataUtworzenia != value))
				{
					this._DataUtworzenia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataOstatniejModyfikacji", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataOstatniejModyfikacji
		{
			get
			{
				return this._DataOstatniejModyfikacji;
			}
			set
			{
				if ((this._DataOstatniejModyfikacji != value))
				{
					this._DataOstatniejModyfikacji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KtoWprowadzil", DbType="Int")]
		public System.Nullable<int> KtoWprowadzil
		{
			get
			{
				return this._KtoWprowadzil;
			}
			set
			{
				if ((this._KtoWprowadzil != value))
				{
					this._KtoWprowadzil = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KtoZmodyfikowal", DbType="Int")]
		public System.Nullable<int> KtoZmodyfikowal
		{
			get
			{
				return this._KtoZmodyfikowal;
			}
			set
			{
				if ((this._KtoZmodyfikowal != value))
				{
					this._KtoZmodyfikowal = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(40) is not checked here, so a longer string is kept as it is in the object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdS", DbType="VarChar(40)")]
		public string IdS
		{
			get
			{
				return this._IdS;
			}
			set
			{
				// String != compares by value with ordinal rules, not by reference, so an equal
				// string from another source leaves the field unchanged.
				if ((this._IdS != value))
				{
					this._IdS = value;
				}
			}
		}
		
		/// <summary>
		/// SQL datetime rounds to about 3 ms steps, so a value assigned here may read back slightly
		/// different; for example, .999 seconds rounds up to the next second.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataEksportuDoFK", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataEksportuDoFK
		{
			get
			{
				return this._DataEksportuDoFK;
			}
			set
			{
				if ((this._DataEksportuDoFK != value))
				{
					this._DataEksportuDoFK = value;
				}
			}
		}
		
		/// <summary>
		/// IdLicznika and Licznik are separate nullable ints; either can be null without the other,
		/// and nothing here links them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLicznika", DbType="Int")]
		public System.Nullable<int> IdLicznika
		{
			get
			{
				return this._IdLicznika;
			}
			set
			{
				if ((this._IdLicznika != value))
				{
					this._IdLicznika = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Licznik", DbType="Int")]
		public System.Nullable<int> Licznik
		{
			get
			{
				return this._Licznik;
			}
			set
			{
				if ((this._Licznik != value))
				{
					this._Licznik = value;
				}
			}
		}
	}
}
