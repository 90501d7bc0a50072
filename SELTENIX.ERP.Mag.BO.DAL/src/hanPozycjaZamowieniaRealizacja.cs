/*
 * Maps each row of the table hanPozycjaZamowieniaRealizacja to an entity that LINQ to SQL can
 * track. Every column setter first compares the new value with the old one, then raises
 * PropertyChanging, stores the value and raises PropertyChanged with the property name, so the
 * change tracker sees each real edit. The key IdPozycjiZamowienia and the reference
 * hanPozycjaZamowienia are kept in step. Assigning the reference rewrites the key and moves this
 * object between the parents' hanPozycjaZamowieniaRealizacjas collections. Setting the key alone
 * is refused once the reference has been loaded or assigned.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace SELTENIX.ERP.Mag.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[hanPozycjaZamowieniaRealizacja]")]
	public class hanPozycjaZamowieniaRealizacja : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IhanPozycjaZamowieniaRealizacjaDal
	{
		/// <summary>
		/// A single shared argument object with an empty property name serves every
		/// PropertyChanging call, so listeners cannot learn from it which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdRealizacji;
		
		private System.Nullable<long> _IdPozycjiZamowienia;
		
		private System.Nullable<long> _IdPozycjiDokumentu;
		
		private System.Nullable<long> _IdDokumentu;
		
		private System.Nullable<long> _IdTypuDokumentu;

		/// <summary>
		/// The default EntityRef is neither loaded nor assigned, and in that state the key setter
		/// accepts direct writes.
		/// </summary>
		private EntityRef<hanPozycjaZamowienia> _hanPozycjaZamowienia;

		public hanPozycjaZamowieniaRealizacja()
		{
			this._hanPozycjaZamowienia = default(EntityRef<hanPozycjaZamowienia>);
		}
		
		/// <summary>
		/// The database fills this value from an IDENTITY column and copies it back after insert.
		/// UpdateCheck.Never, used on every column here, keeps the column out of optimistic
		/// concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRealizacji", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdRealizacji
		{
			get
			{
				return this._IdRealizacji;
			}
			set
			{
				// Assigning the current value raises no events, so the entity is not marked as
				// modified.
				if ((this._IdRealizacji != value))
				{
					this.SendPropertyChanging();
					this._IdRealizacji = value;
					this.SendPropertyChanged("IdRealizacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycjiZamowienia", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdPozycjiZamowienia
		{
			get
			{
				return this._IdPozycjiZamowienia;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal, while null
				// against 5 differs and goes on.
				if ((this._IdPozycjiZamowienia != value))
				{
					// Once the parent reference is loaded or assigned, a bare key change would
					// disagree with it, so it throws; change the key through hanPozycjaZamowienia
					// instead.
					if (this._hanPozycjaZamowienia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPozycjiZamowienia = value;
					this.SendPropertyChanged("IdPozycjiZamowienia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycjiDokumentu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdPozycjiDokumentu
		{
			get
			{
				return this._IdPozycjiDokumentu;
			}
			set
			{
				if ((this._IdPozycjiDokumentu != value))
				{
					this.SendPropertyChanging();
					this._IdPozycjiDokumentu = value;
					this.SendPropertyChanged("IdPozycjiDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				if ((this._IdDokumentu != value))
				{
					this.SendPropertyChanging();
					this._IdDokumentu = value;
					this.SendPropertyChanged("IdDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuDokumentu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdTypuDokumentu
		{
			get
			{
				return this._IdTypuDokumentu;
			}
			set
			{
				if ((this._IdTypuDokumentu != value))
				{
					this.SendPropertyChanging();
					this._IdTypuDokumentu = value;
					this.SendPropertyChanged("IdTypuDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaZamowienia_hanPozycjaZamowieniaRealizacja", Storage="_hanPozycjaZamowienia", ThisKey="IdPozycjiZamowienia", OtherKey="IdPozycji", IsForeignKey=true)]
		public hanPozycjaZamowienia hanPozycjaZamowienia
		{
			get
			{
				return this._hanPozycjaZamowienia.Entity;
			}
			set
			{
				hanPozycjaZamowienia previousValue = this._hanPozycjaZamowienia.Entity;
				// The block also runs when the value is unchanged but nothing has been loaded yet,
				// so assigning null to an untouched reference still marks it assigned and clears
				// the key.
				if (((previousValue != value) 
							|| (this._hanPozycjaZamowienia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the old parent's collection is updated,
						// so a reentrant null assignment finds null already assigned and stops.
						this._hanPozycjaZamowienia.Entity = null;
						previousValue.hanPozycjaZamowieniaRealizacjas.Remove(this);
					}
					this._hanPozycjaZamowienia.Entity = value;
					if ((value != null))
					{
						value.hanPozycjaZamowieniaRealizacjas.Add(this);
						// The key is copied into the field directly, bypassing the key setter's
						// check and events, e.g. a parent with IdPozycji 42 gives
						// IdPozycjiZamowienia 42.
						this._IdPozycjiZamowienia = value.IdPozycji;
					}
					else
					{
						// Without a parent the key becomes null, so the row points at no order
						// line.
						this._IdPozycjiZamowienia = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanPozycjaZamowienia");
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
