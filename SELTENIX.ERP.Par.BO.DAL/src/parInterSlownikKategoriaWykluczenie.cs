/*
 * Maps one row of [dbo].[parInterSlownikKategoriaWykluczenie] as a LINQ to SQL entity whose whole
 * primary key is the pair IdSlownika and IdKategorii, each also a foreign key to parSlownik and
 * parKategoria. Each key pairs a guarded scalar property with an association property that sets
 * the key field and moves this object between the parents' parInterSlownikKategoriaWykluczenies
 * collections, with change events raised through the two helpers at the end.
 */
namespace SELTENIX.ERP.Par.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[parInterSlownikKategoriaWykluczenie]")]
	public class parInterSlownikKategoriaWykluczenie : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Par.Interfaces.IparInterSlownikKategoriaWykluczenieDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdSlownika;
		
		private long _IdKategorii;
		
		private EntityRef<parKategoria> _parKategoria;
		
		private EntityRef<parSlownik> _parSlownik;
		
    public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public parInterSlownikKategoriaWykluczenie()
		{
			this._parKategoria = default(EntityRef<parKategoria>);
			this._parSlownik = default(EntityRef<parSlownik>);
		}
		
		/// <summary>
		/// Throws once parSlownik is loaded or assigned, so after that the key changes only by
		/// assigning a different parSlownik; an equal value is ignored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdSlownika", Storage="_IdSlownika", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					if (this._parSlownik.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdSlownika = value;
					this.SendPropertyChanged("IdSlownika");
				}
			}
		}
		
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
					if (this._parKategoria.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKategorii = value;
					this.SendPropertyChanged("IdKategorii");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parKategoria_parInterSlownikKategoriaWykluczenie", Storage="_parKategoria", ThisKey="IdKategorii", OtherKey="IdKategorii", IsForeignKey=true)]
		public parKategoria parKategoria
		{
			get
			{
				return this._parKategoria.Entity;
			}
			set
			{
				parKategoria previousValue = this._parKategoria.Entity;
				// Proceeds for a different entity or for the first assignment of any value, which
				// marks the reference assigned and thereby locks the IdKategorii setter.
				if (((previousValue != value) 
							|| (this._parKategoria.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Leaves the old parent's collection with the reference already null, then
						// joins the new one with it already set.
						this._parKategoria.Entity = null;
						previousValue.parInterSlownikKategoriaWykluczenies.Remove(this);
					}
					this._parKategoria.Entity = value;
					if ((value != null))
					{
						value.parInterSlownikKategoriaWykluczenies.Add(this);
						// Since both keys form the primary key, this rewrites the object's
						// identity: a kategoria with IdKategorii 7 stores 7, and null stores 0;
						// only parKategoria is announced, not IdKategorii.
						this._IdKategorii = value.IdKategorii;
					}
					else
					{
						this._IdKategorii = default(long);
					}
					this.SendPropertyChanged("parKategoria");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parSlownik_parInterSlownikKategoriaWykluczenie", Storage="_parSlownik", ThisKey="IdSlownika", OtherKey="IdSlownika", IsForeignKey=true)]
		public parSlownik parSlownik
		{
			get
			{
				return this._parSlownik.Entity;
			}
			set
			{
				parSlownik previousValue = this._parSlownik.Entity;
				if (((previousValue != value) 
							|| (this._parSlownik.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._parSlownik.Entity = null;
						previousValue.parInterSlownikKategoriaWykluczenies.Remove(this);
					}
					this._parSlownik.Entity = value;
					if ((value != null))
					{
						value.parInterSlownikKategoriaWykluczenies.Add(this);
						this._IdSlownika = value.IdSlownika;
					}
					else
					{
						this._IdSlownika = default(long);
					}
					this.SendPropertyChanged("parSlownik");
				}
			}
		}
		
		/// <summary>
		/// Reuses the static nameless event args for every raise and does nothing when no handler
		/// is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates fresh args carrying the changed property's name, either a column name or an
		/// association name.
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
