using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using SELTENIX.ERP.EDI.Interfaces;

namespace SELTENIX.ERP.EDI.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[ediZamowienie]")]
	public class ediZamowienie : INotifyPropertyChanging, INotifyPropertyChanged, IediZamowienieDal
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdDokumentu;
		
		private int _Status;
		
		private string _Numer;

		private System.Nullable<System.DateTime> _DataDokumentu;
		
		private System.Nullable<System.DateTime> _ZadanaDataDostawy;
		
		private string _Uwagi;
		
		private string _Waluta;
		
		private string _KontrahentGLN;
		
		private string _KontrahentNIP;
		
		private string _KontrahentNazwa;
		
		private string _KontrahentUlicaLokal;
		
		private string _KontrahentMiejscowosc;
		
		private string _KontrahentKodPocztowy;
		
		private string _KontrahentKraj;
		
		private string _KontrahentKontoBankowe;
		
		private string _SciezkaDoPliku;

		private System.Nullable<long> _IdKontrahenta;

		private System.Nullable<int> _IdUzytkownika;
		
		private System.Nullable<int> _IdWariantu;
		
		private System.Nullable<long> _IdDokumentuZaimportowanego;
		
		private System.Nullable<byte> _SposobWyliczaniaDokumentu;
		
		private EntitySet<ediZamowieniePozycja> _ediZamowieniePozycjas;
		
		private EntityRef<ediWariant> _ediWariant;
		
		public ediZamowienie()
		{
			this._ediZamowieniePozycjas = new EntitySet<ediZamowieniePozycja>(new Action<ediZamowieniePozycja>(this.attach_ediZamowieniePozycjas), new Action<ediZamowieniePozycja>(this.detach_ediZamowieniePozycjas));
			this._ediWariant = default(EntityRef<ediWariant>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentu", Storage="_IdDokumentu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				if ((this._IdDokumentu != value))
				{
					this.SendPropertyChanging();
					this._IdDokumentu = value;
					this.SendPropertyChanged("IdDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Status", Storage="_Status", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Numer", Storage="_Numer", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Numer
		{
			get
			{
				return this._Numer;
			}
			set
			{
				if ((this._Numer != value))
				{
					this.SendPropertyChanging();
					this._Numer = value;
					this.SendPropertyChanged("Numer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataDokumentu", Storage="_DataDokumentu", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataDokumentu
		{
			get
			{
				return this._DataDokumentu;
			}
			set
			{
				if ((this._DataDokumentu != value))
				{
					this.SendPropertyChanging();
					this._DataDokumentu = value;
					this.SendPropertyChanged("DataDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ZadanaDataDostawy", Storage="_ZadanaDataDostawy", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> ZadanaDataDostawy
		{
			get
			{
				return this._ZadanaDataDostawy;
			}
			set
			{
				if ((this._ZadanaDataDostawy != value))
				{
					this.SendPropertyChanging();
					this._ZadanaDataDostawy = value;
					this.SendPropertyChanged("ZadanaDataDostawy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Uwagi", Storage="_Uwagi", DbType="VarChar(2000)", UpdateCheck=UpdateCheck.Never)]
		public string Uwagi
		{
			get
			{
				return this._Uwagi;
			}
			set
			{
				if ((this._Uwagi != value))
				{
					this.SendPropertyChanging();
					this._Uwagi = value;
					this.SendPropertyChanged("Uwagi");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Waluta", Storage = "_Waluta", DbType = "VarChar(3)", UpdateCheck = UpdateCheck.Never)]
		public string Waluta
		{
			get
			{
				return this._Waluta;
			}
			set
			{
				if ((this._Waluta != value))
				{
					this.SendPropertyChanging();
					this._Waluta = value;
					this.SendPropertyChanged("Waluta");
				}
			}
		}	

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KontrahentGLN", Storage="_KontrahentGLN", DbType="VarChar(13)", UpdateCheck=UpdateCheck.Never)]
		public string KontrahentGLN
		{
			get
			{
				return this._KontrahentGLN;
			}
			set
			{
				if ((this._KontrahentGLN != value))
				{
					this.SendPropertyChanging();
					this._KontrahentGLN = value;
					this.SendPropertyChanged("KontrahentGLN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KontrahentNIP", Storage="_KontrahentNIP", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string KontrahentNIP
		{
			get
			{
				return this._KontrahentNIP;
			}
			set
			{
				if ((this._KontrahentNIP != value))
				{
					this.SendPropertyChanging();
					this._KontrahentNIP = value;
					this.SendPropertyChanged("KontrahentNIP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KontrahentNazwa", Storage="_KontrahentNazwa", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string KontrahentNazwa
		{
			get
			{
				return this._KontrahentNazwa;
			}
			set
			{
				if ((this._KontrahentNazwa != value))
				{
					this.SendPropertyChanging();
					this._KontrahentNazwa = value;
					this.SendPropertyChanged("KontrahentNazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KontrahentUlicaLokal", Storage="_KontrahentUlicaLokal", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string KontrahentUlicaLokal
		{
			get
			{
				return this._KontrahentUlicaLokal;
			}
			set
			{
				if ((this._KontrahentUlicaLokal != value))
				{
					this.SendPropertyChanging();
					this._KontrahentUlicaLokal = value;
					this.SendPropertyChanged("KontrahentUlicaLokal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KontrahentMiejscowosc", Storage="_KontrahentMiejscowosc", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string KontrahentMiejscowosc
		{
			get
			{
				return this._KontrahentMiejscowosc;
			}
			set
			{
				if ((this._KontrahentMiejscowosc != value))
				{
					this.SendPropertyChanging();
					this._KontrahentMiejscowosc = value;
					this.SendPropertyChanged("KontrahentMiejscowosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KontrahentKodPocztowy", Storage="_KontrahentKodPocztowy", DbType="VarChar(9)", UpdateCheck=UpdateCheck.Never)]
		public string KontrahentKodPocztowy
		{
			get
			{
				return this._KontrahentKodPocztowy;
			}
			set
			{
				if ((this._KontrahentKodPocztowy != value))
				{
					this.SendPropertyChanging();
					this._KontrahentKodPocztowy = value;
					this.SendPropertyChanged("KontrahentKodPocztowy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KontrahentKraj", Storage="_KontrahentKraj", DbType="VarChar(9)", UpdateCheck=UpdateCheck.Never)]
		public string KontrahentKraj
		{
			get
			{
				return this._KontrahentKraj;
			}
			set
			{
				if ((this._KontrahentKraj != value))
				{
					this.SendPropertyChanging();
					this._KontrahentKraj = value;
					this.SendPropertyChanged("KontrahentKraj");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KontrahentKontoBankowe", Storage="_KontrahentKontoBankowe", DbType="VarChar(35)", UpdateCheck=UpdateCheck.Never)]
		public string KontrahentKontoBankowe
		{
			get
			{
				return this._KontrahentKontoBankowe;
			}
			set
			{
				if ((this._KontrahentKontoBankowe != value))
				{
					this.SendPropertyChanging();
					this._KontrahentKontoBankowe = value;
					this.SendPropertyChanged("KontrahentKontoBankowe");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "SciezkaDoPliku", Storage = "_SciezkaDoPliku", DbType = "VarChar(300)", UpdateCheck = UpdateCheck.Never)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "IdKontrahenta", Storage = "_IdKontrahenta", DbType = "BigInt", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<long> IdKontrahenta
		{
			get
			{
				return this._IdKontrahenta;
			}
			set
			{
				if ((this._IdKontrahenta != value))
				{
					this.SendPropertyChanging();
					this._IdKontrahenta = value;
					this.SendPropertyChanged("IdKontrahenta");
				}
			}
		}	

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdUzytkownika", Storage="_IdUzytkownika", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._IdUzytkownika = value;
					this.SendPropertyChanged("IdUzytkownika");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWariantu", Storage="_IdWariantu", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdWariantu
		{
			get
			{
				return this._IdWariantu;
			}
			set
			{
				if ((this._IdWariantu != value))
				{
					if (this._ediWariant.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdWariantu = value;
					this.SendPropertyChanged("IdWariantu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentuZaimportowanego", Storage="_IdDokumentuZaimportowanego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdDokumentuZaimportowanego
		{
			get
			{
				return this._IdDokumentuZaimportowanego;
			}
			set
			{
				if ((this._IdDokumentuZaimportowanego != value))
				{
					this.SendPropertyChanging();
					this._IdDokumentuZaimportowanego = value;
					this.SendPropertyChanged("IdDokumentuZaimportowanego");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SposobWyliczaniaDokumentu", Storage="_SposobWyliczaniaDokumentu", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> SposobWyliczaniaDokumentu
		{
			get
			{
				return this._SposobWyliczaniaDokumentu;
			}
			set
			{
				if ((this._SposobWyliczaniaDokumentu != value))
				{
					this.SendPropertyChanging();
					this._SposobWyliczaniaDokumentu = value;
					this.SendPropertyChanged("SposobWyliczaniaDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ediZamowienie_ediZamowieniePozycja", Storage="_ediZamowieniePozycjas", ThisKey="IdDokumentu", OtherKey="IdDokumentu")]
		public EntitySet<ediZamowieniePozycja> ediZamowieniePozycjas
		{
			get
			{
				return this._ediZamowieniePozycjas;
			}
			set
			{
				this._ediZamowieniePozycjas.Assign(value);
			}
		}
		
		private void attach_ediZamowieniePozycjas(ediZamowieniePozycja entity)
		{
			this.SendPropertyChanging();
			entity.ediZamowienie = this;
		}
		
		private void detach_ediZamowieniePozycjas(ediZamowieniePozycja entity)
		{
			this.SendPropertyChanging();
			entity.ediZamowienie = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ediWariant_ediZamowienie", Storage="_ediWariant", ThisKey="IdWariantu", OtherKey="IdWariantu", IsForeignKey=true)]
		public ediWariant ediWariant
		{
			get
			{
				return this._ediWariant.Entity;
			}
			set
			{
				ediWariant previousValue = this._ediWariant.Entity;
				if (((previousValue != value) 
							|| (this._ediWariant.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ediWariant.Entity = null;
						previousValue.ediZamowienies.Remove(this);
					}
					this._ediWariant.Entity = value;
					if ((value != null))
					{
						value.ediZamowienies.Add(this);
						this._IdWariantu = value.IdWariantu;
					}
					else
					{
						this._IdWariantu = default(Nullable<int>);
					}
					this.SendPropertyChanged("ediWariant");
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
