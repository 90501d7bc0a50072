/*
 * Holds one row of a LINQ to SQL result with a BigInt identity key, nullable type, UID, Semafor
 * and audit columns, a VarChar(40) IdS and a required Bit flag. LINQ to SQL creates it with the
 * parameterless constructor and writes each Storage field directly for every row. Because of that,
 * the compare-then-assign setters affect only code that edits the object afterwards. The
 * properties are independent, and none reads or updates another.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	
	
	public class getwspPodmiotResult
	{
		
		/// <summary>
		/// A long rather than Nullable because the column is BigInt NOT NULL IDENTITY; a new
		/// instance holds 0 until it is filled.
		/// </summary>
		private long _IdPodmiotu;
		
		private System.Nullable<int> _IdTypuPodmiotu;
		
		private System.Nullable<System.Guid> _UID;
		
		/// <summary>
		/// A nullable Guid, so a NULL column arrives as null; the Semafor dates beside it are
		/// likewise optional and not checked against each other.
		/// </summary>
		private System.Nullable<System.Guid> _UIDSesjiZakladaSemafor;
		
		private System.Nullable<System.DateTime> _DataZakladaniaSemafor;
		
		private System.Nullable<System.DateTime> _DataWygasnieciaSemafor;
		
		private System.Nullable<System.DateTime> _DataUtworzenia;
		
		private System.Nullable<System.DateTime> _DataOstatniejModyfikacji;
		
		private System.Nullable<int> _KtoWprowadzil;
		
		private System.Nullable<int> _KtoZmodyfikowal;
		
		private string _IdS;
		
		/// <summary>
		/// A plain bool for Bit NOT NULL, so an object built in code reads false until it is set.
		/// </summary>
		private bool _CzyUsuniety;
		
		/// <summary>
		/// Public and parameterless so that LINQ to SQL can instantiate the row before filling the
		/// Storage fields.
		/// </summary>
		public getwspPodmiotResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPodmiotu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdPodmiotu
		{
			get
			{
				return this._IdPodmiotu;
			}
			set
			{
				if ((this._IdPodmiotu != value))
				{
					this._IdPodmiotu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuPodmiotu", DbType="Int")]
		public System.Nullable<int> IdTypuPodmiotu
		{
			get
			{
				return this._IdTypuPodmiotu;
			}
			set
			{
				if ((this._IdTypuPodmiotu != value))
				{
					this._IdTypuPodmiotu = value;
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
				// Lifted comparison means setting null over a Guid, or a Guid over null, counts as
				// a change and is stored, while null over null does nothing.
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
		
		/// <summary>
		/// KtoWprowadzil and KtoZmodyfikowal are Int columns held as nullable int, so they cannot
		/// carry values above 2147483647, unlike the BigInt key.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdS", DbType="VarChar(40)")]
		public string IdS
		{
			get
			{
				return this._IdS;
			}
			set
			{
				if ((this._IdS != value))
				{
					this._IdS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyUsuniety", DbType="Bit NOT NULL")]
		public bool CzyUsuniety
		{
			get
			{
				return this._CzyUsuniety;
			}
			set
			{
				// There is no notification, so this guard only avoids a redundant write of the
				// same flag.
				if ((this._CzyUsuniety != value))
				{
					this._CzyUsuniety = value;
				}
			}
		}
	}
}
