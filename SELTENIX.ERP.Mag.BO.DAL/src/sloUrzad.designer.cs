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
	using SELTENIX.ERP.Mag.Interfaces;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[sloUrzad]")]
	public class sloUrzad : INotifyPropertyChanging, INotifyPropertyChanged, IsloUrzadDal
	{	
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _IdUrzedu;

		private int _IdTypuUrzedu;

		private string _Nazwa;

		private string _IdS;

		private System.Nullable<long> _IdAdresu;

		private System.Data.Linq.EntitySet<finRachunekBankowy> _finRachunekBankowys;

		private System.Data.Linq.EntitySet<konKontakt> _konKontakts;

		private System.Data.Linq.EntitySet<praPracownik> _praPracowniks;

		private System.Data.Linq.EntitySet<wspAdres> _wspAdress;

		private System.Data.Linq.EntityRef<wspAdres> _wspAdres;

		private System.Data.Linq.EntityRef<wspTypUrzedu> _wspTypUrzedu;
		
		public sloUrzad()
		{
			this._finRachunekBankowys = new EntitySet<finRachunekBankowy>(new Action<finRachunekBankowy>(this.attach_finRachunekBankowys), new Action<finRachunekBankowy>(this.detach_finRachunekBankowys));
			this._konKontakts = new EntitySet<konKontakt>(new Action<konKontakt>(this.attach_konKontakts), new Action<konKontakt>(this.detach_konKontakts));
			this._praPracowniks = new EntitySet<praPracownik>(new Action<praPracownik>(this.attach_praPracowniks), new Action<praPracownik>(this.detach_praPracowniks));
			this._wspAdress = new EntitySet<wspAdres>(new Action<wspAdres>(this.attach_wspAdress), new Action<wspAdres>(this.detach_wspAdress));
			this._wspAdres = default(EntityRef<wspAdres>);
			this._wspTypUrzedu = default(EntityRef<wspTypUrzedu>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdUrzedu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdUrzedu
		{
			get
			{
				return this._IdUrzedu;
			}
			set
			{
				if ((this._IdUrzedu != value))
				{
					this.SendPropertyChanging();
					this._IdUrzedu = value;
					this.SendPropertyChanged("IdUrzedu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuUrzedu", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int IdTypuUrzedu
		{
			get
			{
				return this._IdTypuUrzedu;
			}
			set
			{
				if ((this._IdTypuUrzedu != value))
				{
					if (this._wspTypUrzedu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTypuUrzedu = value;
					this.SendPropertyChanged("IdTypuUrzedu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdS", DbType="VarChar(40)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdAdresu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdAdresu
		{
			get
			{
				return this._IdAdresu;
			}
			set
			{
				if ((this._IdAdresu != value))
				{
					if (this._wspAdres.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdAdresu = value;
					this.SendPropertyChanged("IdAdresu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloUrzad_finRachunekBankowy", Storage="_finRachunekBankowys", OtherKey="IdPodmiotu", ThisKey="IdUrzedu")]
		public EntitySet<finRachunekBankowy> finRachunekBankowys
		{
			get
			{
				return this._finRachunekBankowys;
			}
			set
			{
				this._finRachunekBankowys.Assign(value);
			}
		}
		
		private void attach_finRachunekBankowys(finRachunekBankowy entity)
		{
			this.SendPropertyChanging();
			entity.sloUrzad = this;
		}
		
		private void detach_finRachunekBankowys(finRachunekBankowy entity)
		{
			this.SendPropertyChanging();
			entity.sloUrzad = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloUrzad_konKontakt", Storage="_konKontakts", OtherKey="IdPodmiotu", ThisKey="IdUrzedu")]
		public EntitySet<konKontakt> konKontakts
		{
			get
			{
				return this._konKontakts;
			}
			set
			{
				this._konKontakts.Assign(value);
			}
		}
		
		private void attach_konKontakts(konKontakt entity)
		{
			this.SendPropertyChanging();
			entity.sloUrzad = this;
		}
		
		private void detach_konKontakts(konKontakt entity)
		{
			this.SendPropertyChanging();
			entity.sloUrzad = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloUrzad_praPracownik", Storage="_praPracowniks", OtherKey="IdUrzeduSkarbowego", ThisKey="IdUrzedu")]
		public EntitySet<praPracownik> praPracowniks
		{
			get
			{
				return this._praPracowniks;
			}
			set
			{
				this._praPracowniks.Assign(value);
			}
		}
		
		private void attach_praPracowniks(praPracownik entity)
		{
			this.SendPropertyChanging();
			entity.sloUrzadSkarbowy = this;
		}
		
		private void detach_praPracowniks(praPracownik entity)
		{
			this.SendPropertyChanging();
			entity.sloUrzadSkarbowy = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloUrzad_wspAdres", Storage="_wspAdress", OtherKey="IdPodmiotu", ThisKey="IdUrzedu")]
		public EntitySet<wspAdres> wspAdress
		{
			get
			{
				return this._wspAdress;
			}
			set
			{
				this._wspAdress.Assign(value);
			}
		}
		
		private void attach_wspAdress(wspAdres entity)
		{
			this.SendPropertyChanging();
			entity.sloUrzad = this;
		}
		
		private void detach_wspAdress(wspAdres entity)
		{
			this.SendPropertyChanging();
			entity.sloUrzad = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspAdres_sloUrzad", Storage="_wspAdres", ThisKey="IdAdresu", OtherKey="IdAdresu", IsForeignKey=true)]
		public wspAdres wspAdres
		{
			get
			{
				return this._wspAdres.Entity;
			}
			set
			{
				wspAdres previousValue = this._wspAdres.Entity;
				if (((previousValue != value) 
							|| (this._wspAdres.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._wspAdres.Entity = null;
						previousValue.sloUrzads.Remove(this);
					}
					this._wspAdres.Entity = value;
					if ((value != null))
					{
						value.sloUrzads.Add(this);
						this._IdAdresu = value.IdAdresu;
					}
					else
					{
						this._IdAdresu = default(Nullable<long>);
					}
					this.SendPropertyChanged("wspAdres");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspTypUrzedu_sloUrzad", Storage="_wspTypUrzedu", ThisKey="IdTypuUrzedu", OtherKey="IdTypuUrzedu", IsForeignKey=true)]
		public wspTypUrzedu wspTypUrzedu
		{
			get
			{
				return this._wspTypUrzedu.Entity;
			}
			set
			{
				wspTypUrzedu previousValue = this._wspTypUrzedu.Entity;
				if (((previousValue != value) 
							|| (this._wspTypUrzedu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._wspTypUrzedu.Entity = null;
						previousValue.sloUrzads.Remove(this);
					}
					this._wspTypUrzedu.Entity = value;
					if ((value != null))
					{
						value.sloUrzads.Add(this);
						this._IdTypuUrzedu = value.IdTypuUrzedu;
					}
					else
					{
						this._IdTypuUrzedu = default(int);
					}
					this.SendPropertyChanged("wspTypUrzedu");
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
