/*
 * A LINQ to SQL entity for one row of dbo.wspDokumentEdytowany: a document's binary payload with
 * its session, type, dates, status, user and an identity record number. A setter does nothing when
 * the new value equals the current one. Otherwise it raises PropertyChanging, stores the value,
 * then raises PropertyChanged, so a DataContext tracking the object can record the state before
 * the change. Item rows hang off UIDDokumentu through an EntitySet, and the document type is held
 * in an EntityRef that is kept in step with the IdTypuDokumentu key. The payload is also exposed
 * as a byte array through the interface.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[wspDokumentEdytowany]")]
	public class wspDokumentEdytowany : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IwspDokumentEdytowanyDal
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every changing
		/// notification, so listeners learn only that the object is about to change, not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _UIDDokumentu;
		
		private System.Nullable<System.Guid> _UIDSesji;
		
		private System.Data.Linq.Binary _Dane;
		
		private System.Nullable<int> _IdTypuDokumentu;
		
		private System.Nullable<System.DateTime> _DataUtworzenia;
		
		private System.Nullable<System.DateTime> _DataModyfikacji;
		
		private int _Status;
		
		private System.Nullable<long> _IdUzytkownika;
		
		private long _IdRekordu;

		private EntitySet<wspPozycjaDokumentuEdytowanego> _wspPozycjaDokumentuEdytowanegos;
		
		private EntityRef<wspTypDokumentu> _wspTypDokumentu;

		public wspDokumentEdytowany()
		{
			// The two callbacks run when an item is added to or removed from the set. They point
			// the item's back-reference at this document or clear it.
			this._wspPozycjaDokumentuEdytowanegos = new EntitySet<wspPozycjaDokumentuEdytowanego>(new Action<wspPozycjaDokumentuEdytowanego>(this.attach_wspPozycjaDokumentuEdytowanegos), new Action<wspPozycjaDokumentuEdytowanego>(this.detach_wspPozycjaDokumentuEdytowanegos));
			this._wspTypDokumentu = default(EntityRef<wspTypDokumentu>);
		}
		
		/// <summary>
		/// Every column uses UpdateCheck.Never, so updates do not compare original column values to
		/// detect concurrent edits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIDDokumentu", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public System.Guid UIDDokumentu
		{
			get
			{
				return this._UIDDokumentu;
			}
			set
			{
				if ((this._UIDDokumentu != value))
				{
					this.SendPropertyChanging();
					this._UIDDokumentu = value;
					this.SendPropertyChanged("UIDDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIDSesji", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.Guid> UIDSesji
		{
			get
			{
				return this._UIDSesji;
			}
			set
			{
				if ((this._UIDSesji != value))
				{
					this.SendPropertyChanging();
					this._UIDSesji = value;
					this.SendPropertyChanged("UIDSesji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dane", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public Binary Dane
		{
			get
			{
				return this._Dane;
			}
			set
			{
				if ((this._Dane != value))
				{
					this.SendPropertyChanging();
					this._Dane = value;
					this.SendPropertyChanged("Dane");
				}
			}
		}

		/// <summary>
		/// The getter returns null when no payload is set, otherwise a new array from ToArray. The
		/// setter goes through the Binary conversion and shares the same change notifications as
		/// the Dane property above.
		/// </summary>
		byte[] IwspDokumentEdytowanyDal.Dane
		{
			get
			{
				if (_Dane == null)
					return null;
				else 
					return _Dane.ToArray();
			}
			set
			{
				if (_Dane != (Binary)value)
				{
					this.SendPropertyChanging();
					this._Dane = (Binary)value;
					this.SendPropertyChanged("Dane");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuDokumentu", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdTypuDokumentu
		{
			get
			{
				return this._IdTypuDokumentu;
			}
			set
			{
				if ((this._IdTypuDokumentu != value))
				{
					// Once the type entity has been loaded or assigned, changing the raw key
					// throws. The type must then be changed through the wspTypDokumentu property,
					// which also updates this key.
					if (this._wspTypDokumentu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTypuDokumentu = value;
					this.SendPropertyChanged("IdTypuDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataUtworzenia", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataUtworzenia
		{
			get
			{
				return this._DataUtworzenia;
			}
			set
			{
				if ((this._DataUtworzenia != value))
				{
					this.SendPropertyChanging();
					this._DataUtworzenia = value;
					this.SendPropertyChanged("DataUtworzenia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataModyfikacji", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataModyfikacji
		{
			get
			{
				return this._DataModyfikacji;
			}
			set
			{
				if ((this._DataModyfikacji != value))
				{
					this.SendPropertyChanging();
					this._DataModyfikacji = value;
					this.SendPropertyChanged("DataModyfikacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdUzytkownika", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdUzytkownika
		{
			get
			{
				return this._IdUzytkownika;
			}
			set
			{
				if ((this._IdUzytkownika != value))
				{
					this.SendPropertyChanging();
					this._IdUzytkownika = value;
					this.SendPropertyChanged("IdUzytkownika");
				}
			}
		}
		
		/// <summary>
		/// The database generates this identity. AutoSync.OnInsert reads it back after insert, so a
		/// new object holds 0 here until its changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRekordu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Documents and items are joined on UIDDokumentu on both sides. The setter replaces the
		/// set's contents through Assign rather than swapping the instance, so the attach and
		/// detach callbacks stay wired.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspDokumentEdytowany_wspPozycjaDokumentuEdytowanego", Storage="_wspPozycjaDokumentuEdytowanegos", ThisKey="UIDDokumentu", OtherKey="UIDDokumentu")]
		public EntitySet<wspPozycjaDokumentuEdytowanego> wspPozycjaDokumentuEdytowanegos
		{
			get
			{
				return this._wspPozycjaDokumentuEdytowanegos;
			}
			set
			{
				this._wspPozycjaDokumentuEdytowanegos.Assign(value);
			}
		}
		
		private void attach_wspPozycjaDokumentuEdytowanegos(wspPozycjaDokumentuEdytowanego entity)
		{
			// The document is flagged as changing before the item's reference is set, so the
			// tracker records this document too.
			this.SendPropertyChanging();
			entity.wspDokumentEdytowany = this;
		}
		
		private void detach_wspPozycjaDokumentuEdytowanegos(wspPozycjaDokumentuEdytowanego entity)
		{
			// This mirrors attach: the document is flagged as changing, then the item's reference
			// to it is cleared.
			this.SendPropertyChanging();
			entity.wspDokumentEdytowany = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspTypDokumentu_wspDokumentEdytowany", Storage="_wspTypDokumentu", ThisKey="IdTypuDokumentu", OtherKey="IdTypuDokumentu", IsForeignKey=true)]
		public wspTypDokumentu wspTypDokumentu
		{
			get
			{
				return this._wspTypDokumentu.Entity;
			}
			set
			{
				// The update also runs when the value is unchanged but nothing has been loaded or
				// assigned yet, so the first assignment is always recorded.
				wspTypDokumentu previousValue = this._wspTypDokumentu.Entity;
				if (((previousValue != value) 
							|| (this._wspTypDokumentu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this document is removed from the old
						// type's collection. The new type is then stored and this document added
						// to its collection.
						this._wspTypDokumentu.Entity = null;
						previousValue.wspDokumentEdytowanys.Remove(this);
					}
					this._wspTypDokumentu.Entity = value;
					if ((value != null))
					{
						value.wspDokumentEdytowanys.Add(this);
						// The foreign key follows the entity. For example, setting a type whose
						// IdTypuDokumentu is 3 stores 3, and setting null stores null.
						this._IdTypuDokumentu = value.IdTypuDokumentu;
					}
					else
					{
						this._IdTypuDokumentu = default(Nullable<int>);
					}
					this.SendPropertyChanged("wspTypDokumentu");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
				
		/// <summary>
		/// The handler is checked for null because an object nobody tracks or binds to has no
		/// subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, a new argument object carrying the property name is built for
		/// each call.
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
