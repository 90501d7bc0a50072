/*
 * Maps each row of the [dbo].[parKategoria] table to an object for LINQ to SQL, exposing its
 * columns and its links to parTabela, parParametr, two exclusion entity types and to other
 * parKategoria rows. The parKategoria_parKategoria association makes a self-reference:
 * NadKategoria points at the row named by IdNadKategorii, and parKategorias holds the rows that
 * point back here. Every setter raises PropertyChanging before and PropertyChanged after a real
 * change, which is what lets a DataContext track edits. Reference setters and the EntitySet
 * attach/detach callbacks call each other so both ends of a link and the scalar key stay in step.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
namespace SELTENIX.ERP.Par.BO.DAL
{
	/// <summary>
	/// The Table attribute binds the class to the table; each Column attribute below names the
	/// backing field LINQ to SQL reads and writes directly.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[parKategoria]")]
	public class parKategoria : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Par.Interfaces.IparKategoriaDal
	{
		
		/// <summary>
		/// Primary key. The database generates it and it is read back after insert, so a new object
		/// holds 0 until SubmitChanges inserts it.
		/// </summary>
		private long _IdKategorii;
		
		private int _IdTabeli;
		
		private string _Nazwa;
		
		/// <summary>
		/// Null means the row has no NadKategoria.
		/// </summary>
		private System.Nullable<long> _IdNadKategorii;
		
		private string _Sciezka;
		
		private int _Poziom;
		
		private decimal _Kolejnosc;
		
		private EntitySet<parInterParametrKategoriaWykluczenie> _parInterParametrKategoriaWykluczenies;
		
		private EntitySet<parInterSlownikKategoriaWykluczenie> _parInterSlownikKategoriaWykluczenies;
		
		private EntitySet<parKategoria> _parKategorias;
		
		private EntitySet<parParametr> _parParametrs;
		
		/// <summary>
		/// A default EntityRef reports HasLoadedOrAssignedValue as false, which is what allows the
		/// scalar key setters to run before any reference is touched.
		/// </summary>
		private EntityRef<parKategoria> _NadKategoria;
		
		private EntityRef<parTabela> _parTabela;

        /// <summary>
        /// One shared args object with an empty property name serves every PropertyChanging call,
        /// so no allocation happens per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Each EntitySet gets attach/detach callbacks so that adding or removing an item also sets
		/// or clears the item's reference back to this object.
		/// </summary>
		public parKategoria()
		{
			this._parInterParametrKategoriaWykluczenies = new EntitySet<parInterParametrKategoriaWykluczenie>(new Action<parInterParametrKategoriaWykluczenie>(this.attach_parInterParametrKategoriaWykluczenies), new Action<parInterParametrKategoriaWykluczenie>(this.detach_parInterParametrKategoriaWykluczenies));
			this._parInterSlownikKategoriaWykluczenies = new EntitySet<parInterSlownikKategoriaWykluczenie>(new Action<parInterSlownikKategoriaWykluczenie>(this.attach_parInterSlownikKategoriaWykluczenies), new Action<parInterSlownikKategoriaWykluczenie>(this.detach_parInterSlownikKategoriaWykluczenies));
			this._parKategorias = new EntitySet<parKategoria>(new Action<parKategoria>(this.attach_parKategorias), new Action<parKategoria>(this.detach_parKategorias));
			this._parParametrs = new EntitySet<parParametr>(new Action<parParametr>(this.attach_parParametrs), new Action<parParametr>(this.detach_parParametrs));
			this._NadKategoria = default(EntityRef<parKategoria>);
			this._parTabela = default(EntityRef<parTabela>);
		}
		
		/// <summary>
		/// UpdateCheck.Never, used on every column here, keeps the column out of the concurrency
		/// check when updating.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKategorii", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdKategorii
		{
			get
			{
				return this._IdKategorii;
			}
			set
			{
				// The equality guard means assigning the current value raises no events and marks
				// nothing as changed.
				if ((this._IdKategorii != value))
				{
					this.SendPropertyChanging();
					this._IdKategorii = value;
					this.SendPropertyChanged("IdKategorii");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeli", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int IdTabeli
		{
			get
			{
				return this._IdTabeli;
			}
			set
			{
				if ((this._IdTabeli != value))
				{
					// Once parTabela has been loaded or assigned, the key may only change through
					// the parTabela reference; this keeps key and reference from disagreeing.
					if (this._parTabela.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTabeli = value;
					this.SendPropertyChanged("IdTabeli");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdNadKategorii", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdNadKategorii
		{
			get
			{
				return this._IdNadKategorii;
			}
			set
			{
				// Nullable comparison: null versus 5 counts as a change, null versus null does
				// not.
				if ((this._IdNadKategorii != value))
				{
					// Same rule as IdTabeli: after NadKategoria is loaded or assigned, change the
					// key through NadKategoria.
					if (this._NadKategoria.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdNadKategorii = value;
					this.SendPropertyChanged("IdNadKategorii");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sciezka", DbType="VarChar(800)", UpdateCheck=UpdateCheck.Never)]
		public string Sciezka
		{
			get
			{
				return this._Sciezka;
			}
			set
			{
				if ((this._Sciezka != value))
				{
					this.SendPropertyChanging();
					this._Sciezka = value;
					this.SendPropertyChanged("Sciezka");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Poziom", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Poziom
		{
			get
			{
				return this._Poziom;
			}
			set
			{
				if ((this._Poziom != value))
				{
					this.SendPropertyChanging();
					this._Poziom = value;
					this.SendPropertyChanged("Poziom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kolejnosc", DbType="Decimal(18,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Kolejnosc
		{
			get
			{
				return this._Kolejnosc;
			}
			set
			{
				if ((this._Kolejnosc != value))
				{
					this.SendPropertyChanging();
					this._Kolejnosc = value;
					this.SendPropertyChanged("Kolejnosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parKategoria_parInterParametrKategoriaWykluczenie", Storage="_parInterParametrKategoriaWykluczenies", ThisKey="IdKategorii", OtherKey="IdKategorii")]
		public EntitySet<parInterParametrKategoriaWykluczenie> parInterParametrKategoriaWykluczenies
		{
			get
			{
				return this._parInterParametrKategoriaWykluczenies;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping in the
				// passed instance, so the constructor's callbacks stay wired.
				this._parInterParametrKategoriaWykluczenies.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parKategoria_parInterSlownikKategoriaWykluczenie", Storage="_parInterSlownikKategoriaWykluczenies", ThisKey="IdKategorii", OtherKey="IdKategorii")]
		public EntitySet<parInterSlownikKategoriaWykluczenie> parInterSlownikKategoriaWykluczenies
		{
			get
			{
				return this._parInterSlownikKategoriaWykluczenies;
			}
			set
			{
				this._parInterSlownikKategoriaWykluczenies.Assign(value);
			}
		}
		
		/// <summary>
		/// Children are the parKategoria rows whose IdNadKategorii equals this IdKategorii.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parKategoria_parKategoria", Storage="_parKategorias", ThisKey="IdKategorii", OtherKey="IdNadKategorii")]
		public EntitySet<parKategoria> parKategorias
		{
			get
			{
				return this._parKategorias;
			}
			set
			{
				this._parKategorias.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parKategoria_parParametr", Storage="_parParametrs", ThisKey="IdKategorii", OtherKey="IdKategorii")]
		public EntitySet<parParametr> parParametrs
		{
			get
			{
				return this._parParametrs;
			}
			set
			{
				this._parParametrs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parKategoria_parKategoria", Storage="_NadKategoria", ThisKey="IdNadKategorii", OtherKey="IdKategorii", IsForeignKey=true)]
		public parKategoria NadKategoria
		{
			get
			{
				return this._NadKategoria.Entity;
			}
			set
			{
				parKategoria previousValue = this._NadKategoria.Entity;
				// The second test lets the first assignment proceed even when value equals the
				// unloaded null, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._NadKategoria.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing Entity before Remove stops recursion: Remove runs the old
						// parent's detach callback, which sets NadKategoria = null here;
						// previousValue and value are then both null and the ref is assigned, so
						// that nested call does nothing.
						this._NadKategoria.Entity = null;
						previousValue.parKategorias.Remove(this);
					}
					this._NadKategoria.Entity = value;
					if ((value != null))
					{
						// Add runs value's attach callback, which sets NadKategoria = this again;
						// previousValue now equals value, so the nested call returns at once.
						value.parKategorias.Add(this);
						// The key is copied from the parent, e.g. a parent with IdKategorii 7
						// gives IdNadKategorii 7.
						this._IdNadKategorii = value.IdKategorii;
					}
					else
					{
						this._IdNadKategorii = default(Nullable<long>);
					}
					this.SendPropertyChanged("NadKategoria");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parTabela_parKategoria", Storage="_parTabela", ThisKey="IdTabeli", OtherKey="IdTabeli", IsForeignKey=true)]
		public parTabela parTabela
		{
			get
			{
				return this._parTabela.Entity;
			}
			set
			{
				parTabela previousValue = this._parTabela.Entity;
				// Same pattern as NadKategoria, applied to the parTabela link.
				if (((previousValue != value) 
							|| (this._parTabela.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._parTabela.Entity = null;
						previousValue.parKategorias.Remove(this);
					}
					this._parTabela.Entity = value;
					if ((value != null))
					{
						value.parKategorias.Add(this);
						this._IdTabeli = value.IdTabeli;
					}
					else
					{
						// With no parTabela the NOT NULL key falls back to 0, the default int.
						this._IdTabeli = default(int);
					}
					this.SendPropertyChanged("parTabela");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Events fire only when someone is subscribed; the changing event never names the
				// property.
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
		/// Called by the EntitySet when an item is added; setting the item's reference runs that
		/// item's own setter, which updates its key.
		/// </summary>
		private void attach_parInterParametrKategoriaWykluczenies(parInterParametrKategoriaWykluczenie entity)
		{
			this.SendPropertyChanging();
			entity.parKategoria = this;
		}
		
		private void detach_parInterParametrKategoriaWykluczenies(parInterParametrKategoriaWykluczenie entity)
		{
			this.SendPropertyChanging();
			entity.parKategoria = null;
		}
		
		private void attach_parInterSlownikKategoriaWykluczenies(parInterSlownikKategoriaWykluczenie entity)
		{
			this.SendPropertyChanging();
			entity.parKategoria = this;
		}
		
		private void detach_parInterSlownikKategoriaWykluczenies(parInterSlownikKategoriaWykluczenie entity)
		{
			this.SendPropertyChanging();
			entity.parKategoria = null;
		}
		
		/// <summary>
		/// Routed through the child's NadKategoria setter, which removes it from any previous
		/// parent's parKategorias and sets its IdNadKategorii to this IdKategorii.
		/// </summary>
		private void attach_parKategorias(parKategoria entity)
		{
			this.SendPropertyChanging();
			entity.NadKategoria = this;
		}
		
		private void detach_parKategorias(parKategoria entity)
		{
			// Clearing the child's NadKategoria also sets its IdNadKategorii back to null.
			this.SendPropertyChanging();
			entity.NadKategoria = null;
		}
		
		private void attach_parParametrs(parParametr entity)
		{
			this.SendPropertyChanging();
			entity.parKategoria = this;
		}
		
		/// <summary>
		/// Clearing parKategoria on the parParametr lets that entity's own setter handle its key.
		/// </summary>
		private void detach_parParametrs(parParametr entity)
		{
			this.SendPropertyChanging();
			entity.parKategoria = null;
		}
	}
}
