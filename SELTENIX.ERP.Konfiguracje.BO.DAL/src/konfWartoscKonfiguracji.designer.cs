namespace SELTENIX.ERP.Konfiguracje.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[konfWartoscKonfiguracji]")]
	public partial class konfWartoscKonfiguracji : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Konfiguracje.Interfaces.IkonfWartoscKonfiguracjiDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdUzytkownika;
		
		private string _Wartosc;
		
		private string _NazwaMaszyny;
		
		private string _Klucz;
		
		private System.Nullable<System.DateTime> _DataModyfikacji;
		
		private long _IdWartosciKonfiguracji;
		
		private string _Guids;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIdUzytkownikaChanging(int value);
		partial void OnIdUzytkownikaChanged();
		partial void OnWartoscChanging(string value);
		partial void OnWartoscChanged();
		partial void OnNazwaMaszynyChanging(string value);
		partial void OnNazwaMaszynyChanged();
		partial void OnKluczChanging(string value);
		partial void OnKluczChanged();
		partial void OnDataModyfikacjiChanging(System.Nullable<System.DateTime> value);
		partial void OnDataModyfikacjiChanged();
		partial void OnIdWartosciKonfiguracjiChanging(long value);
		partial void OnIdWartosciKonfiguracjiChanged();
		partial void OnGuidsChanging(string value);
		partial void OnGuidsChanged();
		#endregion
		
		public konfWartoscKonfiguracji()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdUzytkownika", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int IdUzytkownika
		{
			get
			{
				return this._IdUzytkownika;
			}
			set
			{
				if ((this._IdUzytkownika != value))
				{
					this.OnIdUzytkownikaChanging(value);
					this.SendPropertyChanging();
					this._IdUzytkownika = value;
					this.SendPropertyChanged("IdUzytkownika");
					this.OnIdUzytkownikaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wartosc", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Wartosc
		{
			get
			{
				return this._Wartosc;
			}
			set
			{
				if ((this._Wartosc != value))
				{
					this.OnWartoscChanging(value);
					this.SendPropertyChanging();
					this._Wartosc = value;
					this.SendPropertyChanged("Wartosc");
					this.OnWartoscChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaMaszyny", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaMaszyny
		{
			get
			{
				return this._NazwaMaszyny;
			}
			set
			{
				if ((this._NazwaMaszyny != value))
				{
					this.OnNazwaMaszynyChanging(value);
					this.SendPropertyChanging();
					this._NazwaMaszyny = value;
					this.SendPropertyChanged("NazwaMaszyny");
					this.OnNazwaMaszynyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Klucz", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string Klucz
		{
			get
			{
				return this._Klucz;
			}
			set
			{
				if ((this._Klucz != value))
				{
					this.OnKluczChanging(value);
					this.SendPropertyChanging();
					this._Klucz = value;
					this.SendPropertyChanged("Klucz");
					this.OnKluczChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataModyfikacji", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
					this.OnDataModyfikacjiChanging(value);
					this.SendPropertyChanging();
					this._DataModyfikacji = value;
					this.SendPropertyChanged("DataModyfikacji");
					this.OnDataModyfikacjiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdWartosciKonfiguracji", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdWartosciKonfiguracji
		{
			get
			{
				return this._IdWartosciKonfiguracji;
			}
			set
			{
				if ((this._IdWartosciKonfiguracji != value))
				{
					this.OnIdWartosciKonfiguracjiChanging(value);
					this.SendPropertyChanging();
					this._IdWartosciKonfiguracji = value;
					this.SendPropertyChanged("IdWartosciKonfiguracji");
					this.OnIdWartosciKonfiguracjiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Guids", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Guids
		{
			get
			{
				return this._Guids;
			}
			set
			{
				if ((this._Guids != value))
				{
					this.OnGuidsChanging(value);
					this.SendPropertyChanging();
					this._Guids = value;
					this.SendPropertyChanged("Guids");
					this.OnGuidsChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
#pragma warning restore 1591
