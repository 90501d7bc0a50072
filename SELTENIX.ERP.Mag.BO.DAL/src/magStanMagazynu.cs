/*
 * Maps one row of the [dbo].[magStanMagazynu] table as a LINQ to SQL entity whose primary key is
 * the pair IdLokalizacji and IdPartii. The columns are non-nullable quantities, a required
 * IdTowaru and a database-generated IdRekordu that is not part of the key. Three associations link
 * the row to magLokalizacja, magPartia and towTowar. Their setters move the row between the
 * parents' collections and copy the parent's key into the raw field, while the raw key setters
 * throw once the matching reference is loaded or assigned. Every real change raises
 * PropertyChanging and then PropertyChanged, so a DataContext can track it.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[magStanMagazynu]")]
	public class magStanMagazynu : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.ImagStanMagazynuDal
	{
		
		/// <summary>
		/// This field and _IdPartii together form the primary key the DataContext uses to identify
		/// the row.
		/// </summary>
		private long _IdLokalizacji;
		
		private long _IdPartii;
		
		private decimal _Ilosc;
		
		private decimal _IloscZablokowana;
		
		private decimal _IloscZarezerwowana;
		
		private long _IdTowaru;
		
		private decimal _IloscWEdycji;
		
		private long _IdRekordu;
		
		private EntityRef<magLokalizacja> _magLokalizacja;
		
		private EntityRef<magPartia> _magPartia;
		
		private EntityRef<towTowar> _towTowar;

        /// <summary>
        /// This single args object with an empty name is shared by every PropertyChanging call, so
        /// handlers are not told which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    public magStanMagazynu()
		{
			this._magLokalizacja = default(EntityRef<magLokalizacja>);
			this._magPartia = default(EntityRef<magPartia>);
			this._towTowar = default(EntityRef<towTowar>);
		}
		
		/// <summary>
		/// IsPrimaryKey on both IdLokalizacji and IdPartii makes the pair the row's identity, so
		/// each location and batch pair can occur in only one row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacji", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					// Once magLokalizacja is loaded or assigned, the key can only change through
					// that association.
					if (this._magLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdLokalizacji = value;
					this.SendPropertyChanged("IdLokalizacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPartii", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public long IdPartii
		{
			get
			{
				return this._IdPartii;
			}
			set
			{
				if ((this._IdPartii != value))
				{
					if (this._magPartia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPartii = value;
					this.SendPropertyChanged("IdPartii");
				}
			}
		}
		
		/// <summary>
		/// This and the other quantity columns are NOT NULL decimals, so a new object starts at 0
		/// rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc", DbType="Decimal(18,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Ilosc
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZablokowana", DbType="Decimal(18,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZarezerwowana", DbType="Decimal(18,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// Once towTowar is loaded or assigned, IdTowaru can only change through that
					// association.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscWEdycji", DbType="Decimal(18,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		/// This value is database-generated and read back after insert, yet it is not part of the
		/// primary key, so the DataContext identifies rows by IdLokalizacji and IdPartii alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRekordu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", UpdateCheck=UpdateCheck.Never, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_magStanMagazynu", Storage="_magLokalizacja", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji", IsForeignKey=true)]
		public magLokalizacja magLokalizacja
		{
			get
			{
				return this._magLokalizacja.Entity;
			}
			set
			{
				magLokalizacja previousValue = this._magLokalizacja.Entity;
				// The second test lets a first assignment of null through on an unloaded
				// reference, which marks it as assigned and zeroes the key.
				if (((previousValue != value) 
							|| (this._magLokalizacja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magLokalizacja.Entity = null;
						// On magLokalizacja the collection is named magStanMagazynowys, unlike
						// magStanMagazynus on the other two parents.
						previousValue.magStanMagazynowys.Remove(this);
					}
					this._magLokalizacja.Entity = value;
					if ((value != null))
					{
						value.magStanMagazynowys.Add(this);
						// The key field is written directly, bypassing the IdLokalizacji setter
						// and its check; a location with IdLokalizacji 7 leaves this row's key at
						// 7.
						this._IdLokalizacji = value.IdLokalizacji;
					}
					else
					{
						// The key is not nullable, so clearing the reference sets it to 0 instead
						// of null, and 0 is then the key value held for this row.
						this._IdLokalizacji = default(long);
					}
					this.SendPropertyChanged("magLokalizacja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPartia_magStanMagazynu", Storage="_magPartia", ThisKey="IdPartii", OtherKey="IdPartii", IsForeignKey=true)]
		public magPartia magPartia
		{
			get
			{
				return this._magPartia.Entity;
			}
			set
			{
				magPartia previousValue = this._magPartia.Entity;
				if (((previousValue != value) 
							|| (this._magPartia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magPartia.Entity = null;
						previousValue.magStanMagazynus.Remove(this);
					}
					this._magPartia.Entity = value;
					if ((value != null))
					{
						value.magStanMagazynus.Add(this);
						// Copying the parent's IdPartii changes half of the composite key together
						// with the reference.
						this._IdPartii = value.IdPartii;
					}
					else
					{
						this._IdPartii = default(long);
					}
					this.SendPropertyChanged("magPartia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_magStanMagazynu", Storage="_towTowar", ThisKey="IdTowaru", OtherKey="IdTowaru", IsForeignKey=true)]
		public towTowar towTowar
		{
			get
			{
				return this._towTowar.Entity;
			}
			set
			{
				towTowar previousValue = this._towTowar.Entity;
				if (((previousValue != value) 
							|| (this._towTowar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towTowar.Entity = null;
						previousValue.magStanMagazynus.Remove(this);
					}
					this._towTowar.Entity = value;
					if ((value != null))
					{
						value.magStanMagazynus.Add(this);
						this._IdTowaru = value.IdTowaru;
					}
					else
					{
						// Clearing towTowar sets IdTowaru to 0, because the column is NOT NULL and
						// the field cannot hold null.
						this._IdTowaru = default(long);
					}
					this.SendPropertyChanged("towTowar");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is called before each field change; the shared empty-name args avoid an allocation
		/// when a handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// The handler receives the changed property's name, or an association's name when a
		/// reference is set.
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
#pragma warning restore 1591
