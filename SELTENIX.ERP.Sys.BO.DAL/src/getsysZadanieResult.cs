/*
 * Holds one row of a LINQ to SQL query result, binding each public property to a result column
 * through ColumnAttribute. When rows are read, LINQ to SQL writes straight into the private field
 * named by Storage, so the setters run only when other code assigns values. The class keeps no
 * state beyond these fields and raises no change events, so properties can be read or set in any
 * order.
 */
namespace SELTENIX.ERP.Sys.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	/// <summary>
	/// A plain result shape with no key column marked, no events and no validation; each property's
	/// column name, field and database type are fixed by its attribute.
	/// </summary>
	public class getsysZadanieResult
	{
		
		/// <summary>
		/// Backing fields are the Storage targets, so renaming one without updating its attribute's
		/// Storage string breaks row reading.
		/// </summary>
		private System.Guid _IdZadania;
		
		private System.Nullable<System.DateTime> _DataUtworzenia;
		
		private System.Nullable<System.DateTime> _DataStartu;
		
		private System.Nullable<System.DateTime> _DataOstatniejModyfikacji;
		
		/// <summary>
		/// Nullable int fields accept a NULL column as null rather than as zero.
		/// </summary>
		private System.Nullable<int> _MaxWartosc;
		
		private System.Nullable<int> _Wartosc;
		
		private string _Status;
		
		/// <summary>
		/// Declared as plain bool because the column is Bit NOT NULL; a NULL in that column cannot
		/// be held here.
		/// </summary>
		private bool _CzyPrzerwane;
		
		private System.Nullable<System.DateTime> _DataPrzerwania;
		
		private string _NazwaModulu;
		
		private string _NazwaZadalnia;
		
		private System.Nullable<int> _LimitCzasu;
		
		private System.Nullable<System.Guid> _UIDSesji;
		
		private System.Nullable<bool> _Rozpoczeto;
		
		private System.Nullable<bool> _Zakonczono;
		
		private string _TekstBledu;
		
		private string _StosBledu;
		
		private System.Nullable<bool> _Blad;
		
		/// <summary>
		/// Binary wraps the VarBinary(MAX) bytes; a NULL column leaves this field null.
		/// </summary>
		private System.Data.Linq.Binary _Rezultat;

		/// <summary>
		/// LINQ to SQL needs a parameterless constructor to create an instance before filling its
		/// fields for each row.
		/// </summary>
		public getsysZadanieResult()
		{
		}
		
		/// <summary>
		/// Guid is non-nullable to match UniqueIdentifier NOT NULL, so an unset instance holds
		/// Guid.Empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdZadania", Name="IdZadania", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid IdZadania
		{
			get
			{
				return this._IdZadania;
			}
			set
			{
				// The equality guard only skips writing an identical value; with no change
				// notification, removing it changes nothing visible.
				if ((this._IdZadania != value))
				{
					this._IdZadania = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataUtworzenia", Name="DataUtworzenia", DbType="DateTime")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataStartu", Name="DataStartu", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataStartu
		{
			get
			{
				return this._DataStartu;
			}
			set
			{
				if ((this._DataStartu != value))
				{
					this._DataStartu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataOstatniejModyfikacji", Name="DataOstatniejModyfikacji", DbType="DateTime")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxWartosc", Name="MaxWartosc", DbType="Int")]
		public System.Nullable<int> MaxWartosc
		{
			get
			{
				return this._MaxWartosc;
			}
			set
			{
				// Nullable comparison is lifted: null against 5 counts as different and is
				// written, while null against null is skipped.
				if ((this._MaxWartosc != value))
				{
					this._MaxWartosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wartosc", Name="Wartosc", DbType="Int")]
		public System.Nullable<int> Wartosc
		{
			get
			{
				return this._Wartosc;
			}
			set
			{
				if ((this._Wartosc != value))
				{
					this._Wartosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", Name="Status", DbType="NvarChar(MAX)")]
		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				// String inequality compares contents ordinally, so assigning an equal but
				// separate string instance keeps the old reference.
				if ((this._Status != value))
				{
					this._Status = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyPrzerwane", Name="CzyPrzerwane", DbType="Bit NOT NULL")]
		public bool CzyPrzerwane
		{
			get
			{
				return this._CzyPrzerwane;
			}
			set
			{
				if ((this._CzyPrzerwane != value))
				{
					this._CzyPrzerwane = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataPrzerwania", Name="DataPrzerwania", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataPrzerwania
		{
			get
			{
				return this._DataPrzerwania;
			}
			set
			{
				if ((this._DataPrzerwania != value))
				{
					this._DataPrzerwania = value;
				}
			}
		}
		
		/// <summary>
		/// The setter does not check the VarChar(200) length; a longer string is held in memory
		/// without complaint.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaModulu", Name="NazwaModulu", DbType="VarChar(200)")]
		public string NazwaModulu
		{
			get
			{
				return this._NazwaModulu;
			}
			set
			{
				if ((this._NazwaModulu != value))
				{
					this._NazwaModulu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaZadalnia", Name="NazwaZadalnia", DbType="VarChar(200)")]
		public string NazwaZadalnia
		{
			get
			{
				return this._NazwaZadalnia;
			}
			set
			{
				if ((this._NazwaZadalnia != value))
				{
					this._NazwaZadalnia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LimitCzasu", Name="LimitCzasu", DbType="Int")]
		public System.Nullable<int> LimitCzasu
		{
			get
			{
				return this._LimitCzasu;
			}
			set
			{
				if ((this._LimitCzasu != value))
				{
					this._LimitCzasu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIDSesji", Name="UIDSesji", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> UIDSesji
		{
			get
			{
				return this._UIDSesji;
			}
			set
			{
				// Here too, changing null to a Guid or a Guid to null counts as a difference and
				// is stored.
				if ((this._UIDSesji != value))
				{
					this._UIDSesji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rozpoczeto", Name="Rozpoczeto", DbType="Bit")]
		public System.Nullable<bool> Rozpoczeto
		{
			get
			{
				return this._Rozpoczeto;
			}
			set
			{
				if ((this._Rozpoczeto != value))
				{
					this._Rozpoczeto = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zakonczono", Name="Zakonczono", DbType="Bit")]
		public System.Nullable<bool> Zakonczono
		{
			get
			{
				return this._Zakonczono;
			}
			set
			{
				if ((this._Zakonczono != value))
				{
					this._Zakonczono = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TekstBledu", Name="TekstBledu", DbType="VarChar(MAX)")]
		public string TekstBledu
		{
			get
			{
				return this._TekstBledu;
			}
			set
			{
				if ((this._TekstBledu != value))
				{
					this._TekstBledu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StosBledu", Name="StosBledu", DbType="VarChar(MAX)")]
		public string StosBledu
		{
			get
			{
				return this._StosBledu;
			}
			set
			{
				if ((this._StosBledu != value))
				{
					this._StosBledu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Blad", Name="Blad", DbType="Bit")]
		public System.Nullable<bool> Blad
		{
			get
			{
				return this._Blad;
			}
			set
			{
				if ((this._Blad != value))
				{
					this._Blad = value;
				}
			}
		}
		
		/// <summary>
		/// Rezultat carries raw bytes; nothing in this class interprets their content.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rezultat", Name="Rezultat", DbType="VarBinary(MAX)")]
		public System.Data.Linq.Binary Rezultat
		{
			get
			{
				return this._Rezultat;
			}
			set
			{
				// Binary overloads != to compare byte contents, so a new Binary with the same
				// bytes is not stored.
				if ((this._Rezultat != value))
				{
					this._Rezultat = value;
				}
			}
		}
	}
}
