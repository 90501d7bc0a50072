/*
 * Maps a database table whose rows pair a category key with a parameter key to a LINQ to SQL
 * entity, and defines three plain row classes that LINQ to SQL fills from query results. The
 * entity's two key columns together form its primary key, and each is also the foreign key of an
 * association to parKategoria or parParametr. The association setters keep both ends in sync: they
 * move this row between the related objects' collections and copy the related key into the
 * matching field. Every change raises PropertyChanging before the write and PropertyChanged after,
 * which lets a change tracker record the old value first. The result classes have no
 * notifications; their setters only skip writes of an equal value.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

using SELTENIX.ERP.Par.Interfaces;

namespace SELTENIX.ERP.Par.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[parInterParametrKategoriaWykluczenie]")]
	public class parInterParametrKategoriaWykluczenie : INotifyPropertyChanging, INotifyPropertyChanged, IparInterParametrKategoriaWykluczenieDal
	{
		/// <summary>
		/// One instance is shared by every row and reused on each PropertyChanging call, so raising
		/// the event allocates nothing; its property name is empty.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private long _IdKategorii;
		private long _IdParametru;
		/// <summary>
		/// An EntityRef with its default value holds neither a loaded nor an assigned entity, so
		/// HasLoadedOrAssignedValue starts out false.
		/// </summary>
		private EntityRef<parKategoria> _parKategoria;
		private EntityRef<parParametr> _parParametr;
		#region Konstruktory
		public parInterParametrKategoriaWykluczenie()
		{
			this._parKategoria = default(EntityRef<parKategoria>);
			this._parParametr = default(EntityRef<parParametr>);
		}
		#endregion
		
		/// <summary>
		/// UpdateCheck.Never leaves this key column out of the optimistic concurrency comparison on
		/// update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKategorii", Storage="_IdKategorii", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public long IdKategorii
		{
			get
			{
				return this._IdKategorii;
			}
			set
			{
				if ((this._IdKategorii != value))
				{
					// Once a category object has been loaded or assigned, the raw key can no
					// longer change on its own, because the two would disagree. The key must then
					// change through the parKategoria property, which rewrites the field directly.
					if (this._parKategoria.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Raised before the field changes, so listeners still see the old key.
					this.SendPropertyChanging();
					this._IdKategorii = value;
					this.SendPropertyChanged("IdKategorii");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdParametru", Storage="_IdParametru", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public long IdParametru
		{
			get
			{
				return this._IdParametru;
			}
			set
			{
				if ((this._IdParametru != value))
				{
					// Same guard as for IdKategorii: after a parameter object is loaded or
					// assigned, change the key only through parParametr.
					if (this._parParametr.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdParametru = value;
					this.SendPropertyChanged("IdParametru");
				}
			}
		}

		/// <summary>
		/// Joins this row's IdKategorii to parKategoria.IdKategorii; this side holds the foreign
		/// key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parKategoria_parInterParametrKategoriaWykluczenie", Storage="_parKategoria", ThisKey="IdKategorii", OtherKey="IdKategorii", IsForeignKey=true)]
		public parKategoria parKategoria
		{
			get
			{
				return this._parKategoria.Entity;
			}
			set
			{
				parKategoria previousValue = this._parKategoria.Entity;
				// The block also runs when nothing was ever loaded or assigned, so a first
				// assignment takes effect even if it equals the current value.
				if (((previousValue != value) 
							|| (this._parKategoria.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If the collection calls back
						// into this setter, it then finds no previous value to detach again.
						this._parKategoria.Entity = null;
						previousValue.parInterParametrKategoriaWykluczenies.Remove(this);
					}
					this._parKategoria.Entity = value;
					if ((value != null))
					{
						// The key goes straight into the field, not through IdKategorii, whose
						// setter would throw now that a value is assigned. For example, assigning
						// a category whose IdKategorii is 7 sets _IdKategorii to 7.
						value.parInterParametrKategoriaWykluczenies.Add(this);
						this._IdKategorii = value.IdKategorii;
					}
					else
					{
						// Assigning null detaches the row and resets the key to 0.
						this._IdKategorii = default(long);
					}
					this.SendPropertyChanged("parKategoria");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parParametr_parInterParametrKategoriaWykluczenie", Storage="_parParametr", ThisKey="IdParametru", OtherKey="IdParametru", IsForeignKey=true)]
		public parParametr parParametr
		{
			get
			{
				return this._parParametr.Entity;
			}
			set
			{
				// Follows the same steps as the parKategoria setter: detach from the old
				// parameter's collection, attach to the new one, then copy or zero the key.
				parParametr previousValue = this._parParametr.Entity;
				if (((previousValue != value) 
							|| (this._parParametr.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._parParametr.Entity = null;
						previousValue.parInterParametrKategoriaWykluczenies.Remove(this);
					}
					this._parParametr.Entity = value;
					if ((value != null))
					{
						value.parInterParametrKategoriaWykluczenies.Add(this);
						// Written to the field directly for the same reason as _IdKategorii: the
						// IdParametru setter would throw here.
						this._IdParametru = value.IdParametru;
					}
					else
					{
						this._IdParametru = default(long);
					}
					this.SendPropertyChanged("parParametr");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// Copying the handler into a local is not needed for this null check, because the
			// event is read twice; a handler removed in between by another thread could make the
			// call fail.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object carries the name of the property that changed, unlike the
				// shared empty object used for PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Holds one row of a result set. IdTabeliSlownika and IdKategorii are nullable because their
	/// DbType lacks NOT NULL, so a database NULL arrives as a null value instead of failing.
	/// </summary>
	public class getparInterRekordSlownikResult
	{
		private int _IdTabeli;
		private long _IdRekordu;
		private long _IdSlownika;
		private long _IdParametru;
		private System.Nullable<int> _IdTabeliSlownika;
		private System.Nullable<long> _IdKategorii;
		public getparInterRekordSlownikResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTabeli", Storage="_IdTabeli", DbType="Int NOT NULL")]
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
					this._IdTabeli = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRekordu", Storage="_IdRekordu", DbType="BigInt NOT NULL")]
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
					this._IdRekordu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdSlownika", Storage="_IdSlownika", DbType="BigInt NOT NULL")]
		public long IdSlownika
		{
			get
			{
				return this._IdSlownika;
			}
			set
			{
				if ((this._IdSlownika != value))
				{
					this._IdSlownika = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdParametru", Storage="_IdParametru", DbType="BigInt NOT NULL")]
		public long IdParametru
		{
			get
			{
				return this._IdParametru;
			}
			set
			{
				if ((this._IdParametru != value))
				{
					this._IdParametru = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTabeliSlownika", Storage="_IdTabeliSlownika", DbType="Int")]
		public System.Nullable<int> IdTabeliSlownika
		{
			get
			{
				return this._IdTabeliSlownika;
			}
			set
			{
				if ((this._IdTabeliSlownika != value))
				{
					this._IdTabeliSlownika = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKategorii", Storage="_IdKategorii", DbType="BigInt")]
		public System.Nullable<long> IdKategorii
		{
			get
			{
				return this._IdKategorii;
			}
			set
			{
				if ((this._IdKategorii != value))
				{
					this._IdKategorii = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Holds one result row with two non-null bigint columns; it has no keys or associations and is
	/// not tracked for changes.
	/// </summary>
	public class getparInterSlownikKategoriaWykluczenieResult
	{
		private long _IdSlownika;
		private long _IdKategorii;
		public getparInterSlownikKategoriaWykluczenieResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdSlownika", Storage="_IdSlownika", DbType="BigInt NOT NULL")]
		public long IdSlownika
		{
			get
			{
				return this._IdSlownika;
			}
			set
			{
				if ((this._IdSlownika != value))
				{
					this._IdSlownika = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKategorii", Storage="_IdKategorii", DbType="BigInt NOT NULL")]
		public long IdKategorii
		{
			get
			{
				return this._IdKategorii;
			}
			set
			{
				if ((this._IdKategorii != value))
				{
					this._IdKategorii = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Holds one row of category data. Nazwa and Sciezka are reference strings that can be null, up
	/// to 200 and 800 characters. IdNadKategorii is the only nullable value-type column.
	/// </summary>
	public class getparKategoriaResult
	{
		private long _IdKategorii;
		private int _IdTabeli;
		private string _Nazwa;
		private System.Nullable<long> _IdNadKategorii;
		private string _Sciezka;
		private int _Poziom;
		private decimal _Kolejnosc;
		public getparKategoriaResult()
		{
		}
		
		/// <summary>
		/// IDENTITY in the DbType marks a value the database generates; in a result row it is still
		/// written through the plain setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKategorii", Storage="_IdKategorii", DbType="BigInt NOT NULL IDENTITY")]
		public long IdKategorii
		{
			get
			{
				return this._IdKategorii;
			}
			set
			{
				if ((this._IdKategorii != value))
				{
					this._IdKategorii = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTabeli", Storage="_IdTabeli", DbType="Int NOT NULL")]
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
					this._IdTabeli = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(200)")]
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
					this._Nazwa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdNadKategorii", Storage="_IdNadKategorii", DbType="BigInt")]
		public System.Nullable<long> IdNadKategorii
		{
			get
			{
				return this._IdNadKategorii;
			}
			set
			{
				if ((this._IdNadKategorii != value))
				{
					this._IdNadKategorii = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sciezka", Storage="_Sciezka", DbType="VarChar(800)")]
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
					this._Sciezka = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Poziom", Storage="_Poziom", DbType="Int NOT NULL")]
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
					this._Poziom = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,6) allows up to 12 digits before the point and 6 after, so a value such as
		/// 1.5 comes back as 1.500000 in the database's scale.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Kolejnosc", Storage="_Kolejnosc", DbType="Decimal(18,6) NOT NULL")]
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
					this._Kolejnosc = value;
				}
			}
		}
	}
}
