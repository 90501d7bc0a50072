#pragma warning disable 1591

namespace SELTENIX.ERP.Uprawnienia.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using SELTENIX.ERP.Uprawnienia.Interfaces;

	/// <summary>
	/// Repr병zenta쯜 table <c>[dbo].[uprStrukturaKontekstu]</c>
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[uprStrukturaKontekstu]")]
	public class uprStrukturaKontekstu : INotifyPropertyChanging, INotifyPropertyChanged, IuprStrukturaKontekstuDal
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _IdStrukturyKOntekstu;

		private System.Nullable<int> _IdKontekstu;

		private System.Nullable<int> _IdNadKontekstu;

		private string _NazwaNadrzednejWlasciwosci;

		private EntityRef<uprKontekst> _Kontekst;

		private EntityRef<uprKontekst> _NadKontekst;
		public uprStrukturaKontekstu()
		{
			this._Kontekst = default(EntityRef<uprKontekst>);
			this._NadKontekst = default(EntityRef<uprKontekst>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdStrukturyKOntekstu", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdStrukturyKOntekstu
		{
			get
			{
				return this._IdStrukturyKOntekstu;
			}
			set
			{
				if ((this._IdStrukturyKOntekstu != value))
				{
					this.SendPropertyChanging();
					this._IdStrukturyKOntekstu = value;
					this.SendPropertyChanged("IdStrukturyKOntekstu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontekstu", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdKontekstu
		{
			get
			{
				return this._IdKontekstu;
			}
			set
			{
				if ((this._IdKontekstu != value))
				{
					if (this._Kontekst.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKontekstu = value;
					this.SendPropertyChanged("IdKontekstu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdNadKontekstu", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdNadKontekstu
		{
			get
			{
				return this._IdNadKontekstu;
			}
			set
			{
				if ((this._IdNadKontekstu != value))
				{
					if (this._NadKontekst.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdNadKontekstu = value;
					this.SendPropertyChanged("IdNadKontekstu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaNadrzednejWlasciwosci", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaNadrzednejWlasciwosci
		{
			get
			{
				return this._NazwaNadrzednejWlasciwosci;
			}
			set
			{
				if ((this._NazwaNadrzednejWlasciwosci != value))
				{
					this.SendPropertyChanging();
					this._NazwaNadrzednejWlasciwosci = value;
					this.SendPropertyChanged("NazwaNadrzednejWlasciwosci");
				}
			}
		}

		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="uprKontekst_uprStrukturaKontekstu", Storage="_Kontekst", ThisKey="IdKontekstu", OtherKey="IdKontekstu", IsForeignKey=true)]
		public uprKontekst Kontekst
		{
			get
			{
				return this._Kontekst.Entity;
			}
			set
			{
				uprKontekst previousValue = this._Kontekst.Entity;
				if (((previousValue != value) 
							|| (this._Kontekst.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Kontekst.Entity = null;
						previousValue.StrukturaKontekstus.Remove(this);
					}
					this._Kontekst.Entity = value;
					if ((value != null))
					{
						value.StrukturaKontekstus.Add(this);
						this._IdKontekstu = value.IdKontekstu;
					}
					else
					{
						this._IdKontekstu = default(Nullable<int>);
					}
					this.SendPropertyChanged("Kontekst");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="uprKontekst_uprStrukturaKontekstu1", Storage="_NadKontekst", ThisKey="IdNadKontekstu", OtherKey="IdKontekstu", IsForeignKey=true)]
		public uprKontekst NadKontekst
		{
			get
			{
				return this._NadKontekst.Entity;
			}
			set
			{
				uprKontekst previousValue = this._NadKontekst.Entity;
				if (((previousValue != value) 
							|| (this._NadKontekst.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._NadKontekst.Entity = null;
						previousValue.StrukturaKontekstu1s.Remove(this);
					}
					this._NadKontekst.Entity = value;
					if ((value != null))
					{
						value.StrukturaKontekstu1s.Add(this);
						this._IdNadKontekstu = value.IdKontekstu;
					}
					else
					{
						this._IdNadKontekstu = default(Nullable<int>);
					}
					this.SendPropertyChanged("NadKontekst");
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
	
	/// <summary>
	/// Repr병zenta쯜 table <c>[dbo].[uprTypBo]</c>
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[uprTypBo]")]
	public class uprTypBo : INotifyPropertyChanging, INotifyPropertyChanged , IuprTypBoDal
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _IdTypuBo;
		
		private string _Nazwa;

		private string _NazwaTypuKluczaGlownego;
		public uprTypBo()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuBo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdTypuBo
		{
			get
			{
				return this._IdTypuBo;
			}
			set
			{
				if ((this._IdTypuBo != value))
				{
					this.SendPropertyChanging();
					this._IdTypuBo = value;
					this.SendPropertyChanged("IdTypuBo");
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
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaTypuKluczaGlownego", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaTypuKluczaGlownego
		{
			get
			{
				return this._NazwaTypuKluczaGlownego;
			}
			set
			{
				if ((this._NazwaTypuKluczaGlownego != value))
				{
					this.SendPropertyChanging();
					this._NazwaTypuKluczaGlownego = value;
					this.SendPropertyChanged("NazwaTypuKluczaGlownego");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[uprUprawnienie]")]
	public class uprUprawnienie : INotifyPropertyChanging, INotifyPropertyChanged , IuprUprawnienieDal
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _IdUprawnienia;
		
		private string _Nazwa;

		private EntitySet<uprDostepRoli> _DostepRolis;
		public uprUprawnienie()
		{
			this._DostepRolis = new EntitySet<uprDostepRoli>(new Action<uprDostepRoli>(this.attach_DostepRolis), new Action<uprDostepRoli>(this.detach_DostepRolis));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdUprawnienia", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int IdUprawnienia
		{
			get
			{
				return this._IdUprawnienia;
			}
			set
			{
				if ((this._IdUprawnienia != value))
				{
					this.SendPropertyChanging();
					this._IdUprawnienia = value;
					this.SendPropertyChanged("IdUprawnienia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="NvarChar(50)", UpdateCheck=UpdateCheck.Never)]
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

		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="uprUprawnienie_uprDostepRoli", Storage="_DostepRolis", ThisKey="IdUprawnienia", OtherKey="IdUprawnienia")]
		public EntitySet<uprDostepRoli> DostepRolis
		{
			get
			{
				return this._DostepRolis;
			}
			set
			{
				this._DostepRolis.Assign(value);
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
		
		private void attach_DostepRolis(uprDostepRoli entity)
		{
			this.SendPropertyChanging();
			entity.Uprawnienie = this;
		}
		
		private void detach_DostepRolis(uprDostepRoli entity)
		{
			this.SendPropertyChanging();
			entity.Uprawnienie = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[uprUzytkownik]")]
	public class uprUzytkownik : INotifyPropertyChanging, INotifyPropertyChanged , IuprUzytkownikDal
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _IdUzytkownika;
		
		private string _Nazwa;
		
		private string _Haslo;
		
		private string _Login;
		
		private string _Opis;

		private System.Data.Linq.Binary _HasloHash;
		
		private System.Nullable<System.DateTime> _DataUtworzenia;
		
		private System.Nullable<System.DateTime> _DataModyfikacji;

		private EntitySet<uprInterRolaUzytkownik> _InterRolaUzytkowniks;
		public uprUzytkownik()
		{
			this._InterRolaUzytkowniks = new EntitySet<uprInterRolaUzytkownik>(new Action<uprInterRolaUzytkownik>(this.attach_InterRolaUzytkowniks), new Action<uprInterRolaUzytkownik>(this.detach_InterRolaUzytkowniks));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdUzytkownika", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._IdUzytkownika = value;
					this.SendPropertyChanged("IdUzytkownika");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="NvarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Haslo", DbType="NvarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Haslo
		{
			get
			{
				return this._Haslo;
			}
			set
			{
				if ((this._Haslo != value))
				{
					this.SendPropertyChanging();
					this._Haslo = value;
					this.SendPropertyChanged("Haslo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Login", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string Login
		{
			get
			{
				return this._Login;
			}
			set
			{
				if ((this._Login != value))
				{
					this.SendPropertyChanging();
					this._Login = value;
					this.SendPropertyChanged("Login");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Opis = value;
					this.SendPropertyChanged("Opis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasloHash", DbType="VarBinary(50)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary HasloHash
		{
			get
			{
				return this._HasloHash;
			}
			set
			{
				if ((this._HasloHash != value))
				{
					this.SendPropertyChanging();
					this._HasloHash = value;
					this.SendPropertyChanged("HasloHash");
				}
			}
		}
        byte[] SELTENIX.ERP.Uprawnienia.Interfaces.IuprUzytkownikDal.HasloHash
        {
            get                { if (this._HasloHash == null) return null;                return this._HasloHash.ToArray();            }            set
            {
                if (this._HasloHash != value)
                {
                    this.SendPropertyChanging();
                    this._HasloHash = value;
                    this.SendPropertyChanged("HasloHash");
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataUtworzenia", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataUtworzenia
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
					this.SendPropertyChanging();
					this._DataModyfikacji = value;
					this.SendPropertyChanged("DataModyfikacji");
				}
			}
		}

		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="uprUzytkownik_uprInterRolaUzytkownik", Storage="_InterRolaUzytkowniks", ThisKey="IdUzytkownika", OtherKey="IdUzytkownika")]
		public EntitySet<uprInterRolaUzytkownik> InterRolaUzytkowniks
		{
			get
			{
				return this._InterRolaUzytkowniks;
			}
			set
			{
				this._InterRolaUzytkowniks.Assign(value);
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
		
		private void attach_InterRolaUzytkowniks(uprInterRolaUzytkownik entity)
		{
			this.SendPropertyChanging();
			entity.Uzytkownik = this;
		}
		
		private void detach_InterRolaUzytkowniks(uprInterRolaUzytkownik entity)
		{
			this.SendPropertyChanging();
			entity.Uzytkownik = null;
		}
	}
}
#pragma warning restore 1591
