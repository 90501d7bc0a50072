#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using SELTENIX.ERP.Mag.Interfaces;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[konKontakt]")]
	public class konKontakt : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IkonKontaktDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdKontaktu;
		
		private System.Nullable<long> _IdPodmiotu;
		
		private string _Nazwa;
		
		private string _Imie;
		
		private string _Nazwisko;
		
		private System.Data.Linq.Binary _Zdjecie;
		
		private string _Stanowisko;
		
		private string _Dzial;
		
		private string _Uwagi;
		
		private string _IdS;

		private EntitySet<wspElementKontaktu> _wspElementKontaktus;
		
		private EntityRef<konKontrahent> _konKontrahent;
		
		private EntityRef<sloUrzad> _sloUrzad;
		
		private EntityRef<wspPodmiot> _wspPodmiot;

		public konKontakt()
		{
			this._wspElementKontaktus = new EntitySet<wspElementKontaktu>(new Action<wspElementKontaktu>(this.attach_wspElementKontaktus), new Action<wspElementKontaktu>(this.detach_wspElementKontaktus));
			this._konKontrahent = default(EntityRef<konKontrahent>);
			this._sloUrzad = default(EntityRef<sloUrzad>);
			this._wspPodmiot = default(EntityRef<wspPodmiot>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKontaktu", Storage="_IdKontaktu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdKontaktu
		{
			get
			{
				return this._IdKontaktu;
			}
			set
			{
				if ((this._IdKontaktu != value))
				{
					this.SendPropertyChanging();
					this._IdKontaktu = value;
					this.SendPropertyChanged("IdKontaktu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPodmiotu", Storage="_IdPodmiotu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdPodmiotu
		{
			get
			{
				return this._IdPodmiotu;
			}
			set
			{
				if ((this._IdPodmiotu != value))
				{
					if (((this._konKontrahent.HasLoadedOrAssignedValue || this._sloUrzad.HasLoadedOrAssignedValue) || this._wspPodmiot.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPodmiotu = value;
					this.SendPropertyChanged("IdPodmiotu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Imie", Storage="_Imie", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Imie
		{
			get
			{
				return this._Imie;
			}
			set
			{
				if ((this._Imie != value))
				{
					this.SendPropertyChanging();
					this._Imie = value;
					this.SendPropertyChanged("Imie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwisko", Storage="_Nazwisko", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Nazwisko
		{
			get
			{
				return this._Nazwisko;
			}
			set
			{
				if ((this._Nazwisko != value))
				{
					this.SendPropertyChanging();
					this._Nazwisko = value;
					this.SendPropertyChanged("Nazwisko");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Zdjecie", Storage="_Zdjecie", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Zdjecie
		{
			get
			{
				return this._Zdjecie;
			}
			set
			{
				if ((this._Zdjecie != value))
				{
					this.SendPropertyChanging();
					this._Zdjecie = value;
					this.SendPropertyChanged("Zdjecie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Stanowisko", Storage="_Stanowisko", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Stanowisko
		{
			get
			{
				return this._Stanowisko;
			}
			set
			{
				if ((this._Stanowisko != value))
				{
					this.SendPropertyChanging();
					this._Stanowisko = value;
					this.SendPropertyChanged("Stanowisko");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Dzial", Storage="_Dzial", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Dzial
		{
			get
			{
				return this._Dzial;
			}
			set
			{
				if ((this._Dzial != value))
				{
					this.SendPropertyChanging();
					this._Dzial = value;
					this.SendPropertyChanged("Dzial");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdS", Storage="_IdS", DbType="VarChar(40)", UpdateCheck=UpdateCheck.Never)]
		public string IdS
		{
			get
			{
				return this._IdS;
			}
			set
			{
				if ((this._IdS != value))
				{
					this.SendPropertyChanging();
					this._IdS = value;
					this.SendPropertyChanged("IdS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontakt_wspElementKontaktu", Storage="_wspElementKontaktus", ThisKey="IdKontaktu", OtherKey="IdPodmiotu")]
		public EntitySet<wspElementKontaktu> wspElementKontaktus
		{
			get
			{
				return this._wspElementKontaktus;
			}
			set
			{
				this._wspElementKontaktus.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_konKontakt", Storage="_konKontrahent", ThisKey="IdPodmiotu", OtherKey="IdKontrahenta", IsForeignKey=true)]
		public konKontrahent konKontrahent
		{
			get
			{
				return this._konKontrahent.Entity;
			}
			set
			{
				konKontrahent previousValue = this._konKontrahent.Entity;
				if (((previousValue != value) 
							|| (this._konKontrahent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._konKontrahent.Entity = null;
						previousValue.konKontakts.Remove(this);
					}
					this._konKontrahent.Entity = value;
					if ((value != null))
					{
						value.konKontakts.Add(this);
						this._IdPodmiotu = value.IdKontrahenta;
					}
					else
					{
						this._IdPodmiotu = default(Nullable<long>);
					}
					this.SendPropertyChanged("konKontrahent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloUrzad_konKontakt", Storage="_sloUrzad", ThisKey="IdPodmiotu", OtherKey="IdUrzedu", IsForeignKey=true)]
		public sloUrzad sloUrzad
		{
			get
			{
				return this._sloUrzad.Entity;
			}
			set
			{
				sloUrzad previousValue = this._sloUrzad.Entity;
				if (((previousValue != value) 
							|| (this._sloUrzad.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sloUrzad.Entity = null;
						previousValue.konKontakts.Remove(this);
					}
					this._sloUrzad.Entity = value;
					if ((value != null))
					{
						value.konKontakts.Add(this);
						this._IdPodmiotu = value.IdUrzedu;
					}
					else
					{
						this._IdPodmiotu = default(Nullable<long>);
					}
					this.SendPropertyChanged("sloUrzad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspPodmiot_konKontakt", Storage="_wspPodmiot", ThisKey="IdPodmiotu", OtherKey="IdPodmiotu", IsForeignKey=true)]
		public wspPodmiot wspPodmiot
		{
			get
			{
				return this._wspPodmiot.Entity;
			}
			set
			{
				wspPodmiot previousValue = this._wspPodmiot.Entity;
				if (((previousValue != value) 
							|| (this._wspPodmiot.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._wspPodmiot.Entity = null;
						previousValue.konKontakts.Remove(this);
					}
					this._wspPodmiot.Entity = value;
					if ((value != null))
					{
						value.konKontakts.Add(this);
						this._IdPodmiotu = value.IdPodmiotu;
					}
					else
					{
						this._IdPodmiotu = default(Nullable<long>);
					}
					this.SendPropertyChanged("wspPodmiot");
				}
			}
		}

		byte[] SELTENIX.ERP.Mag.Interfaces.IkonKontaktDal.Zdjecie
		{
			get
			{
				if ((this._Zdjecie == null)) return null;
				else return this._Zdjecie.ToArray();
			}
			set
			{
				Binary value2 = (Binary)value;
				if ((this._Zdjecie != value2))
				{
					this.SendPropertyChanging();
					this._Zdjecie = value2;
					this.SendPropertyChanged("Zdjecie");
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
		
		private void attach_wspElementKontaktus(wspElementKontaktu entity)
		{
			this.SendPropertyChanging();
			entity.konKontakt = this;
		}
		
		private void detach_wspElementKontaktus(wspElementKontaktu entity)
		{
			this.SendPropertyChanging();
			entity.konKontakt = null;
		}
	}
}
#pragma warning restore 1591
