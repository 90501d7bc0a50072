/*
 * Maps a row of the dbo.bibPlik table for LINQ to SQL, holding a file's name, path, size, dates,
 * extension and content. Every setter compares the new value first; only a real change raises
 * PropertyChanging, stores the field and then raises PropertyChanged with the property name. The
 * content is exposed twice: as Binary through the mapped Plik property and as a byte array through
 * the IbibPlikDal interface, both backed by one field.
 */
using SELTENIX.ERP.Biblioteka.Interfaces;
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SELTENIX.ERP.Biblioteka.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[bibPlik]")]
	public class bibPlik : INotifyPropertyChanging, INotifyPropertyChanged, IbibPlikDal
	{
		
		/// <summary>
		/// A single shared argument with an empty name serves every PropertyChanging event, so
		/// listeners are not told which property changes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdPliku;
		
		private string _NazwaPliku;
		
		private string _SciezkaDoPliku;
		
		private Binary _Plik;
		
		private long _RozmiarPliku;
		
		private System.Nullable<System.DateTime> _DataUtworzeniaPliku;
		
		private System.Nullable<System.DateTime> _DataOstatniejModyfikacji;
		
		private string _Rozszerzenie;

		public bibPlik()
		{
		}
		
		/// <summary>
		/// The key is not database-generated, so it must hold its intended value before the row is
		/// inserted; otherwise 0 is written. No column here does update checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPliku", Storage="_IdPliku", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public long IdPliku
		{
			get
			{
				return this._IdPliku;
			}
			set
			{
				if ((this._IdPliku != value))
				{
					this.SendPropertyChanging();
					this._IdPliku = value;
					this.SendPropertyChanged("IdPliku");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaPliku", Storage="_NazwaPliku", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaPliku
		{
			get
			{
				return this._NazwaPliku;
			}
			set
			{
				if ((this._NazwaPliku != value))
				{
					this.SendPropertyChanging();
					this._NazwaPliku = value;
					this.SendPropertyChanged("NazwaPliku");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SciezkaDoPliku", Storage="_SciezkaDoPliku", DbType="VarChar(1000)", UpdateCheck=UpdateCheck.Never)]
		public string SciezkaDoPliku
		{
			get
			{
				return this._SciezkaDoPliku;
			}
			set
			{
				if ((this._SciezkaDoPliku != value))
				{
					this.SendPropertyChanging();
					this._SciezkaDoPliku = value;
					this.SendPropertyChanged("SciezkaDoPliku");
				}
			}
		}
		
		/// <summary>
		/// The whole file body is stored in this VarBinary(MAX) column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Plik", Storage="_Plik", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public Binary Plik
		{
			get
			{
				return this._Plik;
			}
			set
			{
				if ((this._Plik != value))
				{
					this.SendPropertyChanging();
					this._Plik = value;
					this.SendPropertyChanged("Plik");
				}
			}
		}

        /// <summary>
        /// When the field is null this returns null, otherwise the bytes from ToArray. The setter
        /// converts the byte array to Binary implicitly and raises the same Plik events as the
        /// mapped property.
        /// </summary>
        byte[] IbibPlikDal.Plik
		{
			get
			{
                if ((this._Plik == null))
                {
                    return null;
                }
                return this._Plik.ToArray();
			}
			set
			{
                if ((this._Plik != value))
                {
                    this.SendPropertyChanging();
                    this._Plik = value;
                    this.SendPropertyChanged("Plik");
                }
			}
		}
		
		/// <summary>
		/// The size is stored as given; nothing in this class derives it from Plik.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RozmiarPliku", Storage="_RozmiarPliku", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long RozmiarPliku
		{
			get
			{
				return this._RozmiarPliku;
			}
			set
			{
				if ((this._RozmiarPliku != value))
				{
					this.SendPropertyChanging();
					this._RozmiarPliku = value;
					this.SendPropertyChanged("RozmiarPliku");
				}
			}
		}
		
		/// <summary>
		/// Null stands for no date. Two nulls compare equal, so setting null again raises no
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataUtworzeniaPliku", Storage="_DataUtworzeniaPliku", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataUtworzeniaPliku
		{
			get
			{
				return this._DataUtworzeniaPliku;
			}
			set
			{
				if ((this._DataUtworzeniaPliku != value))
				{
					this.SendPropertyChanging();
					this._DataUtworzeniaPliku = value;
					this.SendPropertyChanged("DataUtworzeniaPliku");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataOstatniejModyfikacji", Storage="_DataOstatniejModyfikacji", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._DataOstatniejModyfikacji = value;
					this.SendPropertyChanged("DataOstatniejModyfikacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Rozszerzenie", Storage="_Rozszerzenie", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string Rozszerzenie
		{
			get
			{
				return this._Rozszerzenie;
			}
			set
			{
				if ((this._Rozszerzenie != value))
				{
					this.SendPropertyChanging();
					this._Rozszerzenie = value;
					this.SendPropertyChanged("Rozszerzenie");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The old state can be read by a listener before the field is overwritten; with no
		/// listener this does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
