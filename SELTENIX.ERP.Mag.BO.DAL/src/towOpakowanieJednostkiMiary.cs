/*
 * LINQ to SQL entity for a row of [dbo].[towOpakowanieJednostkiMiary]: a quantity linked to an
 * optional unit of measure and an optional goods item. Each setter acts only on a real change,
 * raising PropertyChanging before it writes the field and PropertyChanged after, so LINQ to SQL
 * change tracking can record the edit. The two association setters keep both ends in step: they
 * move this row between the parents' towOpakowanieJednostkiMiarys collections and copy the
 * parent's key into the foreign-key field. Once an association is loaded or assigned, its key
 * property can no longer be set directly.
 */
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[towOpakowanieJednostkiMiary]")]
	public class towOpakowanieJednostkiMiary : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.ItowOpakowanieJednostkiMiaryDal
	{
		
		/// <summary>
		/// Identity key generated by the database; AutoSync.OnInsert reads it back after insert, so
		/// a new object holds 0 until then.
		/// </summary>
		private long _IdOpakowaniaJednostkiMiary;
		
		private System.Nullable<int> _IdJednostkiMiary;
		
		private System.Nullable<long> _IdTowaru;
		
		private System.Nullable<decimal> _Ilosc;
		
		private EntityRef<towJednostkaMiary> _towJednostkaMiary;
		
		private EntityRef<towTowar> _towTowar;

        public towOpakowanieJednostkiMiary()
		{
			// A default EntityRef has no loaded or assigned value, so the key properties may be
			// set freely until an association is used.
			this._towJednostkaMiary = default(EntityRef<towJednostkaMiary>);
			this._towTowar = default(EntityRef<towTowar>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdOpakowaniaJednostkiMiary", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdOpakowaniaJednostkiMiary
		{
			get
			{
				return this._IdOpakowaniaJednostkiMiary;
			}
			set
			{
				if ((this._IdOpakowaniaJednostkiMiary != value))
				{
					this.SendPropertyChanging();
					this._IdOpakowaniaJednostkiMiary = value;
                    this.SendPropertyChanged("IdOpakowaniaJednostkiMiary");
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never keeps this column out of the optimistic-concurrency WHERE clause on
		/// update and delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdJednostkiMiary", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdJednostkiMiary
		{
			get
			{
				return this._IdJednostkiMiary;
			}
			set
			{
				if ((this._IdJednostkiMiary != value))
				{
					// Once the unit entity is loaded or assigned, the key must change through
					// towJednostkaMiary, or key and entity would disagree; direct assignment
					// throws instead.
					if (this._towJednostkaMiary.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdJednostkiMiary = value;
                    this.SendPropertyChanged("IdJednostkiMiary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdTowaru
		{
			get
			{
				return this._IdTowaru;
			}
			set
			{
				if ((this._IdTowaru != value))
				{
					if (this._towTowar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTowaru = value;
                    this.SendPropertyChanged("IdTowaru");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,6) holds up to 12 integer and 6 fractional digits, e.g. 2.5 is stored as
		/// 2.500000.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Ilosc
		{
			get
			{
				return this._Ilosc;
			}
			set
			{
				if ((this._Ilosc != value))
				{
					this.SendPropertyChanging();
					this._Ilosc = value;
                    this.SendPropertyChanged("Ilosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_towOpakowanieJednostkiMiary", Storage="_towJednostkaMiary", ThisKey="IdJednostkiMiary", OtherKey="IdJednostkiMiary", IsForeignKey=true)]
		public towJednostkaMiary towJednostkaMiary
		{
			get
			{
				return this._towJednostkaMiary.Entity;
			}
			set
			{
				towJednostkaMiary previousValue = this._towJednostkaMiary.Entity;
				// Also runs when the reference was never loaded, so assigning null to an unloaded
				// reference still clears the key and marks it assigned.
				if (((previousValue != value) 
							|| (this._towJednostkaMiary.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Detaches from the previous unit first, so the row leaves that unit's
						// collection before joining the new one.
						this._towJednostkaMiary.Entity = null;
						previousValue.towOpakowanieJednostkiMiarys.Remove(this);
					}
					this._towJednostkaMiary.Entity = value;
					if ((value != null))
					{
						value.towOpakowanieJednostkiMiarys.Add(this);
						// Writes the field, not the property, because the property would throw now
						// that the reference has a value; it also avoids a second pair of events.
						this._IdJednostkiMiary = value.IdJednostkiMiary;
					}
					else
					{
						// A null unit clears the foreign key to null as well.
						this._IdJednostkiMiary = default(Nullable<int>);
					}
					this.SendPropertyChanged("towJednostkaMiary");
				}
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_towOpakowanieJednostkiMiary", Storage="_towTowar", ThisKey="IdTowaru", OtherKey="IdTowaru", IsForeignKey=true)]
		public towTowar towTowar
		{
			get
			{
				return this._towTowar.Entity;
			}
			set
			{
				towTowar previousValue = this._towTowar.Entity;
				// Same rules as towJednostkaMiary, applied to the goods item and IdTowaru.
				if (((previousValue != value) 
							|| (this._towTowar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towTowar.Entity = null;
						previousValue.towOpakowanieJednostkiMiarys.Remove(this);
					}
					this._towTowar.Entity = value;
					if ((value != null))
					{
						value.towOpakowanieJednostkiMiarys.Add(this);
						this._IdTowaru = value.IdTowaru;
					}
					else
					{
						this._IdTowaru = default(Nullable<long>);
					}
					this.SendPropertyChanged("towTowar");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
        
		    /// <summary>
		    /// A single shared instance with an empty property name, reused for every
		    /// PropertyChanging notification.
		    /// </summary>
		    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		    /// <summary>
		    /// Called before the field is written, so listeners can still read the original value.
		    /// </summary>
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
		            // Unlike PropertyChanging, each call builds new args carrying the changed
		            // property's name.
		            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		        }
		    }
		}
}
#pragma warning restore 1591
