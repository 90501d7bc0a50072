/*
 * Maps one row of the [dbo].[konfLicznik] table to an object for LINQ to SQL, holding an identity
 * key, a name, an integer counter and two nullable timestamps. Each setter writes its field only
 * when the new value differs, raising PropertyChanging before the write and PropertyChanged after
 * it, so a tracking DataContext can record the object as modified. Every column is marked
 * UpdateCheck.Never, so no column takes part in optimistic concurrency checks on update.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Data.Linq.SqlClient;

namespace SELTENIX.ERP.Konfiguracje.BO.DAL 
{
	using SELTENIX.ERP.Konfiguracje.Interfaces;
	
	[Table(Name="[dbo].[konfLicznik]")]
	public class konfLicznik : INotifyPropertyChanging, INotifyPropertyChanged, IkonfLicznikDal
	{
		
		/// <summary>
		/// One instance is shared by every object and every property, so PropertyChanging always
		/// reports an empty property name and tells listeners only that something is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _IdLicznika;
		private string _NazwaLicznika;
		private int _Licznik;
		private System.Nullable<DateTime> _DataUtworzenia;
		private System.Nullable<DateTime> _DataOstatniegoUzycja;
		
    
		public konfLicznik()
		{
		}
		
		/// <summary>
		/// The database generates this identity value, and AutoSync.OnInsert makes LINQ to SQL copy
		/// it back into the object after an insert.
		/// </summary>
		[Column(Name="IdLicznika", Storage="_IdLicznika", IsDbGenerated=true, AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int IdLicznika
		{
			get
			{
				return this._IdLicznika;
			}
			set
			{
				// Assigning the current value again does nothing and raises no events.
				if ((this._IdLicznika != value))
				{
					this.SendPropertyChanging();
					this._IdLicznika = value;
					this.SendPropertyChanged("IdLicznika");
				}
			}
		}
		
		[Column(Name="NazwaLicznika", Storage="_NazwaLicznika", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaLicznika
		{
			get
			{
				return this._NazwaLicznika;
			}
			set
			{
				if ((this._NazwaLicznika != value))
				{
					this.SendPropertyChanging();
					this._NazwaLicznika = value;
					this.SendPropertyChanged("NazwaLicznika");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL in the database and a plain int here, so a new object holds 0 until it is set.
		/// </summary>
		[Column(Name="Licznik", Storage="_Licznik", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Licznik
		{
			get
			{
				return this._Licznik;
			}
			set
			{
				if ((this._Licznik != value))
				{
					this.SendPropertyChanging();
					this._Licznik = value;
					this.SendPropertyChanged("Licznik");
				}
			}
		}
		
		[Column(Name="DataUtworzenia", Storage="_DataUtworzenia", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<DateTime> DataUtworzenia
		{
			get
			{
				return this._DataUtworzenia;
			}
			set
			{
				if ((this._DataUtworzenia != value))
				{
					this.SendPropertyChanging();
					this._DataUtworzenia = value;
					this.SendPropertyChanged("DataUtworzenia");
				}
			}
		}
		
		[Column(Name="DataOstatniegoUzycja", Storage="_DataOstatniegoUzycja", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<DateTime> DataOstatniegoUzycja
		{
			get
			{
				return this._DataOstatniegoUzycja;
			}
			set
			{
				if ((this._DataOstatniegoUzycja != value))
				{
					this.SendPropertyChanging();
					this._DataOstatniegoUzycja = value;
					this.SendPropertyChanged("DataOstatniegoUzycja");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before the field is written, so a tracking context can capture the old state
        /// first; nothing happens when no handler is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object carrying the property's name is created for each raised change.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); 
            }
        }
    }
}
