/*
 * Maps dbo.bibInterElementObiekt, a row with identity key IdPk that ties one bibElement, through
 * IdElementu, to a TableId and Id pair. The foreign key and the bibElement reference are kept in
 * agreement: assigning the reference moves this row between elements' bibInterElementObiekts
 * collections and copies the element's key, while setting IdElementu directly is refused once the
 * reference has been loaded or assigned. Every setter raises changing and changed notifications
 * only when the value actually differs.
 */
#pragma warning disable 1591

namespace SELTENIX.ERP.Biblioteka.BO.DAL
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using SELTENIX.ERP.Biblioteka.Interfaces;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[bibInterElementObiekt]")]
	public class bibInterElementObiekt : INotifyPropertyChanging, INotifyPropertyChanged, IbibInterElementObiektDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdPk;
		
		private long _TableId;
		
		private long _Id;
		
		private long _IdElementu;
		
		private EntityRef<bibElement> _bibElement;
		
    public bibInterElementObiekt()
		{
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false,
			// which is what lets IdElementu be set freely on a new object.
			this._bibElement = default(EntityRef<bibElement>);
    }

    /// <summary>
    /// Bigint identity filled by the database; AutoSync.OnInsert writes the generated value back
    /// after insert.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPk", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdPk
		{
			get
			{
				return this._IdPk;
			}
			set
			{
				if ((this._IdPk != value))
				{
					this.SendPropertyChanging();
					this._IdPk = value;
					this.SendPropertyChanged("IdPk");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableId", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long TableId
		{
			get
			{
				return this._TableId;
			}
			set
			{
				if ((this._TableId != value))
				{
					this.SendPropertyChanging();
					this._TableId = value;
					this.SendPropertyChanged("TableId");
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdElementu", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdElementu
		{
			get
			{
				return this._IdElementu;
			}
			set
			{
				if ((this._IdElementu != value))
				{
					// Once a bibElement is loaded or assigned, the key may only change through
					// that reference; changing it here would leave the key and the referenced
					// element disagreeing.
					if (this._bibElement.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdElementu = value;
					this.SendPropertyChanged("IdElementu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="bibElement_bibInterElementObiekt", Storage="_bibElement", ThisKey="IdElementu", OtherKey="IdElementu", IsForeignKey=true)]
		public bibElement bibElement
		{
			get
			{
				return this._bibElement.Entity;
			}
			set
			{
				bibElement previousValue = this._bibElement.Entity;
				// The second condition lets a first assignment proceed even when the value equals
				// the current one, so assigning null to a fresh object still marks the reference
				// as assigned.
				if (((previousValue != value) 
							|| (this._bibElement.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// With the reference cleared first, any nested assignment of null to this
						// property during Remove finds nothing left to change.
						this._bibElement.Entity = null;
						previousValue.bibInterElementObiekts.Remove(this);
					}
					this._bibElement.Entity = value;
					if ((value != null))
					{
						value.bibInterElementObiekts.Add(this);
						// Writing the field directly skips the IdElementu setter, which would
						// throw now that the reference holds a value. For an element whose
						// IdElementu is 42 the key becomes 42; assigning null resets it to 0.
						this._IdElementu = value.IdElementu;
					}
					else
					{
						this._IdElementu = default(long);
					}
					// Only a bibElement change is announced; no separate notification is raised
					// for IdElementu although its field changed.
					this.SendPropertyChanged("bibElement");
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
