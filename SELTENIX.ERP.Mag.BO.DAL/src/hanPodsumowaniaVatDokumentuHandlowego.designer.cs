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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[hanPodsumowaniaVatDokumentuHandlowego]")]
	public class hanPodsumowaniaVatDokumentuHandlowego : INotifyPropertyChanging, INotifyPropertyChanged, IhanPodsumowaniaVatDokumentuHandlowegoDal
	{
		
		private long _Id;
		
		private long _IdDokumentu;
		
		private int _IdStawkiVat;
		
		private System.Nullable<decimal> _WartoscNetto;
		
		private System.Nullable<decimal> _WartoscVat;
		
		private System.Nullable<decimal> _WartoscBrutto;
		
		private bool _CzyZmodifykowano;
		
		private System.Nullable<decimal> _WartoscNettoBazowa;
		
		private System.Nullable<decimal> _WartoscVatBazowa;
		
		private System.Nullable<decimal> _WartoscBruttoBazowa;
		
		private EntityRef<hanDokumentHandlowy> _hanDokumentHandlowy;
		
		private EntityRef<sloStawkaVat> _sloStawkaVat;

        #region Events stuff
	    public event PropertyChangingEventHandler PropertyChanging;
	    public event PropertyChangedEventHandler PropertyChanged;

	    protected virtual void SendPropertyChanging()
	    {
	        if (PropertyChanging != null)
	        {
	            PropertyChanging(this, emptyChangingEventArgs);
	        }
	    }

	    protected virtual void SendPropertyChanged(String propertyName)
	    {
	        if (PropertyChanged != null)
	        {
	            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
	        }
	    }

	    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	    #endregion
		
		public hanPodsumowaniaVatDokumentuHandlowego()
		{
			this._hanDokumentHandlowy = default(EntityRef<hanDokumentHandlowy>);
			this._sloStawkaVat = default(EntityRef<sloStawkaVat>);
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentu", Storage="_IdDokumentu", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					if (this._hanDokumentHandlowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdDokumentu = value;
					this.SendPropertyChanged("IdDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdStawkiVat", Storage="_IdStawkiVat", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int IdStawkiVat
		{
			get
			{
				return this._IdStawkiVat;
			}
			set
			{
				if ((this._IdStawkiVat != value))
				{
					if (this._sloStawkaVat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdStawkiVat = value;
					this.SendPropertyChanged("IdStawkiVat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscNetto", Storage="_WartoscNetto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscNetto
		{
			get
			{
				return this._WartoscNetto;
			}
			set
			{
				if ((this._WartoscNetto != value))
				{
					this.SendPropertyChanging();
					this._WartoscNetto = value;
					this.SendPropertyChanged("WartoscNetto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscVat", Storage="_WartoscVat", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscVat
		{
			get
			{
				return this._WartoscVat;
			}
			set
			{
				if ((this._WartoscVat != value))
				{
					this.SendPropertyChanging();
					this._WartoscVat = value;
					this.SendPropertyChanged("WartoscVat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscBrutto", Storage="_WartoscBrutto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscBrutto
		{
			get
			{
				return this._WartoscBrutto;
			}
			set
			{
				if ((this._WartoscBrutto != value))
				{
					this.SendPropertyChanging();
					this._WartoscBrutto = value;
					this.SendPropertyChanged("WartoscBrutto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyZmodifykowano", Storage="_CzyZmodifykowano", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyZmodifykowano
		{
			get
			{
				return this._CzyZmodifykowano;
			}
			set
			{
				if ((this._CzyZmodifykowano != value))
				{
					this.SendPropertyChanging();
					this._CzyZmodifykowano = value;
					this.SendPropertyChanged("CzyZmodifykowano");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscNettoBazowa", Storage="_WartoscNettoBazowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscNettoBazowa
		{
			get
			{
				return this._WartoscNettoBazowa;
			}
			set
			{
				if ((this._WartoscNettoBazowa != value))
				{
					this.SendPropertyChanging();
					this._WartoscNettoBazowa = value;
					this.SendPropertyChanged("WartoscNettoBazowa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscVatBazowa", Storage="_WartoscVatBazowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscVatBazowa
		{
			get
			{
				return this._WartoscVatBazowa;
			}
			set
			{
				if ((this._WartoscVatBazowa != value))
				{
					this.SendPropertyChanging();
					this._WartoscVatBazowa = value;
					this.SendPropertyChanged("WartoscVatBazowa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscBruttoBazowa", Storage="_WartoscBruttoBazowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscBruttoBazowa
		{
			get
			{
				return this._WartoscBruttoBazowa;
			}
			set
			{
				if ((this._WartoscBruttoBazowa != value))
				{
					this.SendPropertyChanging();
					this._WartoscBruttoBazowa = value;
					this.SendPropertyChanged("WartoscBruttoBazowa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentHandlowy_hanPodsumowaniaVatDokumentuHandlowego", Storage="_hanDokumentHandlowy", ThisKey="IdDokumentu", OtherKey="IdDokumentu", IsForeignKey=true)]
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
						previousValue.hanPodsumowaniaVatDokumentuHandlowegos.Remove(this);
					}
					this._hanDokumentHandlowy.Entity = value;
					if ((value != null))
					{
						value.hanPodsumowaniaVatDokumentuHandlowegos.Add(this);
						this._IdDokumentu = value.IdDokumentu;
					}
					else
					{
						this._IdDokumentu = default(long);
					}
					this.SendPropertyChanged("hanDokumentHandlowy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloStawkaVat_hanPodsumowaniaVatDokumentuHandlowego", Storage="_sloStawkaVat", ThisKey="IdStawkiVat", OtherKey="IdStawkiVat", IsForeignKey=true)]
		public sloStawkaVat sloStawkaVat
		{
			get
			{
				return this._sloStawkaVat.Entity;
			}
			set
			{
				sloStawkaVat previousValue = this._sloStawkaVat.Entity;
				if (((previousValue != value) 
							|| (this._sloStawkaVat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sloStawkaVat.Entity = null;
						previousValue.hanPodsumowaniaVatDokumentuHandlowegos.Remove(this);
					}
					this._sloStawkaVat.Entity = value;
					if ((value != null))
					{
						value.hanPodsumowaniaVatDokumentuHandlowegos.Add(this);
						this._IdStawkiVat = value.IdStawkiVat;
					}
					else
					{
						this._IdStawkiVat = default(int);
					}
					this.SendPropertyChanged("sloStawkaVat");
				}
			}
		}
	}
}
#pragma warning restore 1591
