/*
 * Maps one row of the dbo.wspPlik table to a LINQ to SQL entity that implements IwspPlikDal, with
 * ten columns and no associations. Every setter follows one pattern: skip unchanged values, run
 * the Changing hook, raise PropertyChanging, store, raise PropertyChanged, run the Changed hook.
 * Dane is exposed twice: as Binary for the mapping, and through the interface as byte[]. Both
 * paths share the _Dane field, the "Dane" events and the same hooks.
 */
using System;
using System.Data.SqlClient;
using System.Data;

using Csla;
using Csla.Data;

using System.Data.Linq.Mapping;
using System.Data.Linq;

using System.ComponentModel;



namespace SELTENIX.ERP.Mag.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[wspPlik]")]
	public partial class wspPlik : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IwspPlikDal
	{
		/// <summary>
		/// Shared empty-name args, reused by every PropertyChanging event so no object is allocated
		/// per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key; stays 0 until the database assigns it on insert.
		/// </summary>
		private long _IdPliku;
		
		private System.Nullable<int> _TypObiektu;
		
		private System.Nullable<long> _IdObiektu;
		
		private string _Nazwa;
		
		private string _Typ;
		
		private string _Opis;
		
		private string _Sciezka;
		
		/// <summary>
		/// File content as a Binary; it may be null, which the byte[] view below passes through as
		/// null.
		/// </summary>
		private Binary _Dane;
		
		private System.Nullable<System.DateTime> _DataDodania;
		
		/// <summary>
		/// Mapped to Decimal(18,4), so the database keeps four decimal places.
		/// </summary>
		private System.Nullable<decimal> _Rozmiar;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Hooks with no body in this part; calls do nothing unless another part of the partial
		/// class supplies one.
		/// </summary>
		partial void OnIdPlikuChanging(long value);
		partial void OnIdPlikuChanged();
		partial void OnTypObiektuChanging(System.Nullable<int> value);
		partial void OnTypObiektuChanged();
		partial void OnIdObiektuChanging(System.Nullable<long> value);
		partial void OnIdObiektuChanged();
		partial void OnNazwaChanging(string value);
		partial void OnNazwaChanged();
		partial void OnTypChanging(string value);
		partial void OnTypChanged();
		partial void OnOpisChanging(string value);
		partial void OnOpisChanged();
		partial void OnSciezkaChanging(string value);
		partial void OnSciezkaChanged();
		partial void OnDaneChanging(Binary value);
		partial void OnDaneChanged();
		partial void OnDataDodaniaChanging(System.Nullable<System.DateTime> value);
		partial void OnDataDodaniaChanged();
		partial void OnRozmiarChanging(System.Nullable<decimal> value);
		partial void OnRozmiarChanged();
    	#endregion
    
		/// <summary>
		/// No references need setting up, so the constructor leaves every field at its default.
		/// </summary>
		public wspPlik()
		{
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert makes the DataContext write the new identity back
		/// here after insert; UpdateCheck.Never keeps every column here out of concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPliku", Storage="_IdPliku", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					this.OnIdPlikuChanging(value);
					this.SendPropertyChanging();
					this._IdPliku = value;
					this.SendPropertyChanged("IdPliku");
					this.OnIdPlikuChanged();
				}
			}
		}
		
		/// <summary>
		/// TypObiektu and IdObiektu have no mapped association, so unlike a foreign-key setter
		/// nothing here can throw.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TypObiektu", Storage="_TypObiektu", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TypObiektu
		{
			get
			{
				return this._TypObiektu;
			}
			set
			{
				if ((this._TypObiektu != value))
				{
					this.OnTypObiektuChanging(value);
					this.SendPropertyChanging();
					this._TypObiektu = value;
					this.SendPropertyChanged("TypObiektu");
					this.OnTypObiektuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdObiektu", Storage="_IdObiektu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdObiektu
		{
			get
			{
				return this._IdObiektu;
			}
			set
			{
				if ((this._IdObiektu != value))
				{
					this.OnIdObiektuChanging(value);
					this.SendPropertyChanging();
					this._IdObiektu = value;
					this.SendPropertyChanged("IdObiektu");
					this.OnIdObiektuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				if ((this._Nazwa != value))
				{
					this.OnNazwaChanging(value);
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
					this.OnNazwaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Typ", Storage="_Typ", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Typ
		{
			get
			{
				return this._Typ;
			}
			set
			{
				if ((this._Typ != value))
				{
					this.OnTypChanging(value);
					this.SendPropertyChanging();
					this._Typ = value;
					this.SendPropertyChanged("Typ");
					this.OnTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(1000)", UpdateCheck=UpdateCheck.Never)]
		public string Opis
		{
			get
			{
				return this._Opis;
			}
			set
			{
				if ((this._Opis != value))
				{
					this.OnOpisChanging(value);
					this.SendPropertyChanging();
					this._Opis = value;
					this.SendPropertyChanged("Opis");
					this.OnOpisChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sciezka", Storage="_Sciezka", DbType="VarChar(1000)", UpdateCheck=UpdateCheck.Never)]
		public string Sciezka
		{
			get
			{
				return this._Sciezka;
			}
			set
			{
				if ((this._Sciezka != value))
				{
					this.OnSciezkaChanging(value);
					this.SendPropertyChanging();
					this._Sciezka = value;
					this.SendPropertyChanged("Sciezka");
					this.OnSciezkaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Dane", Storage="_Dane", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public Binary Dane
		{
			get
			{
				return this._Dane;
			}
			set
			{
				// Binary's != operator compares contents, so assigning a different Binary with the
				// same bytes raises no events.
				if ((this._Dane != value))
				{
					this.OnDaneChanging(value);
					this.SendPropertyChanging();
					this._Dane = value;
					this.SendPropertyChanged("Dane");
					this.OnDaneChanged();
				}
			}
		}
		
		/// <summary>
		/// Explicit interface member: callers holding IwspPlikDal get byte[] while LINQ to SQL maps
		/// the Binary property above. A null _Dane gives null; otherwise ToArray builds the array.
		/// </summary>
		byte[] SELTENIX.ERP.Mag.Interfaces.IwspPlikDal.Dane
		{
			get
			{
				if ((this._Dane == null)) return null;
				else return this._Dane.ToArray();
			}
			set
			{
				// The array is cast to Binary for the comparison, the hook and the store, so this
				// path triggers the same "Dane" notifications and hooks as the Binary property.
				if ((this._Dane != ((Binary)(value))))
				{
					this.OnDaneChanging(((Binary)(value)));
					this.SendPropertyChanging();
					this._Dane = ((Binary)(value));
					this.SendPropertyChanged("Dane");
					this.OnDaneChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a row may have no date at all.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataDodania", Storage="_DataDodania", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataDodania
		{
			get
			{
				return this._DataDodania;
			}
			set
			{
				if ((this._DataDodania != value))
				{
					this.OnDataDodaniaChanging(value);
					this.SendPropertyChanging();
					this._DataDodania = value;
					this.SendPropertyChanged("DataDodania");
					this.OnDataDodaniaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Rozmiar", Storage="_Rozmiar", DbType="Decimal(18,4)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Rozmiar
		{
			get
			{
				return this._Rozmiar;
			}
			set
			{
				if ((this._Rozmiar != value))
				{
					this.OnRozmiarChanging(value);
					this.SendPropertyChanging();
					this._Rozmiar = value;
					this.SendPropertyChanged("Rozmiar");
					this.OnRozmiarChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		/// <summary>
		/// A new args object per call carries the property name, so listeners can tell which column
		/// changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
