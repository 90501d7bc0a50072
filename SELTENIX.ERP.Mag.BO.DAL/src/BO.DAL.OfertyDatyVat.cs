/*
 * Maps three database tables to LINQ to SQL entity classes: offDefinicja with its child rows
 * offPozycjaDefinicji, and hanPozycjaDokumentuHandlowegoDataVAT, which hangs off
 * hanPozycjaDokumentuHandlowego through IdPozycji. Every property setter first compares the new
 * value with the stored one. Only when they differ does it raise PropertyChanging, write the field
 * and then raise PropertyChanged, and this is how a DataContext tracking the objects learns of
 * edits. Both sides of each association are kept in step by hand: adding to or removing from the
 * parent's EntitySet calls back into the child, and setting the child's reference moves it between
 * parent collections and copies the key. Because of that, a foreign key column cannot be changed
 * directly once its reference is loaded or assigned.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[offDefinicja]")]
	public class offDefinicja : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IoffDefinicjaDal
	{
		
		/// <summary>
		/// One shared args instance with an empty property name is reused for every
		/// PropertyChanging raise, so no allocation happens per change, but listeners cannot learn
		/// from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdDefinicji;
		
		private string _Nazwa;
		
		private System.Nullable<bool> _CzyAktywna;
		
		private string _Opis;
		
		private System.Nullable<bool> _CzySystemowa;
		
		private EntitySet<offPozycjaDefinicji> _offPozycjaDefinicjis;

		public offDefinicja()
		{
			// The EntitySet gets attach and detach callbacks so that Add or Remove on
			// offPozycjaDefinicjis, or Assign through the setter, also sets or clears each child's
			// offDefinicja reference and with it the child's IdDefinicji.
			this._offPozycjaDefinicjis = new EntitySet<offPozycjaDefinicji>(new Action<offPozycjaDefinicji>(this.attach_offPozycjaDefinicjis), new Action<offPozycjaDefinicji>(this.detach_offPozycjaDefinicjis));
		}
		
		/// <summary>
		/// The key is an identity column filled by the database, and AutoSync.OnInsert reads the
		/// generated value back after insert, so a new object holds 0 until then.
		/// UpdateCheck.Never, used on every column here, keeps all columns out of optimistic
		/// concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDefinicji", Storage="_IdDefinicji", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdDefinicji
		{
			get
			{
				return this._IdDefinicji;
			}
			set
			{
				// Equal values short-circuit, so reassigning the current value raises no events
				// and is not seen as an edit.
				if ((this._IdDefinicji != value))
				{
					this.SendPropertyChanging();
					this._IdDefinicji = value;
					this.SendPropertyChanged("IdDefinicji");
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
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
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
					this.SendPropertyChanging();
					this._CzyAktywna = value;
					this.SendPropertyChanged("CzyAktywna");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Opis = value;
					this.SendPropertyChanged("Opis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzySystemowa", Storage="_CzySystemowa", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> CzySystemowa
		{
			get
			{
				return this._CzySystemowa;
			}
			set
			{
				if ((this._CzySystemowa != value))
				{
					this.SendPropertyChanging();
					this._CzySystemowa = value;
					this.SendPropertyChanged("CzySystemowa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="offDefinicja_offPozycjaDefinicji", Storage="_offPozycjaDefinicjis", ThisKey="IdDefinicji", OtherKey="IdDefinicji")]
		public EntitySet<offPozycjaDefinicji> offPozycjaDefinicjis
		{
			get
			{
				return this._offPozycjaDefinicjis;
			}
			set
			{
				// Assign replaces the contents of the existing EntitySet rather than swapping the
				// instance, so the attach and detach callbacks wired in the constructor stay in
				// force for the items it adds or removes.
				this._offPozycjaDefinicjis.Assign(value);
			}
		}
		
		#region INotifyPropertyChanging Members
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		#endregion
		
		/// <summary>
		/// Raised before each field write so a tracking context can take the original values first;
		/// the event is null when nobody subscribes, hence the check.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a child is added; assigning the child's reference runs the
		/// offPozycjaDefinicji.offDefinicja setter, which also copies this IdDefinicji into the
		/// child.
		/// </summary>
		private void attach_offPozycjaDefinicjis(offPozycjaDefinicji entity)
		{
			this.SendPropertyChanging();
			entity.offDefinicja = this;
		}
		
		/// <summary>
		/// On removal the child's reference is cleared, and that setter also sets the child's
		/// IdDefinicji to null.
		/// </summary>
		private void detach_offPozycjaDefinicjis(offPozycjaDefinicji entity)
		{
			this.SendPropertyChanging();
			entity.offDefinicja = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[offPozycjaDefinicji]")]
	public class offPozycjaDefinicji : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IoffPozycjaDefinicjiDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdPozycjiDefinicji;
		
		/// <summary>
		/// Nullable foreign key to offDefinicja.IdDefinicji; null means the row belongs to no
		/// offDefinicja.
		/// </summary>
		private System.Nullable<int> _IdDefinicji;
		
		private string _Nazwa;
		
		private string _Wartosc;
		
		private string _Guids;
		
		private EntityRef<offDefinicja> _offDefinicja;

		public offPozycjaDefinicji()
		{
			// The EntityRef starts with no loaded or assigned value, which is what allows
			// IdDefinicji to be set directly on a fresh object.
			this._offDefinicja = default(EntityRef<offDefinicja>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycjiDefinicji", Storage="_IdPozycjiDefinicji", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdPozycjiDefinicji
		{
			get
			{
				return this._IdPozycjiDefinicji;
			}
			set
			{
				if ((this._IdPozycjiDefinicji != value))
				{
					this.SendPropertyChanging();
					this._IdPozycjiDefinicji = value;
					this.SendPropertyChanged("IdPozycjiDefinicji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDefinicji", Storage="_IdDefinicji", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdDefinicji
		{
			get
			{
				return this._IdDefinicji;
			}
			set
			{
				if ((this._IdDefinicji != value))
				{
					// Once the reference is loaded or assigned, the key must be changed through
					// offDefinicja, because changing only the number would leave the two out of
					// step; this throws ForeignKeyReferenceAlreadyHasValueException instead.
					if (this._offDefinicja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdDefinicji = value;
					this.SendPropertyChanged("IdDefinicji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wartosc", Storage="_Wartosc", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Wartosc
		{
			get
			{
				return this._Wartosc;
			}
			set
			{
				if ((this._Wartosc != value))
				{
					this.SendPropertyChanging();
					this._Wartosc = value;
					this.SendPropertyChanged("Wartosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Guids", Storage="_Guids", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Guids
		{
			get
			{
				return this._Guids;
			}
			set
			{
				if ((this._Guids != value))
				{
					this.SendPropertyChanging();
					this._Guids = value;
					this.SendPropertyChanged("Guids");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="offDefinicja_offPozycjaDefinicji", Storage="_offDefinicja", ThisKey="IdDefinicji", OtherKey="IdDefinicji", IsForeignKey=true)]
		public offDefinicja offDefinicja
		{
			get
			{
				return this._offDefinicja.Entity;
			}
			set
			{
				offDefinicja previousValue = this._offDefinicja.Entity;
				// Also runs when the reference was never loaded or assigned, so assigning null to
				// a fresh object still marks the reference as assigned and sets the key to null.
				if (((previousValue != value) 
							|| (this._offDefinicja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. When the parent's detach
						// callback sets this property to null again, previousValue is already null
						// and the reference is assigned, so that inner call does nothing.
						this._offDefinicja.Entity = null;
						previousValue.offPozycjaDefinicjis.Remove(this);
					}
					this._offDefinicja.Entity = value;
					if ((value != null))
					{
						// Add fires the parent's attach callback, which assigns this same parent
						// back. previousValue now equals value, so that inner call is a no-op. The
						// key is then copied: a parent with IdDefinicji 7 gives this row
						// IdDefinicji 7, and a parent not yet inserted gives 0.
						value.offPozycjaDefinicjis.Add(this);
						this._IdDefinicji = value.IdDefinicji;
					}
					else
					{
						// Leaving every parent sets IdDefinicji to null rather than keeping the
						// old number.
						this._IdDefinicji = default(Nullable<int>);
					}
					this.SendPropertyChanged("offDefinicja");
				}
			}
		}
		
		#region INotifyPropertyChanging Members
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		#endregion
		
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[hanPozycjaDokumentuHandlowegoDataVAT]")]
	public class hanPozycjaDokumentuHandlowegoDataVAT : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IhanPozycjaDokumentuHandlowegoDataVATDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The primary key is also the foreign key to hanPozycjaDokumentuHandlowego, so each
		/// position has at most one row in this table, and the value is not generated by the
		/// database.
		/// </summary>
		private long _IdPozycji;
		
		private System.Nullable<System.DateTime> _Data;
		
		private System.Nullable<decimal> _Kurs;
		
		private EntityRef<hanPozycjaDokumentuHandlowego> _hanPozycjaDokumentuHandlowego;

		public hanPozycjaDokumentuHandlowegoDataVAT()
		{
			this._hanPozycjaDokumentuHandlowego = default(EntityRef<hanPozycjaDokumentuHandlowego>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycji", Storage="_IdPozycji", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public long IdPozycji
		{
			get
			{
				return this._IdPozycji;
			}
			set
			{
				if ((this._IdPozycji != value))
				{
					// Same guard as offPozycjaDefinicji.IdDefinicji: the key is fixed once the
					// reference is loaded or assigned and must be changed through
					// hanPozycjaDokumentuHandlowego.
					if (this._hanPozycjaDokumentuHandlowego.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPozycji = value;
					this.SendPropertyChanged("IdPozycji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Data", Storage="_Data", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,6) gives up to 12 digits before the point and 6 after it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Kurs", Storage="_Kurs", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Kurs
		{
			get
			{
				return this._Kurs;
			}
			set
			{
				if ((this._Kurs != value))
				{
					this.SendPropertyChanging();
					this._Kurs = value;
					this.SendPropertyChanged("Kurs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaDokumentuHandlowego_hanPozycjaDokumentuHandlowegoDataVAT", Storage="_hanPozycjaDokumentuHandlowego", ThisKey="IdPozycji", OtherKey="IdPozycji", IsForeignKey=true)]
		public hanPozycjaDokumentuHandlowego hanPozycjaDokumentuHandlowego
		{
			get
			{
				return this._hanPozycjaDokumentuHandlowego.Entity;
			}
			set
			{
				hanPozycjaDokumentuHandlowego previousValue = this._hanPozycjaDokumentuHandlowego.Entity;
				if (((previousValue != value) 
							|| (this._hanPozycjaDokumentuHandlowego.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row is taken out of the old parent's
						// collection, so any call back into this setter during Remove finds
						// previousValue null and does no further work.
						this._hanPozycjaDokumentuHandlowego.Entity = null;
						previousValue.hanPozycjaDokumentuHandlowegoDataVATs.Remove(this);
					}
					this._hanPozycjaDokumentuHandlowego.Entity = value;
					if ((value != null))
					{
						// Adds this row to the new parent's collection, then copies the parent's
						// IdPozycji as this row's key.
						value.hanPozycjaDokumentuHandlowegoDataVATs.Add(this);
						this._IdPozycji = value.IdPozycji;
					}
					else
					{
						// IdPozycji is a non-nullable long, so clearing the reference sets the key
						// to 0 rather than null, and the row then carries 0 as its primary key.
						this._IdPozycji = default(long);
					}
					this.SendPropertyChanged("hanPozycjaDokumentuHandlowego");
				}
			}
		}
		
		#region INotifyPropertyChanging Members
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion
		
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
