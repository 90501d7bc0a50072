namespace SELTENIX.ERP.Uprawnienia.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[uprKontekst]")]
	public class uprKontekst :
		INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Uprawnienia.Interfaces.IuprKontekstDal
	{
		
		private int _IdKontekstu;
		
		private string _Nazwa;
		
		private System.Nullable<bool> _CzyTypBo;
		
		private string _AppVars;
		
		private string _Grupa;
		
		private EntitySet<uprDostepRoli> _DostepRolis;
		
		private EntitySet<uprInterKontekstAkcja> _InterKontekstAkcjas;
		
		private EntitySet<uprStrukturaKontekstu> _StrukturaKontekstus;
		
		private EntitySet<uprStrukturaKontekstu> _StrukturaKontekstu1s;

		public uprKontekst()
		{
			this._DostepRolis = new EntitySet<uprDostepRoli>(new Action<uprDostepRoli>(this.attach_DostepRolis), new Action<uprDostepRoli>(this.detach_DostepRolis));
			this._InterKontekstAkcjas = new EntitySet<uprInterKontekstAkcja>(new Action<uprInterKontekstAkcja>(this.attach_InterKontekstAkcjas), new Action<uprInterKontekstAkcja>(this.detach_InterKontekstAkcjas));
			this._StrukturaKontekstus = new EntitySet<uprStrukturaKontekstu>(new Action<uprStrukturaKontekstu>(this.attach_StrukturaKontekstus), new Action<uprStrukturaKontekstu>(this.detach_StrukturaKontekstus));
			this._StrukturaKontekstu1s = new EntitySet<uprStrukturaKontekstu>(new Action<uprStrukturaKontekstu>(this.attach_StrukturaKontekstu1s), new Action<uprStrukturaKontekstu>(this.detach_StrukturaKontekstu1s));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKontekstu", Storage="_IdKontekstu", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdKontekstu
		{
			get
			{
				return this._IdKontekstu;
			}
			set
			{
				if ((this._IdKontekstu != value))
				{
					this.SendPropertyChanging();
					this._IdKontekstu = value;
					this.SendPropertyChanged("IdKontekstu");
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
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyTypBo", Storage="_CzyTypBo", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> CzyTypBo
		{
			get
			{
				return this._CzyTypBo;
			}
			set
			{
				if ((this._CzyTypBo != value))
				{
					this.SendPropertyChanging();
					this._CzyTypBo = value;
					this.SendPropertyChanged("CzyTypBo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AppVars", Storage="_AppVars", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string AppVars
		{
			get
			{
				return this._AppVars;
			}
			set
			{
				if ((this._AppVars != value))
				{
					this.SendPropertyChanging();
					this._AppVars = value;
					this.SendPropertyChanged("AppVars");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Grupa", Storage="_Grupa", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Grupa
		{
			get
			{
				return this._Grupa;
			}
			set
			{
				if ((this._Grupa != value))
				{
					this.SendPropertyChanging();
					this._Grupa = value;
					this.SendPropertyChanged("Grupa");
				}
			}
		}

		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="uprKontekst_uprDostepRoli", Storage="_DostepRolis", ThisKey="IdKontekstu", OtherKey="IdKontekstu")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="uprKontekst_uprInterKontekstAkcja", Storage="_InterKontekstAkcjas", ThisKey="IdKontekstu", OtherKey="IdKontekstu")]
		public EntitySet<uprInterKontekstAkcja> InterKontekstAkcjas
		{
			get
			{
				return this._InterKontekstAkcjas;
			}
			set
			{
				this._InterKontekstAkcjas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="uprKontekst_uprStrukturaKontekstu", Storage="_StrukturaKontekstus", ThisKey="IdKontekstu", OtherKey="IdKontekstu")]
		public EntitySet<uprStrukturaKontekstu> StrukturaKontekstus
		{
			get
			{
				return this._StrukturaKontekstus;
			}
			set
			{
				this._StrukturaKontekstus.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="uprKontekst_uprStrukturaKontekstu1", Storage="_StrukturaKontekstu1s", ThisKey="IdKontekstu", OtherKey="IdNadKontekstu")]
		public EntitySet<uprStrukturaKontekstu> StrukturaKontekstu1s
		{
			get
			{
				return this._StrukturaKontekstu1s;
			}
			set
			{
				this._StrukturaKontekstu1s.Assign(value);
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
			entity.Kontekst = this;
		}
		
		private void detach_DostepRolis(uprDostepRoli entity)
		{
			this.SendPropertyChanging();
			entity.Kontekst = null;
		}
		
		private void attach_InterKontekstAkcjas(uprInterKontekstAkcja entity)
		{
			this.SendPropertyChanging();
			entity.Kontekst = this;
		}
		
		private void detach_InterKontekstAkcjas(uprInterKontekstAkcja entity)
		{
			this.SendPropertyChanging();
			entity.Kontekst = null;
		}
		
		private void attach_StrukturaKontekstus(uprStrukturaKontekstu entity)
		{
			this.SendPropertyChanging();
			entity.Kontekst = this;
		}
		
		private void detach_StrukturaKontekstus(uprStrukturaKontekstu entity)
		{
			this.SendPropertyChanging();
			entity.Kontekst = null;
		}
		
		private void attach_StrukturaKontekstu1s(uprStrukturaKontekstu entity)
		{
			this.SendPropertyChanging();
			entity.NadKontekst = this;
		}
		
		private void detach_StrukturaKontekstu1s(uprStrukturaKontekstu entity)
		{
			this.SendPropertyChanging();
			entity.NadKontekst = null;
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[uprRola]")]
	public class uprRola :
		INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Uprawnienia.Interfaces.IuprRolaDal
	{
		
		private int _IdRoli;
		
		private string _Nazwa;
		
		private string _Opis;
		
		private EntitySet<uprDostepRoli> _DostepRolis;
		
		private EntitySet<uprInterRolaUzytkownik> _InterRolaUzytkowniks;
		
		private EntitySet<uprFunkcjonalnoscRoli> _uprFunkcjonalnoscRolis;

		public uprRola()
		{
			this._DostepRolis = new EntitySet<uprDostepRoli>(new Action<uprDostepRoli>(this.attach_DostepRolis), new Action<uprDostepRoli>(this.detach_DostepRolis));
			this._InterRolaUzytkowniks = new EntitySet<uprInterRolaUzytkownik>(new Action<uprInterRolaUzytkownik>(this.attach_InterRolaUzytkowniks), new Action<uprInterRolaUzytkownik>(this.detach_InterRolaUzytkowniks));
			this._uprFunkcjonalnoscRolis = new EntitySet<uprFunkcjonalnoscRoli>(new Action<uprFunkcjonalnoscRoli>(this.attach_uprFunkcjonalnoscRolis), new Action<uprFunkcjonalnoscRoli>(this.detach_uprFunkcjonalnoscRolis));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRoli", Storage="_IdRoli", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdRoli
		{
			get
			{
				return this._IdRoli;
			}
			set
			{
				if ((this._IdRoli != value))
				{
					this.SendPropertyChanging();
					this._IdRoli = value;
					this.SendPropertyChanged("IdRoli");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="NvarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(2000)", UpdateCheck=UpdateCheck.Never)]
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

		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="uprRola_uprDostepRoli", Storage="_DostepRolis", ThisKey="IdRoli", OtherKey="IdRoli")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="uprRola_uprInterRolaUzytkownik", Storage="_InterRolaUzytkowniks", ThisKey="IdRoli", OtherKey="IdRoli")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="uprRola_uprFunkcjonalnoscRoli", Storage="_uprFunkcjonalnoscRolis", ThisKey="IdRoli", OtherKey="IdRoli")]
		public EntitySet<uprFunkcjonalnoscRoli> uprFunkcjonalnoscRolis
		{
			get
			{
				return this._uprFunkcjonalnoscRolis;
			}
			set
			{
				this._uprFunkcjonalnoscRolis.Assign(value);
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
			entity.Rola = this;
		}
		
		private void detach_DostepRolis(uprDostepRoli entity)
		{
			this.SendPropertyChanging();
			entity.Rola = null;
		}
		
		private void attach_InterRolaUzytkowniks(uprInterRolaUzytkownik entity)
		{
			this.SendPropertyChanging();
			entity.Rola = this;
		}
		
		private void detach_InterRolaUzytkowniks(uprInterRolaUzytkownik entity)
		{
			this.SendPropertyChanging();
			entity.Rola = null;
		}
		
		private void attach_uprFunkcjonalnoscRolis(uprFunkcjonalnoscRoli entity)
		{
			this.SendPropertyChanging();
			entity.uprRola = this;
		}
		
		private void detach_uprFunkcjonalnoscRolis(uprFunkcjonalnoscRoli entity)
		{
			this.SendPropertyChanging();
			entity.uprRola = null;
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
