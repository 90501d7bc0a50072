/*
 * LINQ to SQL entity for one row of [dbo].[sysAktywnaSesja], also exposed through
 * IsysAktywnaSesjaDal. Each mapped column is a private field plus a property whose setter runs
 * only when the value really changes. It then calls the Changing partial hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged, and calls the Changed hook. The
 * DataContext can hook PropertyChanging to see the row before it is modified, which is why that
 * event comes before the store. Every column uses UpdateCheck.Never, so no column takes part in
 * optimistic concurrency checks on update or delete.
 */
using System;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;
using System.Data.Linq.SqlClient;

using SELTENIX.ERP.Sys.Interfaces;

namespace SELTENIX.ERP.Sys.BO.DAL
{
	[Table(Name="[dbo].[sysAktywnaSesja]")]
	public partial class sysAktywnaSesja : INotifyPropertyChanging, INotifyPropertyChanged, IsysAktywnaSesjaDal
    {

		public    sysAktywnaSesja()
		{
		    // Runs the OnCreated hook so another part of this partial class can set defaults. If
		    // no part implements it, the call is compiled away.
		    OnCreated();
		}

				private long _IdSesji;
				/// <summary>
				/// Identity primary key: SQL Server assigns the value on insert, and
				/// AutoSync.OnInsert copies it back into _IdSesji after SubmitChanges. Any value
				/// set before inserting is not what the row gets.
				/// </summary>
				[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdSesji", Name="IdSesji", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY")]
				public long IdSesji
		{
			get
			{
				return this._IdSesji;
			}
			set
			{
				// Assigning the current value does nothing: no hooks, no events, and the row is
				// not marked as changed.
				if ((this._IdSesji != value))
				{
					this.OnIdSesjaChanging(value);
					// Must stay before the store, so a listener such as the DataContext sees the
					// row before this property is changed.
					this.SendPropertyChanging();
					this._IdSesji = value;
					this.SendPropertyChanged("IdSesji");
					this.OnIdSesjaChanged();
				}
			}
		}
				
								private System.Guid _UIDSesji;
				[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIDSesji", Name="UIDSesji", UpdateCheck=UpdateCheck.Never, DbType="UniqueIdentifier NOT NULL")]
				public System.Guid UIDSesji
		{
			get
			{
				return this._UIDSesji;
			}
			set
			{
				if ((this._UIDSesji != value))
				{
					this.OnUIDSesjaChanging(value);
					this.SendPropertyChanging();
					this._UIDSesji = value;
					this.SendPropertyChanged("UIDSesji");
					this.OnUIDSesjaChanged();
				}
			}
		}
				
								private string _LoginUzytkownika;
				/// <summary>
				/// Maps to VarChar(200) and allows NULL; the length is not checked here, only by
				/// the database on submit.
				/// </summary>
				[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginUzytkownika", Name="LoginUzytkownika", UpdateCheck=UpdateCheck.Never, DbType="VarChar(200)")]
				public string LoginUzytkownika
		{
			get
			{
				return this._LoginUzytkownika;
			}
			set
			{
				if ((this._LoginUzytkownika != value))
				{
					this.OnLoginUzytkownikaChanging(value);
					this.SendPropertyChanging();
					this._LoginUzytkownika = value;
					this.SendPropertyChanged("LoginUzytkownika");
					this.OnLoginUzytkownikaChanged();
				}
			}
		}
				
								private System.Nullable<System.DateTime> _DataUtworzenia;
				[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataUtworzenia", Name="DataUtworzenia", UpdateCheck=UpdateCheck.Never, DbType="DateTime")]
				public System.Nullable<System.DateTime> DataUtworzenia
		{
			get
			{
				return this._DataUtworzenia;
			}
			set
			{
				// Lifted Nullable comparison: null against a date counts as a change, two nulls
				// are equal, so setting null twice raises events once.
				if ((this._DataUtworzenia != value))
				{
					this.OnDataUtworzeniaChanging(value);
					this.SendPropertyChanging();
					this._DataUtworzenia = value;
					this.SendPropertyChanged("DataUtworzenia");
					this.OnDataUtworzeniaChanged();
				}
			}
		}
				
								private System.Nullable<System.DateTime> _DataOstatniejAktywnosci;
				[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataOstatniejAktywnosci", Name="DataOstatniejAktywnosci", UpdateCheck=UpdateCheck.Never, DbType="DateTime")]
				public System.Nullable<System.DateTime> DataOstatniejAktywnosci
		{
			get
			{
				return this._DataOstatniejAktywnosci;
			}
			set
			{
				if ((this._DataOstatniejAktywnosci != value))
				{
					this.OnDataOstatniejAktywnosciChanging(value);
					this.SendPropertyChanging();
					this._DataOstatniejAktywnosci = value;
					this.SendPropertyChanged("DataOstatniejAktywnosci");
					this.OnDataOstatniejAktywnosciChanged();
				}
			}
		}
				
								private string _Klient;
				[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Klient", Name="Klient", UpdateCheck=UpdateCheck.Never, DbType="VarChar(100)")]
				public string Klient
		{
			get
			{
				return this._Klient;
			}
			set
			{
				if ((this._Klient != value))
				{
					this.OnKlientChanging(value);
					this.SendPropertyChanging();
					this._Klient = value;
					this.SendPropertyChanged("Klient");
					this.OnKlientChanged();
				}
			}
		}
		
		/// <summary>
		/// One shared instance with an empty property name, so PropertyChanging never says which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Calls the subscribers with this entity as sender and the shared empty-name args.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, this allocates new args carrying the property name
				// passed by the setter.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#region Extensibility Method Declarations
		/// <summary>
		/// Optional hooks for other parts of the partial class. An unimplemented hook is removed
		/// along with the evaluation of its arguments, so setters cost nothing extra.
		/// </summary>
		partial void OnCreated();
		    	partial void OnIdSesjaChanging(long value);
    	partial void OnIdSesjaChanged();
    	partial void OnUIDSesjaChanging(System.Guid value);
    	partial void OnUIDSesjaChanged();
    	partial void OnLoginUzytkownikaChanging(string value);
    	partial void OnLoginUzytkownikaChanged();
    	partial void OnDataUtworzeniaChanging(System.Nullable<System.DateTime> value);
    	partial void OnDataUtworzeniaChanged();
    	partial void OnDataOstatniejAktywnosciChanging(System.Nullable<System.DateTime> value);
    	partial void OnDataOstatniejAktywnosciChanged();
    	partial void OnKlientChanging(string value);
    	partial void OnKlientChanged();
    		#endregion
	}
}
