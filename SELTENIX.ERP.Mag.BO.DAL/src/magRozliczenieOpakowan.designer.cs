#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[magRozliczenieOpakowan]")]
	public class magRozliczenieOpakowan : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.ImagRozliczenieOpakowanDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdDokumentu;
		
		private string _Numer;
		
		private System.Nullable<System.DateTime> _DataWystawienia;
		
		private string _MiejsceWystawienia;
		
		private System.Nullable<int> _IdTypuDokumentu;
		
		private System.Nullable<long> _IdKontrahenta;
		
		private System.Nullable<long> _IdDokumentuMagazynowego;
		
		private System.Nullable<long> _IdDokumentuHandlowego;
		
		private System.Nullable<decimal> _WartoscKaucji;
		
		private string _Wystawil;
		
		private string _Zatwierdzil;
		
		private System.Nullable<long> _IdLokalizacji;
		
		private string _NazwaKontrahenta;
		
		private string _NipKontrahenta;
		
		private string _UlicaLokalKontrahenta;
		
		private string _MiejscowoscKontrahenta;
		
		private string _KodPocztowyKontrahenta;
		
		private string _WojewodztwoKontrahenta;
		
		private string _KodKrajuKontrahenta;
		
		private string _Uwagi;
		
		private int _TypIdentVATKontrahenta;

		private EntitySet<magPozycjaRozliczeniaOpakowan> _magPozycjaRozliczeniaOpakowans;

		private EntityRef<hanDokumentHandlowy> _hanDokumentHandlowy;
		
		private EntityRef<konKontrahent> _konKontrahent;
		
		private EntityRef<magDokumentMagazynowy> _magDokumentMagazynowy;
		
		private EntityRef<magLokalizacja> _magLokalizacja;
		
		private EntityRef<wspTypDokumentu> _wspTypDokumentu;
		
		public magRozliczenieOpakowan()
		{
			this._magPozycjaRozliczeniaOpakowans = new EntitySet<magPozycjaRozliczeniaOpakowan>(new Action<magPozycjaRozliczeniaOpakowan>(this.attach_magPozycjaRozliczeniaOpakowans), new Action<magPozycjaRozliczeniaOpakowan>(this.detach_magPozycjaRozliczeniaOpakowans));
			this._hanDokumentHandlowy = default(EntityRef<hanDokumentHandlowy>);
			this._konKontrahent = default(EntityRef<konKontrahent>);
			this._magDokumentMagazynowy = default(EntityRef<magDokumentMagazynowy>);
			this._magLokalizacja = default(EntityRef<magLokalizacja>);
			this._wspTypDokumentu = default(EntityRef<wspTypDokumentu>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numer", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWystawienia", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataWystawienia
		{
			get
			{
				return this._DataWystawienia;
			}
			set
			{
				if ((this._DataWystawienia != value))
				{
					this.SendPropertyChanging();
					this._DataWystawienia = value;
					this.SendPropertyChanged("DataWystawienia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiejsceWystawienia", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string MiejsceWystawienia
		{
			get
			{
				return this._MiejsceWystawienia;
			}
			set
			{
				if ((this._MiejsceWystawienia != value))
				{
					this.SendPropertyChanging();
					this._MiejsceWystawienia = value;
					this.SendPropertyChanged("MiejsceWystawienia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuDokumentu", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdTypuDokumentu
		{
			get
			{
				return this._IdTypuDokumentu;
			}
			set
			{
				if ((this._IdTypuDokumentu != value))
				{
					if (this._wspTypDokumentu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTypuDokumentu = value;
					this.SendPropertyChanged("IdTypuDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontrahenta", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					if (this._konKontrahent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKontrahenta = value;
					this.SendPropertyChanged("IdKontrahenta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentuMagazynowego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdDokumentuMagazynowego
		{
			get
			{
				return this._IdDokumentuMagazynowego;
			}
			set
			{
				if ((this._IdDokumentuMagazynowego != value))
				{
					if (this._magDokumentMagazynowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdDokumentuMagazynowego = value;
					this.SendPropertyChanged("IdDokumentuMagazynowego");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentuHandlowego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdDokumentuHandlowego
		{
			get
			{
				return this._IdDokumentuHandlowego;
			}
			set
			{
				if ((this._IdDokumentuHandlowego != value))
				{
					if (this._hanDokumentHandlowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdDokumentuHandlowego = value;
					this.SendPropertyChanged("IdDokumentuHandlowego");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscKaucji", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscKaucji
		{
			get
			{
				return this._WartoscKaucji;
			}
			set
			{
				if ((this._WartoscKaucji != value))
				{
					this.SendPropertyChanging();
					this._WartoscKaucji = value;
					this.SendPropertyChanged("WartoscKaucji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wystawil", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Wystawil
		{
			get
			{
				return this._Wystawil;
			}
			set
			{
				if ((this._Wystawil != value))
				{
					this.SendPropertyChanging();
					this._Wystawil = value;
					this.SendPropertyChanged("Wystawil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zatwierdzil", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Zatwierdzil
		{
			get
			{
				return this._Zatwierdzil;
			}
			set
			{
				if ((this._Zatwierdzil != value))
				{
					this.SendPropertyChanging();
					this._Zatwierdzil = value;
					this.SendPropertyChanged("Zatwierdzil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacji", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdLokalizacji
		{
			get
			{
				return this._IdLokalizacji;
			}
			set
			{
				if ((this._IdLokalizacji != value))
				{
					if (this._magLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdLokalizacji = value;
					this.SendPropertyChanged("IdLokalizacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaKontrahenta", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaKontrahenta
		{
			get
			{
				return this._NazwaKontrahenta;
			}
			set
			{
				if ((this._NazwaKontrahenta != value))
				{
					this.SendPropertyChanging();
					this._NazwaKontrahenta = value;
					this.SendPropertyChanged("NazwaKontrahenta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NipKontrahenta", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string NipKontrahenta
		{
			get
			{
				return this._NipKontrahenta;
			}
			set
			{
				if ((this._NipKontrahenta != value))
				{
					this.SendPropertyChanging();
					this._NipKontrahenta = value;
					this.SendPropertyChanged("NipKontrahenta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UlicaLokalKontrahenta", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string UlicaLokalKontrahenta
		{
			get
			{
				return this._UlicaLokalKontrahenta;
			}
			set
			{
				if ((this._UlicaLokalKontrahenta != value))
				{
					this.SendPropertyChanging();
					this._UlicaLokalKontrahenta = value;
					this.SendPropertyChanged("UlicaLokalKontrahenta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiejscowoscKontrahenta", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string MiejscowoscKontrahenta
		{
			get
			{
				return this._MiejscowoscKontrahenta;
			}
			set
			{
				if ((this._MiejscowoscKontrahenta != value))
				{
					this.SendPropertyChanging();
					this._MiejscowoscKontrahenta = value;
					this.SendPropertyChanged("MiejscowoscKontrahenta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodPocztowyKontrahenta", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string KodPocztowyKontrahenta
		{
			get
			{
				return this._KodPocztowyKontrahenta;
			}
			set
			{
				if ((this._KodPocztowyKontrahenta != value))
				{
					this.SendPropertyChanging();
					this._KodPocztowyKontrahenta = value;
					this.SendPropertyChanged("KodPocztowyKontrahenta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WojewodztwoKontrahenta", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string WojewodztwoKontrahenta
		{
			get
			{
				return this._WojewodztwoKontrahenta;
			}
			set
			{
				if ((this._WojewodztwoKontrahenta != value))
				{
					this.SendPropertyChanging();
					this._WojewodztwoKontrahenta = value;
					this.SendPropertyChanged("WojewodztwoKontrahenta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodKrajuKontrahenta", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string KodKrajuKontrahenta
		{
			get
			{
				return this._KodKrajuKontrahenta;
			}
			set
			{
				if ((this._KodKrajuKontrahenta != value))
				{
					this.SendPropertyChanging();
					this._KodKrajuKontrahenta = value;
					this.SendPropertyChanged("KodKrajuKontrahenta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uwagi", DbType="VarChar(2000)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypIdentVATKontrahenta", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int TypIdentVATKontrahenta
		{
			get
			{
				return this._TypIdentVATKontrahenta;
			}
			set
			{
				if ((this._TypIdentVATKontrahenta != value))
				{
					this.SendPropertyChanging();
					this._TypIdentVATKontrahenta = value;
					this.SendPropertyChanged("TypIdentVATKontrahenta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magRozliczenieOpakowan_magPozycjaRozliczeniaOpakowan", Storage="_magPozycjaRozliczeniaOpakowans", ThisKey="IdDokumentu", OtherKey="IdDokumentu")]
		public EntitySet<magPozycjaRozliczeniaOpakowan> magPozycjaRozliczeniaOpakowans
		{
			get
			{
				return this._magPozycjaRozliczeniaOpakowans;
			}
			set
			{
				this._magPozycjaRozliczeniaOpakowans.Assign(value);
			}
		}
		
		private void attach_magPozycjaRozliczeniaOpakowans(magPozycjaRozliczeniaOpakowan entity)
		{
			this.SendPropertyChanging();
			entity.magRozliczenieOpakowan = this;
		}
		
		private void detach_magPozycjaRozliczeniaOpakowans(magPozycjaRozliczeniaOpakowan entity)
		{
			this.SendPropertyChanging();
			entity.magRozliczenieOpakowan = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentHandlowy_magRozliczenieOpakowan", Storage="_hanDokumentHandlowy", ThisKey="IdDokumentuHandlowego", OtherKey="IdDokumentu", IsForeignKey=true)]
		public hanDokumentHandlowy hanDokumentHandlowy
		{
			get
			{
				return this._hanDokumentHandlowy.Entity;
			}
			set
			{
				hanDokumentHandlowy previousValue = this._hanDokumentHandlowy.Entity;
				if (((previousValue != value) 
							|| (this._hanDokumentHandlowy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanDokumentHandlowy.Entity = null;
						previousValue.magRozliczenieOpakowans.Remove(this);
					}
					this._hanDokumentHandlowy.Entity = value;
					if ((value != null))
					{
						value.magRozliczenieOpakowans.Add(this);
						this._IdDokumentuHandlowego = value.IdDokumentu;
					}
					else
					{
						this._IdDokumentuHandlowego = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanDokumentHandlowy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_magRozliczenieOpakowan", Storage="_konKontrahent", ThisKey="IdKontrahenta", OtherKey="IdKontrahenta", IsForeignKey=true)]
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
						previousValue.magRozliczenieOpakowans.Remove(this);
					}
					this._konKontrahent.Entity = value;
					if ((value != null))
					{
						value.magRozliczenieOpakowans.Add(this);
						this._IdKontrahenta = value.IdKontrahenta;
					}
					else
					{
						this._IdKontrahenta = default(Nullable<long>);
					}
					this.SendPropertyChanged("konKontrahent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magDokumentMagazynowy_magRozliczenieOpakowan", Storage="_magDokumentMagazynowy", ThisKey="IdDokumentuMagazynowego", OtherKey="IdDokumentu", IsForeignKey=true)]
		public magDokumentMagazynowy magDokumentMagazynowy
		{
			get
			{
				return this._magDokumentMagazynowy.Entity;
			}
			set
			{
				magDokumentMagazynowy previousValue = this._magDokumentMagazynowy.Entity;
				if (((previousValue != value) 
							|| (this._magDokumentMagazynowy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magDokumentMagazynowy.Entity = null;
						previousValue.magRozliczenieOpakowans.Remove(this);
					}
					this._magDokumentMagazynowy.Entity = value;
					if ((value != null))
					{
						value.magRozliczenieOpakowans.Add(this);
						this._IdDokumentuMagazynowego = value.IdDokumentu;
					}
					else
					{
						this._IdDokumentuMagazynowego = default(Nullable<long>);
					}
					this.SendPropertyChanged("magDokumentMagazynowy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_magRozliczenieOpakowan", Storage="_magLokalizacja", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji", IsForeignKey=true)]
		public magLokalizacja magLokalizacja
		{
			get
			{
				return this._magLokalizacja.Entity;
			}
			set
			{
				magLokalizacja previousValue = this._magLokalizacja.Entity;
				if (((previousValue != value) 
							|| (this._magLokalizacja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magLokalizacja.Entity = null;
						previousValue.magRozliczenieOpakowans.Remove(this);
					}
					this._magLokalizacja.Entity = value;
					if ((value != null))
					{
						value.magRozliczenieOpakowans.Add(this);
						this._IdLokalizacji = value.IdLokalizacji;
					}
					else
					{
						this._IdLokalizacji = default(Nullable<long>);
					}
					this.SendPropertyChanged("magLokalizacja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspTypDokumentu_magRozliczenieOpakowan", Storage="_wspTypDokumentu", ThisKey="IdTypuDokumentu", OtherKey="IdTypuDokumentu", IsForeignKey=true)]
		public wspTypDokumentu wspTypDokumentu
		{
			get
			{
				return this._wspTypDokumentu.Entity;
			}
			set
			{
				wspTypDokumentu previousValue = this._wspTypDokumentu.Entity;
				if (((previousValue != value) 
							|| (this._wspTypDokumentu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._wspTypDokumentu.Entity = null;
						previousValue.magRozliczenieOpakowans.Remove(this);
					}
					this._wspTypDokumentu.Entity = value;
					if ((value != null))
					{
						value.magRozliczenieOpakowans.Add(this);
						this._IdTypuDokumentu = value.IdTypuDokumentu;
					}
					else
					{
						this._IdTypuDokumentu = default(Nullable<int>);
					}
					this.SendPropertyChanged("wspTypDokumentu");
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
