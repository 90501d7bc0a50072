/*
 * Holds one row of a LINQ to SQL result, with each public property mapped by ColumnAttribute to a
 * result column of the given SQL type. LINQ to SQL creates the object through the parameterless
 * constructor. Because every attribute names a Storage field, LINQ to SQL writes the private
 * fields directly when reading rows, so the setters run only when other code assigns values. No
 * state is shared with other types, and no call order is required.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	
	
	public class getwspDokumentEdytowanyResult
	{
		
		private System.Guid _UIDDokumentu;
		
		private System.Nullable<System.Guid> _UIDSesji;
		
		/// <summary>
		/// Binary wraps the VarBinary(MAX) bytes as a reference, so it is null when the column is
		/// NULL.
		/// </summary>
		private System.Data.Linq.Binary _Dane;
		
		private System.Nullable<int> _IdTypuDokumentu;
		
		/// <summary>
		/// SQL datetime rounds to steps of about 3 ms, so a value such as 23:59:59.999 comes back
		/// as 00:00:00.000 of the next day.
		/// </summary>
		private System.Nullable<System.DateTime> _DataUtworzenia;
		
		private System.Nullable<System.DateTime> _DataModyfikacji;
		
		private int _Status;
		
		private System.Nullable<long> _IdUzytkownika;
		
		private long _IdRekordu;
		
		/// <summary>
		/// Public and parameterless so that LINQ to SQL can construct the object before filling its
		/// fields.
		/// </summary>
		public getwspDokumentEdytowanyResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIDDokumentu", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid UIDDokumentu
		{
			get
			{
				return this._UIDDokumentu;
			}
			set
			{
				// The check only skips assigning a value equal to the one already held; there is
				// no change notification for it to suppress.
				if ((this._UIDDokumentu != value))
				{
					this._UIDDokumentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIDSesji", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> UIDSesji
		{
			get
			{
				return this._UIDSesji;
			}
			set
			{
				if ((this._UIDSesji != value))
				{
					this._UIDSesji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dane", DbType="VarBinary(MAX)")]
		public System.Data.Linq.Binary Dane
		{
			get
			{
				return this._Dane;
			}
			set
			{
				// Binary overloads != to compare the wrapped bytes, so a new Binary holding the
				// same bytes is not stored.
				if ((this._Dane != value))
				{
					this._Dane = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataModyfikacji", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataModyfikacji
		{
			get
			{
				return this._DataModyfikacji;
			}
			set
			{
				if ((this._DataModyfikacji != value))
				{
					this._DataModyfikacji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int NOT NULL")]
		public int Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this._Status = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdUzytkownika", DbType="BigInt")]
		public System.Nullable<long> IdUzytkownika
		{
			get
			{
				return this._IdUzytkownika;
			}
			set
			{
				if ((this._IdUzytkownika != value))
				{
					this._IdUzytkownika = value;
				}
			}
		}
		
		/// <summary>
		/// IDENTITY in DbType only describes the source column; this class assigns no value itself,
		/// so a new instance holds 0 until it is filled.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRekordu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdRekordu
		{
			get
			{
				return this._IdRekordu;
			}
			set
			{
				if ((this._IdRekordu != value))
				{
					this._IdRekordu = value;
				}
			}
		}
	}
}
