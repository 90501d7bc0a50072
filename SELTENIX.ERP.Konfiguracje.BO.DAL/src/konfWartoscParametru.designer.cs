namespace SELTENIX.ERP.Konfiguracje.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[konfWartoscParametru]")]
	public partial class konfWartoscParametru : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Konfiguracje.Interfaces.IkonfWartoscParametruDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdWartosciParametru;
		
		private string _Nazwa;
		
		private string _Wartosc;
		
		private string _MiejsceWSystemie;
		
		private System.Nullable<int> _IdListyWartosci;
		
		private System.Nullable<int> _IdUzytkownika;
		
		private bool _UseValue;
		
		private EntityRef<konfListaWartosciParametrow> _konfListaWartosciParametrow;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIdWartosciParametruChanging(int value);
		partial void OnIdWartosciParametruChanged();
		partial void OnNazwaChanging(string value);
		partial void OnNazwaChanged();
		partial void OnWartoscChanging(string value);
		partial void OnWartoscChanged();
		partial void OnMiejsceWSystemieChanging(string value);
		partial void OnMiejsceWSystemieChanged();
		partial void OnIdListyWartosciChanging(System.Nullable<int> value);
		partial void OnIdListyWartosciChanged();
		partial void OnIdUzytkownikaChanging(System.Nullable<int> value);
		partial void OnIdUzytkownikaChanged();
		partial void OnUseValueChanging(bool value);
		partial void OnUseValueChanged();
		#endregion
		
		public konfWartoscParametru()
		{
			this._konfListaWartosciParametrow = default(EntityRef<konfListaWartosciParametrow>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdWartosciParametru", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdWartosciParametru
		{
			get
			{
				return this._IdWartosciParametru;
			}
			set
			{
				if ((this._IdWartosciParametru != value))
				{
					this.OnIdWartosciParametruChanging(value);
					this.SendPropertyChanging();
					this._IdWartosciParametru = value;
					this.SendPropertyChanged("IdWartosciParametru");
					this.OnIdWartosciParametruChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiejsceWSystemie", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string MiejsceWSystemie
		{
			get
			{
				return this._MiejsceWSystemie;
			}
			set
			{
				if ((this._MiejsceWSystemie != value))
				{
					this.OnMiejsceWSystemieChanging(value);
					this.SendPropertyChanging();
					this._MiejsceWSystemie = value;
					this.SendPropertyChanged("MiejsceWSystemie");
					this.OnMiejsceWSystemieChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdListyWartosci", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdListyWartosci
		{
			get
			{
				return this._IdListyWartosci;
			}
			set
			{
				if ((this._IdListyWartosci != value))
				{
					if (this._konfListaWartosciParametrow.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdListyWartosciChanging(value);
					this.SendPropertyChanging();
					this._IdListyWartosci = value;
					this.SendPropertyChanged("IdListyWartosci");
					this.OnIdListyWartosciChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseValue", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool UseValue
		{
			get
			{
				return this._UseValue;
			}
			set
			{
				if ((this._UseValue != value))
				{
					this.OnUseValueChanging(value);
					this.SendPropertyChanging();
					this._UseValue = value;
					this.SendPropertyChanged("UseValue");
					this.OnUseValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konfListaWartosciParametrow_konfWartoscParametru", Storage="_konfListaWartosciParametrow", ThisKey="IdListyWartosci", OtherKey="IdListyWartosci", IsForeignKey=true)]
		public konfListaWartosciParametrow konfListaWartosciParametrow
		{
			get
			{
				return this._konfListaWartosciParametrow.Entity;
			}
			set
			{
				konfListaWartosciParametrow previousValue = this._konfListaWartosciParametrow.Entity;
				if (((previousValue != value) 
							|| (this._konfListaWartosciParametrow.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._konfListaWartosciParametrow.Entity = null;
						previousValue.konfWartoscParametrus.Remove(this);
					}
					this._konfListaWartosciParametrow.Entity = value;
					if ((value != null))
					{
						value.konfWartoscParametrus.Add(this);
						this._IdListyWartosci = value.IdListyWartosci;
					}
					else
					{
						this._IdListyWartosci = default(Nullable<int>);
					}
					this.SendPropertyChanged("konfListaWartosciParametrow");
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
