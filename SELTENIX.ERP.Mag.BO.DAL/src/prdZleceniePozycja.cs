/*
 * Maps one row of the [dbo].[prdZleceniePozycja] table for LINQ to SQL, with change notifications
 * that the DataContext change tracker and data binding can observe. Every setter raises
 * PropertyChanging before it writes and PropertyChanged after, and stays silent when the value
 * does not change. Each foreign-key id column is paired with an EntityRef; once that reference is
 * loaded or assigned, the raw id can only change through the reference property, which writes the
 * key field directly. The reference setters keep both ends of each relation in step by moving this
 * row between the parents' prdZleceniePozycjas collections. Child cost rows live in an EntitySet
 * whose attach and detach callbacks set their back-reference.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.DAL
{
	/// <summary>
	/// Implements IprdZleceniePozycjaDal, so code working through that interface gets these tracked
	/// columns and relations.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[prdZleceniePozycja]")]
	public class prdZleceniePozycja : INotifyPropertyChanging, INotifyPropertyChanged, IprdZleceniePozycjaDal
	{
		
		/// <summary>
		/// Identity primary key, filled in by the database on insert and read back by LINQ to SQL
		/// (AutoSync.OnInsert); new objects hold 0 until then.
		/// </summary>
		private long _IdPozycji;
		
		private long _IdZlecenia;
		
		private long _IdProduktu;
		
		private long _IdReceptury;
		
		private decimal _Ilosc;
		
		private System.Nullable<System.DateTime> _DataWaznosci;
		
		private string _NumerPartii;
		
		private System.Nullable<decimal> _KosztDodatkowy;
		
		private System.Nullable<int> _IdJednostkiMiary;
		
		private System.Nullable<decimal> _IloscWJednostcePodstawowej;
		
		private System.Nullable<decimal> _Przelicznik;
		
		private System.Nullable<long> _IdKoduKreskowego;
		
		/// <summary>
		/// Child cost rows whose IdZleceniePozycja equals this row's IdPozycji; created in the
		/// constructor so it is never null.
		/// </summary>
		private EntitySet<prdInterKosztPozycjiZlecenia> _prdInterKosztPozycjiZlecenias;
		
		/// <summary>
		/// Unloaded at construction; HasLoadedOrAssignedValue stays false until the relation is
		/// loaded or prdZlecenie is set, and until then IdZlecenia may be changed directly.
		/// </summary>
		private EntityRef<prdZlecenie> _prdZlecenie;

        private EntityRef<towJednostkaMiary> _towJednostkaMiary;

        private EntityRef<towKodKreskowy> _towKodKreskowy;

        private EntityRef<towTowar> _towProdukt;

        private EntityRef<towReceptura> _towReceptura;

        #region Metody rozszerzające
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging
        /// notification, so no allocation is made per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public prdZleceniePozycja()
		{
			// The callbacks make adding a cost row to the set point that row back at this
			// position, and removing it clear that link.
			this._prdInterKosztPozycjiZlecenias = new EntitySet<prdInterKosztPozycjiZlecenia>(new Action<prdInterKosztPozycjiZlecenia>(this.attach_prdInterKosztPozycjiZlecenias), new Action<prdInterKosztPozycjiZlecenia>(this.detach_prdInterKosztPozycjiZlecenias));
			this._prdZlecenie = default(EntityRef<prdZlecenie>);
			this._towJednostkaMiary = default(EntityRef<towJednostkaMiary>);
			this._towKodKreskowy = default(EntityRef<towKodKreskowy>);
			this._towProdukt = default(EntityRef<towTowar>);
			this._towReceptura = default(EntityRef<towReceptura>);
		}

		/// <summary>
		/// Must run before a field is written, so that a listening change tracker can still read
		/// the old value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is needed here because the property name differs per call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		
		/// <summary>
		/// IsDbGenerated means LINQ to SQL omits this column from INSERT; UpdateCheck.Never here
		/// and on every column keeps them out of the optimistic-concurrency WHERE clause.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycji", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdPozycji
		{
			get
			{
				return this._IdPozycji;
			}
			set
			{
				// An equal value raises no events and marks nothing as modified.
				if ((this._IdPozycji != value))
				{
					this.SendPropertyChanging();
					this._IdPozycji = value;
					this.SendPropertyChanged("IdPozycji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdZlecenia", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdZlecenia
		{
			get
			{
				return this._IdZlecenia;
			}
			set
			{
				if ((this._IdZlecenia != value))
				{
					// With the order already loaded or assigned, a bare id change would disagree
					// with the reference, so it throws; change prdZlecenie instead.
					if (this._prdZlecenie.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdZlecenia = value;
					this.SendPropertyChanged("IdZlecenia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdProduktu", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdProduktu
		{
			get
			{
				return this._IdProduktu;
			}
			set
			{
				if ((this._IdProduktu != value))
				{
					// Same guard as IdZlecenia, tied to the towProdukt reference.
					if (this._towProdukt.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdProduktu = value;
					this.SendPropertyChanged("IdProduktu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdReceptury", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdReceptury
		{
			get
			{
				return this._IdReceptury;
			}
			set
			{
				if ((this._IdReceptury != value))
				{
					// Same guard, tied to the towReceptura reference.
					if (this._towReceptura.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdReceptury = value;
					this.SendPropertyChanged("IdReceptury");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,6) keeps six fractional digits, so a quantity such as 1.2345678 is stored as
		/// 1.234568.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWaznosci", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataWaznosci
		{
			get
			{
				return this._DataWaznosci;
			}
			set
			{
				// Lifted comparison: null against null counts as equal and raises nothing, while
				// null against any date counts as a change.
				if ((this._DataWaznosci != value))
				{
					this.SendPropertyChanging();
					this._DataWaznosci = value;
					this.SendPropertyChanged("DataWaznosci");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumerPartii", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string NumerPartii
		{
			get
			{
				return this._NumerPartii;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string from another
				// instance raises nothing.
				if ((this._NumerPartii != value))
				{
					this.SendPropertyChanging();
					this._NumerPartii = value;
					this.SendPropertyChanged("NumerPartii");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KosztDodatkowy", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> KosztDodatkowy
		{
			get
			{
				return this._KosztDodatkowy;
			}
			set
			{
				if ((this._KosztDodatkowy != value))
				{
					this.SendPropertyChanging();
					this._KosztDodatkowy = value;
					this.SendPropertyChanged("KosztDodatkowy");
				}
			}
		}
		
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
					// Same guard, tied to the towJednostkaMiary reference.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscWJednostcePodstawowej", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> IloscWJednostcePodstawowej
		{
			get
			{
				return this._IloscWJednostcePodstawowej;
			}
			set
			{
				if ((this._IloscWJednostcePodstawowej != value))
				{
					this.SendPropertyChanging();
					this._IloscWJednostcePodstawowej = value;
					this.SendPropertyChanged("IloscWJednostcePodstawowej");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Przelicznik", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Przelicznik
		{
			get
			{
				return this._Przelicznik;
			}
			set
			{
				if ((this._Przelicznik != value))
				{
					this.SendPropertyChanging();
					this._Przelicznik = value;
					this.SendPropertyChanged("Przelicznik");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKoduKreskowego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdKoduKreskowego
		{
			get
			{
				return this._IdKoduKreskowego;
			}
			set
			{
				if ((this._IdKoduKreskowego != value))
				{
					// Same guard, tied to the towKodKreskowy reference.
					if (this._towKodKreskowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKoduKreskowego = value;
					this.SendPropertyChanged("IdKoduKreskowego");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="prdZleceniePozycja_prdInterKosztPozycjiZlecenia", Storage="_prdInterKosztPozycjiZlecenias", ThisKey="IdPozycji", OtherKey="IdZleceniePozycja")]
		public EntitySet<prdInterKosztPozycjiZlecenia> prdInterKosztPozycjiZlecenias
		{
			get
			{
				return this._prdInterKosztPozycjiZlecenias;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the attach and detach callbacks stay wired.
				this._prdInterKosztPozycjiZlecenias.Assign(value);
			}
		}
		
		/// <summary>
		/// Raises PropertyChanging on this parent, then sets the child's back-reference.
		/// </summary>
		private void attach_prdInterKosztPozycjiZlecenias(prdInterKosztPozycjiZlecenia entity)
		{
			this.SendPropertyChanging();
			entity.prdZleceniePozycja = this;
		}
		
		/// <summary>
		/// Clears the child's back-reference.
		/// </summary>
		private void detach_prdInterKosztPozycjiZlecenias(prdInterKosztPozycjiZlecenia entity)
		{
			this.SendPropertyChanging();
			entity.prdZleceniePozycja = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="prdZlecenie_prdZleceniePozycja", Storage="_prdZlecenie", ThisKey="IdZlecenia", OtherKey="IdZlecenia", IsForeignKey=true)]
		public prdZlecenie prdZlecenie
		{
			get
			{
				return this._prdZlecenie.Entity;
			}
			set
			{
				prdZlecenie previousValue = this._prdZlecenie.Entity;
				// The second test lets the first assignment go through even when the value is null
				// or unchanged, marking the reference as assigned.
				if (((previousValue != value) 
							|| (this._prdZlecenie.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so a nested call to this setter
						// with null finds nothing to change and returns at once.
						this._prdZlecenie.Entity = null;
						previousValue.prdZleceniePozycjas.Remove(this);
					}
					this._prdZlecenie.Entity = value;
					if ((value != null))
					{
						value.prdZleceniePozycjas.Add(this);
						// Writing the field directly skips the IdZlecenia setter, whose guard
						// would throw now that the reference is assigned; an order with IdZlecenia
						// 42 leaves _IdZlecenia at 42 with no IdZlecenia notification.
						this._IdZlecenia = value.IdZlecenia;
					}
					else
					{
						// Clearing the reference resets the key to 0, because the column is NOT
						// NULL.
						this._IdZlecenia = default(long);
					}
					this.SendPropertyChanged("prdZlecenie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_prdZleceniePozycja", Storage="_towJednostkaMiary", ThisKey="IdJednostkiMiary", OtherKey="IdJednostkiMiary", IsForeignKey=true)]
		public towJednostkaMiary towJednostkaMiary
		{
			get
			{
				return this._towJednostkaMiary.Entity;
			}
			set
			{
				towJednostkaMiary previousValue = this._towJednostkaMiary.Entity;
				if (((previousValue != value) 
							|| (this._towJednostkaMiary.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towJednostkaMiary.Entity = null;
						previousValue.prdZleceniePozycjas.Remove(this);
					}
					this._towJednostkaMiary.Entity = value;
					if ((value != null))
					{
						value.prdZleceniePozycjas.Add(this);
						// The unit's int key is lifted into the nullable field.
						this._IdJednostkiMiary = value.IdJednostkiMiary;
					}
					else
					{
						// Here the key becomes null, since IdJednostkiMiary is a nullable column.
						this._IdJednostkiMiary = default(Nullable<int>);
					}
					this.SendPropertyChanged("towJednostkaMiary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towKodKreskowy_prdZleceniePozycja", Storage="_towKodKreskowy", ThisKey="IdKoduKreskowego", OtherKey="IdKodu", IsForeignKey=true)]
		public towKodKreskowy towKodKreskowy
		{
			get
			{
				return this._towKodKreskowy.Entity;
			}
			set
			{
				towKodKreskowy previousValue = this._towKodKreskowy.Entity;
				if (((previousValue != value) 
							|| (this._towKodKreskowy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towKodKreskowy.Entity = null;
						previousValue.prdZleceniePozycjas.Remove(this);
					}
					this._towKodKreskowy.Entity = value;
					if ((value != null))
					{
						value.prdZleceniePozycjas.Add(this);
						// The key is copied from the barcode's IdKodu, the association's OtherKey.
						this._IdKoduKreskowego = value.IdKodu;
					}
					else
					{
						this._IdKoduKreskowego = default(Nullable<long>);
					}
					this.SendPropertyChanged("towKodKreskowy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_prdZleceniePozycja", Storage="_towProdukt", ThisKey="IdProduktu", OtherKey="IdTowaru", IsForeignKey=true)]
		public towTowar towProdukt
		{
			get
			{
				return this._towProdukt.Entity;
			}
			set
			{
				towTowar previousValue = this._towProdukt.Entity;
				if (((previousValue != value) 
							|| (this._towProdukt.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towProdukt.Entity = null;
						previousValue.prdZleceniePozycjas.Remove(this);
					}
					this._towProdukt.Entity = value;
					if ((value != null))
					{
						value.prdZleceniePozycjas.Add(this);
						// The product's IdTowaru becomes this row's IdProduktu.
						this._IdProduktu = value.IdTowaru;
					}
					else
					{
						this._IdProduktu = default(long);
					}
					this.SendPropertyChanged("towProdukt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towReceptura_prdZleceniePozycja", Storage="_towReceptura", ThisKey="IdReceptury", OtherKey="IdReceptury", IsForeignKey=true)]
		public towReceptura towReceptura
		{
			get
			{
				return this._towReceptura.Entity;
			}
			set
			{
				towReceptura previousValue = this._towReceptura.Entity;
				if (((previousValue != value) 
							|| (this._towReceptura.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towReceptura.Entity = null;
						previousValue.prdZleceniePozycjas.Remove(this);
					}
					this._towReceptura.Entity = value;
					if ((value != null))
					{
						value.prdZleceniePozycjas.Add(this);
						// The recipe's IdReceptury is copied unchanged.
						this._IdReceptury = value.IdReceptury;
					}
					else
					{
						this._IdReceptury = default(long);
					}
					this.SendPropertyChanged("towReceptura");
				}
			}
		}
		
        #region Metody rozszerzające
		/// <summary>
		/// Raised before each write; listeners get the shared args with an empty property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
        #endregion
	}
}
