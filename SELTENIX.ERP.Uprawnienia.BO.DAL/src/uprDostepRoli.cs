/*
 * Maps each row of the uprDostepRoli table, which has an identity Id and nullable columns. Five of
 * those columns are foreign keys, each paired with an EntityRef to uprAkcja, uprKontekst, uprRola,
 * uprUprawnienie or uprWlasciwoscKontekstu, while IdWartosci and IdZestawuDanych are plain values.
 * A key setter refuses a change once its matching reference has been loaded or assigned, so the
 * key and the object cannot disagree. A reference setter removes this row from the old parent's
 * collection and adds it to the new one's, then copies the parent's key into the key field. Every
 * change raises PropertyChanging before the write and PropertyChanged after it.
 */
namespace SELTENIX.ERP.Uprawnienia.BO.DAL
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using SELTENIX.ERP.Uprawnienia.Interfaces;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[uprDostepRoli]")]
	public class uprDostepRoli : INotifyPropertyChanging, INotifyPropertyChanged, IuprDostepRoliDal
	{

		/// <summary>
		/// One shared instance is reused for every changing notification, so no event args are
		/// allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

		private System.Nullable<int> _IdRoli;

		private System.Nullable<int> _IdKontekstu;

		private System.Nullable<int> _IdAkcji;

		private System.Nullable<int> _IdUprawnienia;

		private System.Nullable<long> _IdWartosci;

		private System.Nullable<int> _IdWlasciwosci;

		private System.Nullable<int> _IdZestawuDanych;

		/// <summary>
		/// Each EntityRef holds the parent object for one foreign key, and LINQ to SQL can load it
		/// on first access.
		/// </summary>
		private EntityRef<uprAkcja> _Akcja;

		private EntityRef<uprKontekst> _Kontekst;

		private EntityRef<uprRola> _Rola;

		private EntityRef<uprUprawnienie> _Uprawnienie;
		
		private EntityRef<uprWlasciwoscKontekstu> _uprWlasciwoscKontekstu;

		public uprDostepRoli()
		{
			// Each reference starts as a default EntityRef with nothing loaded or assigned, so
			// HasLoadedOrAssignedValue is false until a parent is read or set.
			this._Akcja = default(EntityRef<uprAkcja>);
			this._Kontekst = default(EntityRef<uprKontekst>);
			this._Rola = default(EntityRef<uprRola>);
			this._Uprawnienie = default(EntityRef<uprUprawnienie>);
			this._uprWlasciwoscKontekstu = default(EntityRef<uprWlasciwoscKontekstu>);
		}

		/// <summary>
		/// The database generates the key, and AutoSync.OnInsert copies it back after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Id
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRoli", Storage="_IdRoli", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdRoli
		{
			get
			{
				return this._IdRoli;
			}
			set
			{
				// Nullable comparison treats two nulls as equal and null versus a number as
				// different, so only a real change goes on.
				if ((this._IdRoli != value))
				{
					// Once Rola is set, the key must change through Rola. For example, after Rola
					// is set to a role with IdRoli 5, setting IdRoli to 7 throws, while setting it
					// to 5 is skipped by the equality check and does not throw.
					if (this._Rola.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdRoli = value;
					this.SendPropertyChanged("IdRoli");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKontekstu", Storage="_IdKontekstu", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdKontekstu
		{
			get
			{
				return this._IdKontekstu;
			}
			set
			{
				if ((this._IdKontekstu != value))
				{
					if (this._Kontekst.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKontekstu = value;
					this.SendPropertyChanged("IdKontekstu");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdAkcji", Storage="_IdAkcji", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdAkcji
		{
			get
			{
				return this._IdAkcji;
			}
			set
			{
				if ((this._IdAkcji != value))
				{
					if (this._Akcja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdAkcji = value;
					this.SendPropertyChanged("IdAkcji");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdUprawnienia", Storage="_IdUprawnienia", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdUprawnienia
		{
			get
			{
				return this._IdUprawnienia;
			}
			set
			{
				if ((this._IdUprawnienia != value))
				{
					if (this._Uprawnienie.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdUprawnienia = value;
					this.SendPropertyChanged("IdUprawnienia");
				}
			}
		}

		/// <summary>
		/// This column has no paired reference, so there is no guard and any value can be written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWartosci", Storage="_IdWartosci", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdWartosci
		{
			get
			{
				return this._IdWartosci;
			}
			set
			{
				if ((this._IdWartosci != value))
				{
					this.SendPropertyChanging();
					this._IdWartosci = value;
					this.SendPropertyChanged("IdWartosci");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWlasciwosci", Storage="_IdWlasciwosci", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdWlasciwosci
		{
			get
			{
				return this._IdWlasciwosci;
			}
			set
			{
				if ((this._IdWlasciwosci != value))
				{
					if (this._uprWlasciwoscKontekstu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdWlasciwosci = value;
					this.SendPropertyChanged("IdWlasciwosci");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdZestawuDanych", Storage="_IdZestawuDanych", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdZestawuDanych
		{
			get
			{
				return this._IdZestawuDanych;
			}
			set
			{
				if ((this._IdZestawuDanych != value))
				{
					this.SendPropertyChanging();
					this._IdZestawuDanych = value;
					this.SendPropertyChanged("IdZestawuDanych");
				}
			}
		}

		/// <summary>
		/// IsForeignKey marks this side as the one holding the key, IdAkcji, that points at
		/// uprAkcja.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="uprAkcja_uprDostepRoli", Storage="_Akcja", ThisKey="IdAkcji", OtherKey="IdAkcji", IsForeignKey=true)]
		public uprAkcja Akcja
		{
			get
			{
				return this._Akcja.Entity;
			}
			set
			{
				uprAkcja previousValue = this._Akcja.Entity;
				// The setter also runs when the value is the same but nothing has been loaded or
				// assigned yet. For example, on a new row, Akcja = null still goes through and
				// sets IdAkcji to null.
				if (((previousValue != value) 
							|| (this._Akcja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. Remove runs uprAkcja's detach
						// hook, which sets Akcja to null again, and that nested call then finds
						// the reference already null and stops.
						this._Akcja.Entity = null;
						previousValue.DostepRolis.Remove(this);
					}
					// The new parent is stored before Add for the same reason. Add runs the attach
					// hook, which sets Akcja to this same object, and that nested call stops at
					// the equality check.
					this._Akcja.Entity = value;
					if ((value != null))
					{
						value.DostepRolis.Add(this);
						// The key is copied from the parent's IdAkcji as it stands at the moment
						// of assignment.
						this._IdAkcji = value.IdAkcji;
					}
					else
					{
						// With no parent, the foreign key column becomes null.
						this._IdAkcji = default(Nullable<int>);
					}
					this.SendPropertyChanged("Akcja");
				}
			}
		}

		/// <summary>
		/// This follows the same detach, store, attach and copy-key order as Akcja, using
		/// uprKontekst's DostepRolis collection and IdKontekstu.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="uprKontekst_uprDostepRoli", Storage="_Kontekst", ThisKey="IdKontekstu", OtherKey="IdKontekstu", IsForeignKey=true)]
		public uprKontekst Kontekst
		{
			get
			{
				return this._Kontekst.Entity;
			}
			set
			{
				uprKontekst previousValue = this._Kontekst.Entity;
				if (((previousValue != value) 
							|| (this._Kontekst.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Kontekst.Entity = null;
						previousValue.DostepRolis.Remove(this);
					}
					this._Kontekst.Entity = value;
					if ((value != null))
					{
						value.DostepRolis.Add(this);
						this._IdKontekstu = value.IdKontekstu;
					}
					else
					{
						this._IdKontekstu = default(Nullable<int>);
					}
					this.SendPropertyChanged("Kontekst");
				}
			}
		}

		/// <summary>
		/// This follows the same order as Akcja, using uprRola's DostepRolis collection and IdRoli.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="uprRola_uprDostepRoli", Storage="_Rola", ThisKey="IdRoli", OtherKey="IdRoli", IsForeignKey=true)]
		public uprRola Rola
		{
			get
			{
				return this._Rola.Entity;
			}
			set
			{
				uprRola previousValue = this._Rola.Entity;
				if (((previousValue != value) 
							|| (this._Rola.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Rola.Entity = null;
						previousValue.DostepRolis.Remove(this);
					}
					this._Rola.Entity = value;
					if ((value != null))
					{
						value.DostepRolis.Add(this);
						this._IdRoli = value.IdRoli;
					}
					else
					{
						this._IdRoli = default(Nullable<int>);
					}
					this.SendPropertyChanged("Rola");
				}
			}
		}

		/// <summary>
		/// This follows the same order as Akcja, using uprUprawnienie's DostepRolis collection and
		/// IdUprawnienia.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="uprUprawnienie_uprDostepRoli", Storage="_Uprawnienie", ThisKey="IdUprawnienia", OtherKey="IdUprawnienia", IsForeignKey=true)]
		public uprUprawnienie Uprawnienie
		{
			get
			{
				return this._Uprawnienie.Entity;
			}
			set
			{
				uprUprawnienie previousValue = this._Uprawnienie.Entity;
				if (((previousValue != value) 
							|| (this._Uprawnienie.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Uprawnienie.Entity = null;
						previousValue.DostepRolis.Remove(this);
					}
					this._Uprawnienie.Entity = value;
					if ((value != null))
					{
						value.DostepRolis.Add(this);
						this._IdUprawnienia = value.IdUprawnienia;
					}
					else
					{
						this._IdUprawnienia = default(Nullable<int>);
					}
					this.SendPropertyChanged("Uprawnienie");
				}
			}
		}

		/// <summary>
		/// Unlike the other four references, this one is kept in step through the parent's
		/// uprDostepRolis collection, and its key is IdWlasciwosci.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="uprWlasciwoscKontekstu_uprDostepRoli", Storage="_uprWlasciwoscKontekstu", ThisKey="IdWlasciwosci", OtherKey="IdWlasciwosci", IsForeignKey=true)]
		public uprWlasciwoscKontekstu uprWlasciwoscKontekstu
		{
			get
			{
				return this._uprWlasciwoscKontekstu.Entity;
			}
			set
			{
				uprWlasciwoscKontekstu previousValue = this._uprWlasciwoscKontekstu.Entity;
				if (((previousValue != value) 
							|| (this._uprWlasciwoscKontekstu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._uprWlasciwoscKontekstu.Entity = null;
						previousValue.uprDostepRolis.Remove(this);
					}
					this._uprWlasciwoscKontekstu.Entity = value;
					if ((value != null))
					{
						value.uprDostepRolis.Add(this);
						this._IdWlasciwosci = value.IdWlasciwosci;
					}
					else
					{
						this._IdWlasciwosci = default(Nullable<int>);
					}
					this.SendPropertyChanged("uprWlasciwoscKontekstu");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This is called before a field is written, from the property setters. No handler is
		/// attached unless a subscriber such as a tracking DataContext has registered one.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// This is called after the write, with the name of the property that changed.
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
