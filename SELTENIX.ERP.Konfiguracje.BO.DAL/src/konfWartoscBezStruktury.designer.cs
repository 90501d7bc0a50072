namespace SELTENIX.ERP.Konfiguracje.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[konfWartoscBezStruktury]")]
	public partial class konfWartoscBezStruktury : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Konfiguracje.Interfaces.IkonfWartoscBezStrukturyDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdWartosci;
		
		private string _Klucz;
		
		private System.Nullable<int> _IdUzytkownika;
		
		private string _NazwaMaszyny;
		
		private string _Wartosc;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIdWartosciChanging(int value);
		partial void OnIdWartosciChanged();
		partial void OnKluczChanging(string value);
		partial void OnKluczChanged();
		partial void OnIdUzytkownikaChanging(System.Nullable<int> value);
		partial void OnIdUzytkownikaChanged();
		partial void OnNazwaMaszynyChanging(string value);
		partial void OnNazwaMaszynyChanged();
		partial void OnWartoscChanging(string value);
		partial void OnWartoscChanged();
		#endregion
		
		public konfWartoscBezStruktury()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdWartosci", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int IdWartosci
		{
			get
			{
				return this._IdWartosci;
			}
			set
			{
				if ((this._IdWartosci != value))
				{
					this.OnIdWartosciChanging(value);
					this.SendPropertyChanging();
					this._IdWartosci = value;
					this.SendPropertyChanged("IdWartosci");
					this.OnIdWartosciChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdUzytkownika", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdUzytkownika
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
