/*
 * Maps one row of [dbo].[staStatusRekordu] for LINQ to SQL, with the same notification sequence in
 * every scalar setter: return on an unchanged value, Changing hook, PropertyChanging, store,
 * PropertyChanged, Changed hook. Its identity key Id is the parent key for three child sets,
 * comments, staStatusHistoria rows and attachments, whose attach and detach callbacks point each
 * child's staStatusRekordu reference here or clear it. IdStatusu is a foreign key mirrored by the
 * staStatus reference, whose setter also keeps the status's staStatusRekordus set in step.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;
using SELTENIX.ERP.Sta.Interfaces;
namespace SELTENIX.ERP.Sta.BO.DAL
{
	 [global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[staStatusRekordu]")]	
	public partial class staStatusRekordu : INotifyPropertyChanging, INotifyPropertyChanged, IstaStatusRekorduDal
	{
		
		/// <summary>
		/// Shared by every PropertyChanging event; the empty name marks the whole object as
		/// changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdTabeli;
		
		private long _IdRekordu;
		
		private System.Nullable<long> _IdStatusu;
		
		private string _Opis;
		
		private System.Nullable<System.DateTime> _Data;
		
		private System.Nullable<int> _IdUzytkownika;
		
		/// <summary>
		/// Primary key, declared after the data fields but used as ThisKey by all three child sets.
		/// </summary>
		private long _Id;
		
		private EntitySet<staKomentarz> _staKomentarzs;
		
		private EntitySet<staStatusHistoria> _staStatusHistorias;
		
		private EntitySet<staZalacznikDanegoStatusu> _staZalacznikDanegoStatusus;
		
		/// <summary>
		/// Starts unloaded; once loaded or assigned, IdStatusu can change only through staStatus.
		/// </summary>
		private EntityRef<staStatus> _staStatus;

    #region Przypisanie zdarzeñ
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
    #endregion
    #region Konstruktor
		
		public staStatusRekordu()
		{
			this._staKomentarzs = new EntitySet<staKomentarz>(new Action<staKomentarz>(this.attach_staKomentarzs), new Action<staKomentarz>(this.detach_staKomentarzs));
			// Adding a staStatusHistoria here runs attach_staStatusHistorias, whose assignment
			// makes the child's setter copy this Id into the child; with Id 12 the history's Id
			// becomes 12.
			this._staStatusHistorias = new EntitySet<staStatusHistoria>(new Action<staStatusHistoria>(this.attach_staStatusHistorias), new Action<staStatusHistoria>(this.detach_staStatusHistorias));
			this._staZalacznikDanegoStatusus = new EntitySet<staZalacznikDanegoStatusu>(new Action<staZalacznikDanegoStatusu>(this.attach_staZalacznikDanegoStatusus), new Action<staZalacznikDanegoStatusu>(this.detach_staZalacznikDanegoStatusus));
			this._staStatus = default(EntityRef<staStatus>);
			OnCreated();
		}
    #endregion
    #region Wsparcie poleceñ
		
		/// <summary>
		/// Mapped as BigInt NOT NULL with no database default shown here, so a new object carries 0
		/// unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeli", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdTabeli
		{
			get
			{
				return this._IdTabeli;
			}
			set
			{
				if ((this._IdTabeli != value))
				{
					this.OnIdTabeliChanging(value);
					this.SendPropertyChanging();
					this._IdTabeli = value;
					this.SendPropertyChanged("IdTabeli");
					this.OnIdTabeliChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRekordu", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdRekordu
		{
			get
			{
				return this._IdRekordu;
			}
			set
			{
				if ((this._IdRekordu != value))
				{
					this.OnIdRekorduChanging(value);
					this.SendPropertyChanging();
					this._IdRekordu = value;
					this.SendPropertyChanged("IdRekordu");
					this.OnIdRekorduChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdStatusu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdStatusu
		{
			get
			{
				return this._IdStatusu;
			}
			set
			{
				if ((this._IdStatusu != value))
				{
					// Once staStatus is loaded or assigned, a different IdStatusu throws so key
					// and reference cannot disagree.
					if (this._staStatus.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdStatusuChanging(value);
					this.SendPropertyChanging();
					this._IdStatusu = value;
					this.SendPropertyChanged("IdStatusu");
					this.OnIdStatusuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(1000)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnOpisChanging(value);
					this.SendPropertyChanging();
					this._Opis = value;
					this.SendPropertyChanged("Opis");
					this.OnOpisChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this.OnDataChanging(value);
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
					this.OnDataChanged();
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
		
		/// <summary>
		/// Identity key read back after insert; with no reference on this side to mirror it, the
		/// setter has no guard, and changing it later does not rewrite Id already copied into
		/// staStatusHistoria children, which take the value only when their reference is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Each of the three sets matches children whose Id equals this row's Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="staStatusRekordu_staKomentarz", Storage="_staKomentarzs", ThisKey="Id", OtherKey="Id")]
		public EntitySet<staKomentarz> staKomentarzs
		{
			get
			{
				return this._staKomentarzs;
			}
			set
			{
				this._staKomentarzs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="staStatusRekordu_staStatusHistoria", Storage="_staStatusHistorias", ThisKey="Id", OtherKey="Id")]
		public EntitySet<staStatusHistoria> staStatusHistorias
		{
			get
			{
				return this._staStatusHistorias;
			}
			set
			{
				// Assign replaces the contents with the given entities, running
				// detach_staStatusHistorias for removed ones and attach_staStatusHistorias for
				// added ones.
				this._staStatusHistorias.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="staStatusRekordu_staZalacznikDanegoStatusu", Storage="_staZalacznikDanegoStatusus", ThisKey="Id", OtherKey="Id")]
		public EntitySet<staZalacznikDanegoStatusu> staZalacznikDanegoStatusus
		{
			get
			{
				return this._staZalacznikDanegoStatusus;
			}
			set
			{
				this._staZalacznikDanegoStatusus.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="staStatus_staStatusRekordu", Storage="_staStatus", ThisKey="IdStatusu", OtherKey="IdStatusu", IsForeignKey=true)]
		public staStatus staStatus
		{
			get
			{
				return this._staStatus.Entity;
			}
			set
			{
				staStatus previousValue = this._staStatus.Entity;
				// Also proceeds when never loaded or assigned, so assigning null still marks the
				// reference assigned and clears IdStatusu.
				if (((previousValue != value) 
							|| (this._staStatus.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before leaving the old status's set, so a callback that assigns
						// back here finds nothing to change and cannot recurse.
						this._staStatus.Entity = null;
						previousValue.staStatusRekordus.Remove(this);
					}
					this._staStatus.Entity = value;
					if ((value != null))
					{
						value.staStatusRekordus.Add(this);
						// Direct field write, since the IdStatusu setter would throw once the
						// reference is set; no IdStatusu event or hook fires.
						this._IdStatusu = value.IdStatusu;
					}
					else
					{
						// A null status leaves a null key.
						this._IdStatusu = default(Nullable<long>);
					}
					this.SendPropertyChanged("staStatus");
				}
			}
		}
		#endregion

    #region Komenda Przypisania
		
    private void attach_staKomentarzs(staKomentarz entity)
    {
      this.SendPropertyChanging();
      // Points the comment's staStatusRekordu reference at this record after raising
      // PropertyChanging here.
      entity.staStatusRekordu = this;
    }
		
    private void detach_staKomentarzs(staKomentarz entity)
    {
      this.SendPropertyChanging();
      entity.staStatusRekordu = null;
    }
		
    private void attach_staStatusHistorias(staStatusHistoria entity)
    {
      this.SendPropertyChanging();
      // Runs staStatusHistoria's staStatusRekordu setter, which leaves the previous record's set,
      // joins this one and copies this Id into the child's Id field.
      entity.staStatusRekordu = this;
    }
		
    private void detach_staStatusHistorias(staStatusHistoria entity)
    {
      this.SendPropertyChanging();
      // Clearing the child's reference makes its setter reset the child's Id to 0.
      entity.staStatusRekordu = null;
    }
		
    private void attach_staZalacznikDanegoStatusus(staZalacznikDanegoStatusu entity)
    {
      this.SendPropertyChanging();
      // Same pattern for attachments: PropertyChanging here, then the child's reference is pointed
      // at this record.
      entity.staStatusRekordu = this;
    }
		
    private void detach_staZalacznikDanegoStatusus(staZalacznikDanegoStatusu entity)
    {
      this.SendPropertyChanging();
      entity.staStatusRekordu = null;
    }
		#endregion
    #region Wsparcie zdarzeñ zmieniania
		/// <summary>
		/// Raised before any change so a tracking DataContext can record the prior state; does
		/// nothing without subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Fresh arguments per call carry the changed property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
		#region Rozszerzalnoœæ

		/// <summary>
		/// Partial hooks called from the constructor and the scalar setters; each Changing hook
		/// gets the new value before it is stored, and each call does nothing without an
		/// implementation.
		/// </summary>
		partial void OnCreated();	

		partial void OnIdTabeliChanging(long value);
		partial void OnIdTabeliChanged();


		partial void OnIdRekorduChanging(long value);
		partial void OnIdRekorduChanged();


		partial void OnIdStatusuChanging(Nullable<long> value);
		partial void OnIdStatusuChanged();


		partial void OnOpisChanging(string value);
		partial void OnOpisChanged();


		partial void OnDataChanging(Nullable<System.DateTime> value);
		partial void OnDataChanged();


		partial void OnIdUzytkownikaChanging(Nullable<int> value);
		partial void OnIdUzytkownikaChanged();


		partial void OnIdChanging(long value);
		partial void OnIdChanged();

		#endregion
	}	
}
