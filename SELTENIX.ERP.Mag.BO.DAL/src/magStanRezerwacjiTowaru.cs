/*
 * Maps one row of the magStanRezerwacjiTowaru table, keyed by a location id plus a goods id,
 * holding four decimal quantities and a database-generated record id. Each setter raises
 * PropertyChanging before and PropertyChanged after storing a new value, and does nothing when the
 * value is unchanged, which is how LINQ to SQL change tracking sees edits. The two key ids are
 * kept in step with the magLokalizacja and towTowar references: setting a reference copies its id
 * into the key field, and once a reference is loaded or assigned the raw id can no longer be
 * changed.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using SELTENIX.ERP.Mag.Interfaces;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Data.Linq.SqlClient;
using System.Data;
using System.Data.SqlClient;

namespace SELTENIX.ERP.Mag.BO.DAL
{	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[magStanRezerwacjiTowaru]")]
	public class magStanRezerwacjiTowaru : INotifyPropertyChanging, INotifyPropertyChanged, ImagStanRezerwacjiTowaruDal
	{
		/// <summary>
		/// One shared instance with an empty property name is sent for every PropertyChanging
		/// raise, so listeners learn that the object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdLokalizacji;
		
		private long _IdTowaru;
		
		private decimal _IloscDostepna;
		
		private decimal _IloscZarezerwowana;
		
		private decimal _IloscZablokowana;
		
		private decimal _IloscWEdycji;
		
		private long _IdRekordu;
		
		private EntityRef<magLokalizacja> _magLokalizacja;
		
		private EntityRef<towTowar> _towTowar;
		
		#region Konstruktor

		public magStanRezerwacjiTowaru()
		{
			this._magLokalizacja = default(EntityRef<magLokalizacja>);
			this._towTowar = default(EntityRef<towTowar>);
		}
		#endregion

		/// <summary>
		/// Together with IdTowaru this forms a composite primary key; UpdateCheck.Never keeps the
		/// column out of the optimistic concurrency check on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdLokalizacji", Storage="_IdLokalizacji", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public long IdLokalizacji
		{
			get
			{
				return this._IdLokalizacji;
			}
			set
			{
				if ((this._IdLokalizacji != value))
				{
					// Once the location reference is loaded or assigned, changing the raw id would
					// make key and reference disagree, so it throws; change the location through
					// the magLokalizacja property instead.
					if (this._magLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdLokalizacji = value;
					// The name passed is the exact property name, so listeners that match on it
					// will recognise it.
					this.SendPropertyChanged("IdLokalizacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTowaru", Storage="_IdTowaru", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public long IdTowaru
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
		/// Decimal(18,6) allows 12 integer and 6 fractional digits, for example
		/// 123456789012.123456; IloscZarezerwowana, IloscZablokowana and IloscWEdycji use the same
		/// type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscDostepna", Storage="_IloscDostepna", DbType="Decimal(18,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal IloscDostepna
		{
			get
			{
				return this._IloscDostepna;
			}
			set
			{
				if ((this._IloscDostepna != value))
				{
					this.SendPropertyChanging();
					this._IloscDostepna = value;
					this.SendPropertyChanged("IloscDostepna");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscZarezerwowana", Storage="_IloscZarezerwowana", DbType="Decimal(18,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal IloscZarezerwowana
		{
			get
			{
				return this._IloscZarezerwowana;
			}
			set
			{
				if ((this._IloscZarezerwowana != value))
				{
					this.SendPropertyChanging();
					this._IloscZarezerwowana = value;
					this.SendPropertyChanged("IloscZarezerwowana");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscZablokowana", Storage="_IloscZablokowana", DbType="Decimal(18,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal IloscZablokowana
		{
			get
			{
				return this._IloscZablokowana;
			}
			set
			{
				if ((this._IloscZablokowana != value))
				{
					this.SendPropertyChanging();
					this._IloscZablokowana = value;
					this.SendPropertyChanged("IloscZablokowana");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscWEdycji", Storage="_IloscWEdycji", DbType="Decimal(18,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal IloscWEdycji
		{
			get
			{
				return this._IloscWEdycji;
			}
			set
			{
				if ((this._IloscWEdycji != value))
				{
					this.SendPropertyChanging();
					this._IloscWEdycji = value;
					this.SendPropertyChanged("IloscWEdycji");
				}
			}
		}
		
		/// <summary>
		/// IdRekordu is an identity column outside the key: the database assigns it and
		/// AutoSync.OnInsert copies the new value back into this field after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRekordu", Storage="_IdRekordu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._IdRekordu = value;
					this.SendPropertyChanged("IdRekordu");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_magStanRezerwacjiTowaru", Storage="_magLokalizacja", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji", IsForeignKey=true)]
		public magLokalizacja magLokalizacja
		{
			get
			{
				return this._magLokalizacja.Entity;
			}
			set
			{
				magLokalizacja entity = this._magLokalizacja.Entity;
				// The second test lets the setter run even when the same value is passed, as long
				// as nothing was loaded or assigned yet, so assigning null to a never-loaded
				// reference still marks it as assigned.
				if (((entity != value) 
							|| (this._magLokalizacja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((entity != null))
					{
						// The reference is cleared before removing this row from the old
						// location's collection, so a re-entrant assignment of null from that
						// collection finds entity equal to value with a value already assigned and
						// returns at once.
						this._magLokalizacja.Entity = null;
						entity.magStanRezerwacjiTowarus.Remove(this);
					}
					this._magLokalizacja.Entity = value;
					if ((value != null))
					{
						value.magStanRezerwacjiTowarus.Add(this);
						// Writes the field directly, bypassing the IdLokalizacji setter that would
						// throw now that a reference is assigned; a location with IdLokalizacji 7
						// leaves this row with key 7, while null resets it to 0.
						this._IdLokalizacji = value.IdLokalizacji;
					}
					else
					{
						this._IdLokalizacji = default(long);
					}
					this.SendPropertyChanged("magLokalizacja");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_magStanRezerwacjiTowaru", Storage="_towTowar", ThisKey="IdTowaru", OtherKey="IdTowaru", IsForeignKey=true)]
		public towTowar towTowar
		{
			get
			{
				return this._towTowar.Entity;
			}
			set
			{
				towTowar entity = this._towTowar.Entity;
				if (((entity != value) 
							|| (this._towTowar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((entity != null))
					{
						this._towTowar.Entity = null;
						entity.magStanRezerwacjiTowarus.Remove(this);
					}
					this._towTowar.Entity = value;
					if ((value != null))
					{
						value.magStanRezerwacjiTowarus.Add(this);
						// Same pattern as the location association: the field is set directly, and
						// a null goods reference resets the key to 0.
						this._IdTowaru = value.IdTowaru;
					}
					else
					{
						this._IdTowaru = default(long);
					}
					this.SendPropertyChanged("towTowar");
				}
			}
		}

       #region Property changing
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
				// A new args object is created per raise, carrying the property name, unlike the
				// shared empty instance used for PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
