/*
 * Maps one row of the [dbo].[sloBank] table to an object for LINQ to SQL and keeps the object
 * graph consistent as it is edited. Each column setter raises PropertyChanging and then
 * PropertyChanged, but only when the value actually changes. Four EntitySet collections hold
 * dependent rows, and their attach/detach callbacks point each child back at this bank. Two
 * EntityRef references (the rate-source bank on the same table, and the address) keep the
 * reference, the other side's collection and the foreign-key column in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using Csla;
using SELTENIX.ERP.Mag.Interfaces;
using System.Xml.Serialization;

namespace SELTENIX.ERP.Mag.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[sloBank]")]
	public class sloBank : INotifyPropertyChanging, INotifyPropertyChanged, IsloBankDal
	{
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// call, so no allocation is made per change and listeners are not told which property is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _IdBanku;

		private string _NrRozliczeniowy;

		private string _Nazwa;

		private System.Nullable<long> _IdAdresu;

		private System.Nullable<long> _IdBankuDoKursow;

		private bool _CzyCentralaDoKursow;

		private EntitySet<finKursWalut> _finKursWaluts;

		private EntitySet<finTabelaKursow> _finTabelaKursows;

		/// <summary>
		/// This collection and CentralaDoKursow are the two ends of one self-association,
		/// "sloBank_sloBank": banks whose IdBankuDoKursow equals this bank's IdBanku.
		/// </summary>
		private EntitySet<sloBank> _sloBanks;

		private EntitySet<towTypCeny> _towTypCenys;

		private EntityRef<sloBank> _CentralaDoKursow;

		private EntityRef<wspAdres> _wspAdres;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		public sloBank()
		{
			_finKursWaluts = new EntitySet<finKursWalut>(new Action<finKursWalut>(this.attach_finKursWaluts), new Action<finKursWalut>(this.detach_finKursWaluts));
			_finTabelaKursows = new EntitySet<finTabelaKursow>(new Action<finTabelaKursow>(this.attach_finTabelaKursows), new Action<finTabelaKursow>(this.detach_finTabelaKursows));
			_sloBanks = new EntitySet<sloBank>(new Action<sloBank>(this.attach_sloBanks), new Action<sloBank>(this.detach_sloBanks));
			_towTypCenys = new EntitySet<towTypCeny>(new Action<towTypCeny>(this.attach_towTypCenys), new Action<towTypCeny>(this.detach_towTypCenys));
			// A default EntityRef reports HasLoadedOrAssignedValue as false, which lets the
			// IdBankuDoKursow and IdAdresu setters accept raw key values until a reference is
			// loaded or assigned.
			_CentralaDoKursow = default(EntityRef<sloBank>);
			_wspAdres = default(EntityRef<wspAdres>);
		}

		/// <summary>
		/// The database generates the identity, and AutoSync.OnInsert reads it back into this
		/// property after an insert; UpdateCheck.Never keeps this column out of concurrency checks,
		/// as for every column here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdBanku", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdBanku
		{
			get
			{
				return this._IdBanku;
			}
			set
			{
				if ((this._IdBanku != value))
				{
					this.SendPropertyChanging();
					this._IdBanku = value;
					this.SendPropertyChanged("IdBanku");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NrRozliczeniowy", DbType="VarChar(8)", UpdateCheck=UpdateCheck.Never)]
		public string NrRozliczeniowy
		{
			get
			{
				return this._NrRozliczeniowy;
			}
			set
			{
				if ((this._NrRozliczeniowy != value))
				{
					this.SendPropertyChanging();
					this._NrRozliczeniowy = value;
					this.SendPropertyChanged("NrRozliczeniowy");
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
					// Once the address object is loaded or assigned, the key may only change
					// through the wspAdres property, otherwise the key and the reference could
					// disagree.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdBankuDoKursow", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdBankuDoKursow
		{
			get
			{
				return this._IdBankuDoKursow;
			}
			set
			{
				if ((this._IdBankuDoKursow != value))
				{
					if (this._CentralaDoKursow.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdBankuDoKursow = value;
					this.SendPropertyChanged("IdBankuDoKursow");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyCentralaDoKursow", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyCentralaDoKursow
		{
			get
			{
				return this._CzyCentralaDoKursow;
			}
			set
			{
				if ((this._CzyCentralaDoKursow != value))
				{
					this.SendPropertyChanging();
					this._CzyCentralaDoKursow = value;
					this.SendPropertyChanged("CzyCentralaDoKursow");
				}
			}
		}

		/// <summary>
		/// Child rates match on IdBanku; adding to or removing from this set runs
		/// attach_finKursWaluts or detach_finKursWaluts below.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloBank_finKursWalut", Storage="_finKursWaluts", ThisKey="IdBanku", OtherKey="IdBanku")]
		public EntitySet<finKursWalut> finKursWaluts
		{
			get
			{
				return this._finKursWaluts;
			}
			set
			{
				this._finKursWaluts.Assign(value);
			}
		}

		/// <summary>
		/// Raises the changing event on this bank first, then sets the child's back-reference so
		/// the child is linked to this bank.
		/// </summary>
		private void attach_finKursWaluts(finKursWalut entity)
		{
			this.SendPropertyChanging();
			entity.sloBank = this;
		}

		private void detach_finKursWaluts(finKursWalut entity)
		{
			this.SendPropertyChanging();
			entity.sloBank = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloBank_finTabelaKursow", Storage="_finTabelaKursows", ThisKey="IdBanku", OtherKey="IdBanku")]
		public EntitySet<finTabelaKursow> finTabelaKursows
		{
			get
			{
				return this._finTabelaKursows;
			}
			set
			{
				this._finTabelaKursows.Assign(value);
			}
		}

		private void attach_finTabelaKursows(finTabelaKursow entity)
		{
			this.SendPropertyChanging();
			entity.sloBank = this;
		}

		private void detach_finTabelaKursows(finTabelaKursow entity)
		{
			this.SendPropertyChanging();
			entity.sloBank = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloBank_sloBank", Storage="_sloBanks", ThisKey="IdBanku", OtherKey="IdBankuDoKursow")]
		public EntitySet<sloBank> sloBanks
		{
			get
			{
				return this._sloBanks;
			}
			set
			{
				this._sloBanks.Assign(value);
			}
		}

		/// <summary>
		/// Runs when a bank is added to sloBanks; the nested CentralaDoKursow setter then finds
		/// this bank already stored and does nothing more.
		/// </summary>
		private void attach_sloBanks(sloBank entity)
		{
			this.SendPropertyChanging();
			entity.CentralaDoKursow = this;
		}

		private void detach_sloBanks(sloBank entity)
		{
			this.SendPropertyChanging();
			entity.CentralaDoKursow = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloBank_towTypCeny", Storage="_towTypCenys", ThisKey="IdBanku", OtherKey="IdBanku")]
		public EntitySet<towTypCeny> towTypCenys
		{
			get
			{
				return this._towTypCenys;
			}
			set
			{
				this._towTypCenys.Assign(value);
			}
		}

		private void attach_towTypCenys(towTypCeny entity)
		{
			this.SendPropertyChanging();
			entity.sloBank = this;
		}

		private void detach_towTypCenys(towTypCeny entity)
		{
			this.SendPropertyChanging();
			entity.sloBank = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloBank_sloBank", Storage="_CentralaDoKursow", ThisKey="IdBankuDoKursow", OtherKey="IdBanku", IsForeignKey=true)]
		public sloBank CentralaDoKursow
		{
			get
			{
				return this._CentralaDoKursow.Entity;
			}
			set
			{
				sloBank previousValue = this._CentralaDoKursow.Entity;
				// Runs even when both values are null if nothing was loaded or assigned yet, so
				// the first assignment always marks the reference as set.
				if (((previousValue != value) 
							|| (this._CentralaDoKursow.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the stored entity before Remove matters: Remove calls
						// detach_sloBanks, which sets this property to null, and that nested call
						// then sees null already stored and returns at once instead of recursing.
						this._CentralaDoKursow.Entity = null;
						previousValue.sloBanks.Remove(this);
					}
					// Storing the new entity before Add lets the attach_sloBanks callback find the
					// same bank already set and stop there.
					this._CentralaDoKursow.Entity = value;
					if ((value != null))
					{
						value.sloBanks.Add(this);
						// Written to the field directly because the IdBankuDoKursow setter would
						// throw now that a reference is assigned; for a central bank with IdBanku
						// 5, the key becomes 5, and null clears it.
						this._IdBankuDoKursow = value.IdBanku;
					}
					else
					{
						this._IdBankuDoKursow = default(Nullable<long>);
					}
					this.SendPropertyChanged("CentralaDoKursow");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspAdres_sloBank", Storage="_wspAdres", ThisKey="IdAdresu", OtherKey="IdAdresu", IsForeignKey=true)]
		public wspAdres wspAdres
		{
			get
			{
				return this._wspAdres.Entity;
			}
			set
			{
				// Uses the same remove/assign/add order as CentralaDoKursow, but against the
				// address's own sloBanks collection, and copies the address's IdAdresu into the
				// key field.
				wspAdres previousValue = this._wspAdres.Entity;
				if (((previousValue != value) 
							|| (this._wspAdres.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._wspAdres.Entity = null;
						previousValue.sloBanks.Remove(this);
					}
					this._wspAdres.Entity = value;
					if ((value != null))
					{
						value.sloBanks.Add(this);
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

		/// <summary>
		/// Called before a value is stored; nothing is raised when no handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Called after the value is stored, with the property's name, so bound listeners can
		/// re-read that single property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
