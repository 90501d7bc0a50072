/*
 * Maps one row of the [dbo].[staStatusHistoria] table for LINQ to SQL and reports each change
 * through INotifyPropertyChanging and INotifyPropertyChanged so a DataContext can track it. Every
 * scalar setter runs the same sequence: return on an unchanged value, call the partial Changing
 * hook, raise PropertyChanging, store, raise PropertyChanged, call the partial Changed hook. Two
 * foreign keys, IdStatusu and Id, are mirrored by the staStatus and staStatusRekordu references,
 * and once a reference is loaded or assigned its key can change only through that reference. The
 * comment and attachment sets hang off IdHistorii and keep each child's back-reference pointing
 * here through attach and detach callbacks.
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
	 [global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[staStatusHistoria]")]	
	public partial class staStatusHistoria : INotifyPropertyChanging, INotifyPropertyChanged, IstaStatusHistoriaDal
	{
		
		/// <summary>
		/// Shared by every PropertyChanging event; the empty name says the object as a whole is
		/// about to change rather than one named property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdHistorii;
		
		private long _Id;
		
		private System.Nullable<System.DateTime> _Data;
		
		private System.Nullable<long> _IdStatusu;
		
		private string _Opis;
		
		private System.Nullable<int> _IdUzytkownika;
		
		private EntitySet<staKomentarz> _staKomentarzs;
		
		private EntitySet<staZalacznikDanegoStatusu> _staZalacznikDanegoStatusus;
		
		/// <summary>
		/// Starts unloaded; once the related status is loaded or assigned, HasLoadedOrAssignedValue
		/// turns true and the IdStatusu setter refuses new values.
		/// </summary>
		private EntityRef<staStatus> _staStatus;
		
		private EntityRef<staStatusRekordu> _staStatusRekordu;

    #region Przypisanie zdarzeñ
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
    #endregion
    #region Konstruktor
		
		public staStatusHistoria()
		{
			// The callbacks make adding or removing a child through either set also rewrite that
			// child's staStatusHistoria reference, so both sides agree.
			this._staKomentarzs = new EntitySet<staKomentarz>(new Action<staKomentarz>(this.attach_staKomentarzs), new Action<staKomentarz>(this.detach_staKomentarzs));
			this._staZalacznikDanegoStatusus = new EntitySet<staZalacznikDanegoStatusu>(new Action<staZalacznikDanegoStatusu>(this.attach_staZalacznikDanegoStatusus), new Action<staZalacznikDanegoStatusu>(this.detach_staZalacznikDanegoStatusus));
			this._staStatus = default(EntityRef<staStatus>);
			this._staStatusRekordu = default(EntityRef<staStatusRekordu>);
			// Runs last, after all sets and references exist, so a partial implementation can use
			// them; with no implementation the call does nothing.
			OnCreated();
		}
    #endregion
    #region Wsparcie poleceñ
		
		/// <summary>
		/// Identity key filled by the database and read back after insert, so it stays at its
		/// default of 0 until then unless set; UpdateCheck.Never on this and every other column
		/// keeps them out of concurrency checks on update and delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdHistorii", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", UpdateCheck=UpdateCheck.Never)]
		public long IdHistorii
		{
			get
			{
				return this._IdHistorii;
			}
			set
			{
				// Equal values return early, so no events or hooks fire for a no-op assignment.
				if ((this._IdHistorii != value))
				{
					this.OnIdHistoriiChanging(value);
					this.SendPropertyChanging();
					this._IdHistorii = value;
					this.SendPropertyChanged("IdHistorii");
					this.OnIdHistoriiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// With staStatusRekordu loaded or assigned, the key must change through that
					// reference so the two cannot disagree; a different Id here throws.
					if (this._staStatusRekordu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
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
				// Lifted nullable comparison: null to null counts as unchanged, null to a date
				// counts as a change.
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
					// Same guard as Id: once staStatus is loaded or assigned, a different
					// IdStatusu throws and the reference must be changed instead.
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
		/// Children are those whose IdHistorii equals this row's IdHistorii.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="staStatusHistoria_staKomentarz", Storage="_staKomentarzs", ThisKey="IdHistorii", OtherKey="IdHistorii")]
		public EntitySet<staKomentarz> staKomentarzs
		{
			get
			{
				return this._staKomentarzs;
			}
			set
			{
				// Assign replaces the current contents with the given entities, routing removals
				// and additions through the detach and attach callbacks.
				this._staKomentarzs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="staStatusHistoria_staZalacznikDanegoStatusu", Storage="_staZalacznikDanegoStatusus", ThisKey="IdHistorii", OtherKey="IdHistorii")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="staStatus_staStatusHistoria", Storage="_staStatus", ThisKey="IdStatusu", OtherKey="IdStatusu", IsForeignKey=true)]
		public staStatus staStatus
		{
			get
			{
				return this._staStatus.Entity;
			}
			set
			{
				staStatus previousValue = this._staStatus.Entity;
				// Also proceeds when the reference was never loaded or assigned, so assigning null
				// to an unloaded reference still marks it assigned and clears IdStatusu.
				if (((previousValue != value) 
							|| (this._staStatus.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old parent's set, so a
						// callback that assigns back to this property finds nothing left to change
						// and the exchange does not loop.
						this._staStatus.Entity = null;
						previousValue.staStatusHistorias.Remove(this);
					}
					this._staStatus.Entity = value;
					if ((value != null))
					{
						// Entity is already set, so a callback assigning this property again sees
						// the same value and returns.
						value.staStatusHistorias.Add(this);
						// Writes the field directly because the IdStatusu setter would now throw;
						// no IdStatusu event or hook fires. Example: a status whose IdStatusu is 5
						// leaves this row's IdStatusu at 5.
						this._IdStatusu = value.IdStatusu;
					}
					else
					{
						this._IdStatusu = default(Nullable<long>);
					}
					this.SendPropertyChanged("staStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="staStatusRekordu_staStatusHistoria", Storage="_staStatusRekordu", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
		public staStatusRekordu staStatusRekordu
		{
			get
			{
				return this._staStatusRekordu.Entity;
			}
			set
			{
				staStatusRekordu previousValue = this._staStatusRekordu.Entity;
				if (((previousValue != value) 
							|| (this._staStatusRekordu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._staStatusRekordu.Entity = null;
						// Remove runs staStatusRekordu.detach_staStatusHistorias, which sets this
						// property to null; Entity is already null and marked assigned, so that
						// nested call changes nothing.
						previousValue.staStatusHistorias.Remove(this);
					}
					this._staStatusRekordu.Entity = value;
					if ((value != null))
					{
						// Add runs staStatusRekordu.attach_staStatusHistorias, which assigns this
						// same record back; the nested setter sees no difference and returns.
						value.staStatusHistorias.Add(this);
						this._Id = value.Id;
					}
					else
					{
						// Id is not nullable, so clearing the record leaves 0 rather than null.
						this._Id = default(long);
					}
					this.SendPropertyChanged("staStatusRekordu");
				}
			}
		}
		#endregion

    #region Komenda Przypisania
		
    private void attach_staKomentarzs(staKomentarz entity)
    {
      this.SendPropertyChanging();
      // PropertyChanging is raised for this parent before the child's reference is pointed here.
      entity.staStatusHistoria = this;
    }
		
    private void detach_staKomentarzs(staKomentarz entity)
    {
      this.SendPropertyChanging();
      entity.staStatusHistoria = null;
    }
		
    private void attach_staZalacznikDanegoStatusus(staZalacznikDanegoStatusu entity)
    {
      this.SendPropertyChanging();
      entity.staStatusHistoria = this;
    }
		
    private void detach_staZalacznikDanegoStatusus(staZalacznikDanegoStatusu entity)
    {
      this.SendPropertyChanging();
      entity.staStatusHistoria = null;
    }
		#endregion
    #region Wsparcie zdarzeñ zmieniania
		/// <summary>
		/// Raised before any field or reference changes so a tracking DataContext can record the
		/// prior state; nothing happens without subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Fresh arguments per call carry the property name, unlike the shared changing arguments.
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
		/// Each Changing hook receives the new value before it is stored; each Changed hook runs
		/// after PropertyChanged.
		/// </summary>
		partial void OnCreated();	

		partial void OnIdHistoriiChanging(long value);
		partial void OnIdHistoriiChanged();


		partial void OnIdChanging(long value);
		partial void OnIdChanged();


		partial void OnDataChanging(Nullable<System.DateTime> value);
		partial void OnDataChanged();


		partial void OnIdStatusuChanging(Nullable<long> value);
		partial void OnIdStatusuChanged();


		partial void OnOpisChanging(string value);
		partial void OnOpisChanged();


		partial void OnIdUzytkownikaChanging(Nullable<int> value);
		partial void OnIdUzytkownikaChanged();

		#endregion
	}	
}
