#pragma warning disable 1591

namespace SELTENIX.ERP.Uprawnienia.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[depFunkcjonalnosc]")]
	public partial class depFunkcjonalnosc : INotifyPropertyChanging, INotifyPropertyChanged, global::SELTENIX.ERP.Uprawnienia.Interfaces.IdepFunkcjonalnoscDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdFunkcjonalnosci;
		
		private string _Nazwa;
		
		private System.Nullable<bool> _CzyAktywna;
		
		private System.Nullable<bool> _StopniowanieDostepu;
		
		private string _AppVars;

        private EntitySet<uprFunkcjonalnoscRoli> _uprFunkcjonalnoscRolis;
		
    #region Extensibility Method Definitions
    partial void OnIdFunkcjonalnosciChanging(int value);
    partial void OnIdFunkcjonalnosciChanged();
    partial void OnNazwaChanging(string value);
    partial void OnNazwaChanged();
    partial void OnCzyAktywnaChanging(System.Nullable<bool> value);
    partial void OnCzyAktywnaChanged();
    partial void OnStopniowanieDostepuChanging(System.Nullable<bool> value);
    partial void OnStopniowanieDostepuChanged();
    partial void OnAppVarsChanging(string value);
    partial void OnAppVarsChanged();
    #endregion

        public depFunkcjonalnosc()
		{
			this._uprFunkcjonalnoscRolis = new EntitySet<uprFunkcjonalnoscRoli>(new Action<uprFunkcjonalnoscRoli>(this.attach_uprFunkcjonalnoscRolis), new Action<uprFunkcjonalnoscRoli>(this.detach_uprFunkcjonalnoscRolis));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdFunkcjonalnosci", Storage="_IdFunkcjonalnosci", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdFunkcjonalnosci
		{
			get
			{
				return this._IdFunkcjonalnosci;
			}
			set
			{
				if ((this._IdFunkcjonalnosci != value))
				{
					this.OnIdFunkcjonalnosciChanging(value);
					this.SendPropertyChanging();
					this._IdFunkcjonalnosci = value;
					this.SendPropertyChanged("IdFunkcjonalnosci");
					this.OnIdFunkcjonalnosciChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyAktywna", Storage="_CzyAktywna", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> CzyAktywna
		{
			get
			{
				return this._CzyAktywna;
			}
			set
			{
				if ((this._CzyAktywna != value))
				{
					this.OnCzyAktywnaChanging(value);
					this.SendPropertyChanging();
					this._CzyAktywna = value;
					this.SendPropertyChanged("CzyAktywna");
					this.OnCzyAktywnaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="StopniowanieDostepu", Storage="_StopniowanieDostepu", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> StopniowanieDostepu
		{
			get
			{
				return this._StopniowanieDostepu;
			}
			set
			{
				if ((this._StopniowanieDostepu != value))
				{
					this.OnStopniowanieDostepuChanging(value);
					this.SendPropertyChanging();
					this._StopniowanieDostepu = value;
					this.SendPropertyChanged("StopniowanieDostepu");
					this.OnStopniowanieDostepuChanged();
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
					this.OnAppVarsChanging(value);
					this.SendPropertyChanging();
					this._AppVars = value;
					this.SendPropertyChanged("AppVars");
					this.OnAppVarsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="depFunkcjonalnosc_uprFunkcjonalnoscRoli", Storage="_uprFunkcjonalnoscRolis", ThisKey="IdFunkcjonalnosci", OtherKey="IdFunkcjonalnosci")]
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

        private void attach_uprFunkcjonalnoscRolis(uprFunkcjonalnoscRoli entity)
		{
			this.SendPropertyChanging();
			entity.depFunkcjonalnosc = this;
		}
		
		private void detach_uprFunkcjonalnoscRolis(uprFunkcjonalnoscRoli entity)
		{
			this.SendPropertyChanging();
			entity.depFunkcjonalnosc = null;
		}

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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[uprFunkcjonalnoscRoli]")]
	public partial class uprFunkcjonalnoscRoli : INotifyPropertyChanging, INotifyPropertyChanged, global::SELTENIX.ERP.Uprawnienia.Interfaces.IuprFunkcjonalnoscRoliDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private System.Nullable<int> _IdRoli;
		
		private System.Nullable<int> _IdFunkcjonalnosci;
		
		private System.Nullable<int> _IdTypuZabronienia;
		
		private EntityRef<depFunkcjonalnosc> _depFunkcjonalnosc;
		
		private EntityRef<uprRola> _uprRola;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(long value);
    partial void OnIdChanged();
    partial void OnIdRoliChanging(System.Nullable<int> value);
    partial void OnIdRoliChanged();
    partial void OnIdFunkcjonalnosciChanging(System.Nullable<int> value);
    partial void OnIdFunkcjonalnosciChanged();
    partial void OnIdTypuZabronieniaChanging(System.Nullable<int> value);
    partial void OnIdTypuZabronieniaChanged();
    #endregion
		
		public uprFunkcjonalnoscRoli()
		{
			this._depFunkcjonalnosc = default(EntityRef<depFunkcjonalnosc>);
			this._uprRola = default(EntityRef<uprRola>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRoli", Storage="_IdRoli", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdRoli
		{
			get
			{
				return this._IdRoli;
			}
			set
			{
				if ((this._IdRoli != value))
				{
					if (this._uprRola.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdRoliChanging(value);
					this.SendPropertyChanging();
					this._IdRoli = value;
					this.SendPropertyChanged("IdRoli");
					this.OnIdRoliChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdFunkcjonalnosci", Storage="_IdFunkcjonalnosci", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdFunkcjonalnosci
		{
			get
			{
				return this._IdFunkcjonalnosci;
			}
			set
			{
				if ((this._IdFunkcjonalnosci != value))
				{
					if (this._depFunkcjonalnosc.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdFunkcjonalnosciChanging(value);
					this.SendPropertyChanging();
					this._IdFunkcjonalnosci = value;
					this.SendPropertyChanged("IdFunkcjonalnosci");
					this.OnIdFunkcjonalnosciChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuZabronienia", Storage="_IdTypuZabronienia", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdTypuZabronienia
		{
			get
			{
				return this._IdTypuZabronienia;
			}
			set
			{
				if ((this._IdTypuZabronienia != value))
				{
					this.OnIdTypuZabronieniaChanging(value);
					this.SendPropertyChanging();
					this._IdTypuZabronienia = value;
					this.SendPropertyChanged("IdTypuZabronienia");
					this.OnIdTypuZabronieniaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="depFunkcjonalnosc_uprFunkcjonalnoscRoli", Storage="_depFunkcjonalnosc", ThisKey="IdFunkcjonalnosci", OtherKey="IdFunkcjonalnosci", IsForeignKey=true)]
		public depFunkcjonalnosc depFunkcjonalnosc
		{
			get
			{
				return this._depFunkcjonalnosc.Entity;
			}
			set
			{
				depFunkcjonalnosc previousValue = this._depFunkcjonalnosc.Entity;
				if (((previousValue != value) 
							|| (this._depFunkcjonalnosc.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._depFunkcjonalnosc.Entity = null;
						previousValue.uprFunkcjonalnoscRolis.Remove(this);
					}
					this._depFunkcjonalnosc.Entity = value;
					if ((value != null))
					{
						value.uprFunkcjonalnoscRolis.Add(this);
						this._IdFunkcjonalnosci = value.IdFunkcjonalnosci;
					}
					else
					{
						this._IdFunkcjonalnosci = default(Nullable<int>);
					}
					this.SendPropertyChanged("depFunkcjonalnosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="uprRola_uprFunkcjonalnoscRoli", Storage="_uprRola", ThisKey="IdRoli", OtherKey="IdRoli", IsForeignKey=true)]
		public uprRola uprRola
		{
			get
			{
				return this._uprRola.Entity;
			}
			set
			{
				uprRola previousValue = this._uprRola.Entity;
				if (((previousValue != value) 
							|| (this._uprRola.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._uprRola.Entity = null;
						previousValue.uprFunkcjonalnoscRolis.Remove(this);
					}
					this._uprRola.Entity = value;
					if ((value != null))
					{
						value.uprFunkcjonalnoscRolis.Add(this);
						this._IdRoli = value.IdRoli;
					}
					else
					{
						this._IdRoli = default(Nullable<int>);
					}
					this.SendPropertyChanged("uprRola");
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
	
	public partial class getuprAkcjaResult
	{
		
		private int _IdAkcji;
		
		private string _Nazwa;
		
		public getuprAkcjaResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdAkcji", Storage="_IdAkcji", DbType="Int NOT NULL IDENTITY")]
		public int IdAkcji
		{
			get
			{
				return this._IdAkcji;
			}
			set
			{
				if ((this._IdAkcji != value))
				{
					this._IdAkcji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="NvarChar(50)")]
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
					this._Nazwa = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
