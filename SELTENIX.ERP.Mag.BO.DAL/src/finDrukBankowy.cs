/*
 * Maps one row of the finDrukBankowy table to a change-tracked entity that holds payer and payee
 * data (the "Od" and "Do" pairs), an amount, a title and a print type. Every setter ignores an
 * unchanged value. Otherwise it raises PropertyChanging before storing the value and
 * PropertyChanged after, and those events let the data context note which rows changed. Five
 * EntityRef links tie the row to bank accounts, contractors and a print type, each backed by a
 * nullable id column. Assigning a link updates both sides: the row leaves the old parent's
 * collection, joins the new one, and the id field is copied from the parent's key. Once a link is
 * loaded or assigned, its id can no longer be set directly.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
    using SELTENIX.ERP.Mag.Interfaces;
    using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// TableAttribute binds the class to the dbo.finDrukBankowy table, and the row is exposed to
	/// other layers through IfinDrukBankowyDal.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[finDrukBankowy]")]
	public class finDrukBankowy : INotifyPropertyChanging, INotifyPropertyChanged, IfinDrukBankowyDal
	{
		/// <summary>
		/// Holds the identity key, which stays 0 in a new object until an insert reads back the
		/// value the database assigned.
		/// </summary>
		private long _IdDruku;
		
		private System.Nullable<long> _IdKontrahentaOd;
		
		private System.Nullable<long> _IdRachunkuOd;
		
		private string _Nazwa;
		
		private string _NazwaOd;
		
		private string _AdresOd;
		
		private System.Nullable<long> _IdKontrahentaDo;
		
		private System.Nullable<long> _IdRachunkuDo;
		
		private string _NazwaDo;
		
		private string _AdresDo;
		
		private System.Nullable<decimal> _Kwota;
		
		private string _Tytul;
		
		private System.Nullable<int> _IdTypuDruku;
		
		/// <summary>
		/// Each EntityRef stores one related row and whether it has been loaded or assigned, and
		/// that flag decides whether the matching id setter may still change the key.
		/// </summary>
		private EntityRef<finRachunekBankowy> _finRachunekBankowyDo;
		
		private EntityRef<finRachunekBankowy> _finRachunekBankowyOd;
		
		private EntityRef<finTypDrukuBankowego> _finTypDrukuBankowego;
		
		private EntityRef<konKontrahent> _konKontrahentDo;
		
		private EntityRef<konKontrahent> _konKontrahentOd;

		/// <summary>
		/// A default EntityRef has no loaded or assigned value, so on a fresh object the id
		/// properties can be set freely until a reference is assigned.
		/// </summary>
		public finDrukBankowy()
		{
			this._finRachunekBankowyDo = default(EntityRef<finRachunekBankowy>);
			this._finRachunekBankowyOd = default(EntityRef<finRachunekBankowy>);
			this._finTypDrukuBankowego = default(EntityRef<finTypDrukuBankowego>);
			this._konKontrahentDo = default(EntityRef<konKontrahent>);
			this._konKontrahentOd = default(EntityRef<konKontrahent>);
		}

		/// <summary>
		/// The identity column is generated by the database, and AutoSync.OnInsert copies the new
		/// key into _IdDruku after SubmitChanges inserts the row. UpdateCheck.Never here and on
		/// every column means updates compare no original values for concurrency.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDruku", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, Name="IdDruku")]
		public long IdDruku
		{
			get
			{
				return this._IdDruku;
			}
			set
			{
				// Assigning the same value returns early, so no events fire and the data context
				// records no change.
				if ((this._IdDruku != value))
				{
					// PropertyChanging must be raised before the field changes so a tracker
					// listening to it can still capture the old value.
					this.SendPropertyChanging();
					this._IdDruku = value;
					this.SendPropertyChanged("IdDruku");
				}
			}
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontrahentaOd", DbType="BigInt", UpdateCheck=UpdateCheck.Never, Name="IdKontrahentaOd")]
		public System.Nullable<long> IdKontrahentaOd
		{
			get
			{
				return this._IdKontrahentaOd;
			}
			set
			{
				if ((this._IdKontrahentaOd != value))
				{
					// After konKontrahentOd has been read or assigned, the key must change through
					// that reference. For example, setting IdKontrahentaOd from 3 to 5 then throws
					// ForeignKeyReferenceAlreadyHasValueException, while setting it to 3 again
					// passes the equality check and does nothing.
					if (this._konKontrahentOd.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKontrahentaOd = value;
					this.SendPropertyChanged("IdKontrahentaOd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRachunkuOd", DbType="BigInt", UpdateCheck=UpdateCheck.Never, Name="IdRachunkuOd")]
		public System.Nullable<long> IdRachunkuOd
		{
			get
			{
				return this._IdRachunkuOd;
			}
			set
			{
				if ((this._IdRachunkuOd != value))
				{
					// Same guard for the payer account: once finRachunekBankowyOd is loaded or
					// assigned, IdRachunkuOd can only change through that reference.
					if (this._finRachunekBankowyOd.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdRachunkuOd = value;
					this.SendPropertyChanged("IdRachunkuOd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never, Name="Nazwa")]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				// String != compares by value, so null and an empty string count as different and
				// switching between them raises both events. The VarChar(255) length is not
				// checked here.
				if ((this._Nazwa != value))
				{
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaOd", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never, Name="NazwaOd")]
		public string NazwaOd
		{
			get
			{
				return this._NazwaOd;
			}
			set
			{
				if ((this._NazwaOd != value))
				{
					this.SendPropertyChanging();
					this._NazwaOd = value;
					this.SendPropertyChanged("NazwaOd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdresOd", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never, Name="AdresOd")]
		public string AdresOd
		{
			get
			{
				return this._AdresOd;
			}
			set
			{
				if ((this._AdresOd != value))
				{
					this.SendPropertyChanging();
					this._AdresOd = value;
					this.SendPropertyChanged("AdresOd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontrahentaDo", DbType="BigInt", UpdateCheck=UpdateCheck.Never, Name="IdKontrahentaDo")]
		public System.Nullable<long> IdKontrahentaDo
		{
			get
			{
				return this._IdKontrahentaDo;
			}
			set
			{
				if ((this._IdKontrahentaDo != value))
				{
					if (this._konKontrahentDo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKontrahentaDo = value;
					this.SendPropertyChanged("IdKontrahentaDo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRachunkuDo", DbType="BigInt", UpdateCheck=UpdateCheck.Never, Name="IdRachunkuDo")]
		public System.Nullable<long> IdRachunkuDo
		{
			get
			{
				return this._IdRachunkuDo;
			}
			set
			{
				if ((this._IdRachunkuDo != value))
				{
					// Guards IdRachunkuDo against finRachunekBankowyDo in the same way as the
					// payer-side ids.
					if (this._finRachunekBankowyDo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdRachunkuDo = value;
					this.SendPropertyChanged("IdRachunkuDo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaDo", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never, Name="NazwaDo")]
		public string NazwaDo
		{
			get
			{
				return this._NazwaDo;
			}
			set
			{
				if ((this._NazwaDo != value))
				{
					this.SendPropertyChanging();
					this._NazwaDo = value;
					this.SendPropertyChanged("NazwaDo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdresDo", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never, Name="AdresDo")]
		public string AdresDo
		{
			get
			{
				return this._AdresDo;
			}
			set
			{
				if ((this._AdresDo != value))
				{
					this.SendPropertyChanging();
					this._AdresDo = value;
					this.SendPropertyChanged("AdresDo");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,6) keeps six decimal places in the database, and a null Kwota is stored as
		/// NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kwota", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never, Name="Kwota")]
		public System.Nullable<decimal> Kwota
		{
			get
			{
				return this._Kwota;
			}
			set
			{
				if ((this._Kwota != value))
				{
					this.SendPropertyChanging();
					this._Kwota = value;
					this.SendPropertyChanged("Kwota");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tytul", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never, Name="Tytul")]
		public string Tytul
		{
			get
			{
				return this._Tytul;
			}
			set
			{
				if ((this._Tytul != value))
				{
					this.SendPropertyChanging();
					this._Tytul = value;
					this.SendPropertyChanged("Tytul");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuDruku", DbType="Int", UpdateCheck=UpdateCheck.Never, Name="IdTypuDruku")]
		public System.Nullable<int> IdTypuDruku
		{
			get
			{
				return this._IdTypuDruku;
			}
			set
			{
				if ((this._IdTypuDruku != value))
				{
					// The print type id follows the same rule, locked once finTypDrukuBankowego
					// has a loaded or assigned value.
					if (this._finTypDrukuBankowego.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTypuDruku = value;
					this.SendPropertyChanged("IdTypuDruku");
				}
			}
		}
		
		/// <summary>
		/// ThisKey IdRachunkuDo matches IdRachunku on the account, and this payee link is kept in
		/// the account's finDrukBankowys collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finRachunekBankowy_finDrukBankowy", Storage="_finRachunekBankowyDo", ThisKey="IdRachunkuDo", OtherKey="IdRachunku", IsForeignKey=true)]
		public finRachunekBankowy finRachunekBankowyDo
		{
			get
			{
				return this._finRachunekBankowyDo.Entity;
			}
			set
			{
				finRachunekBankowy previousValue = this._finRachunekBankowyDo.Entity;
				// The second test lets the first assignment through even when the value is
				// unchanged. For example, assigning null on a fresh object whose IdRachunkuDo is 7
				// still runs the body, marks the link as assigned and clears the id to null.
				if (((previousValue != value) 
							|| (this._finRachunekBankowyDo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._finRachunekBankowyDo.Entity = null;
						previousValue.finDrukBankowys.Remove(this);
					}
					this._finRachunekBankowyDo.Entity = value;
					if ((value != null))
					{
						value.finDrukBankowys.Add(this);
						// The field is written rather than the IdRachunkuDo property, because the
						// reference now counts as assigned and the property would throw.
						this._IdRachunkuDo = value.IdRachunku;
					}
					else
					{
						// Clearing the reference also clears the key, so the row is saved with no
						// payee account.
						this._IdRachunkuDo = default(Nullable<long>);
					}
					this.SendPropertyChanged("finRachunekBankowyDo");
				}
			}
		}
		
		/// <summary>
		/// The payer link uses the account's second collection, finDrukBankowy1s, so a row that
		/// names the same account on both sides appears once in each of the two collections.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finRachunekBankowy_finDrukBankowy1", Storage="_finRachunekBankowyOd", ThisKey="IdRachunkuOd", OtherKey="IdRachunku", IsForeignKey=true)]
		public finRachunekBankowy finRachunekBankowyOd
		{
			get
			{
				return this._finRachunekBankowyOd.Entity;
			}
			set
			{
				finRachunekBankowy previousValue = this._finRachunekBankowyOd.Entity;
				if (((previousValue != value) 
							|| (this._finRachunekBankowyOd.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._finRachunekBankowyOd.Entity = null;
						previousValue.finDrukBankowy1s.Remove(this);
					}
					this._finRachunekBankowyOd.Entity = value;
					if ((value != null))
					{
						value.finDrukBankowy1s.Add(this);
						this._IdRachunkuOd = value.IdRachunku;
					}
					else
					{
						this._IdRachunkuOd = default(Nullable<long>);
					}
					this.SendPropertyChanged("finRachunekBankowyOd");
				}
			}
		}
		
		/// <summary>
		/// This link joins on IdTypuDruku on both sides and uses the print type's finDrukBankowys
		/// collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finTypDrukuBankowego_finDrukBankowy", Storage="_finTypDrukuBankowego", ThisKey="IdTypuDruku", OtherKey="IdTypuDruku", IsForeignKey=true)]
		public finTypDrukuBankowego finTypDrukuBankowego
		{
			get
			{
				return this._finTypDrukuBankowego.Entity;
			}
			set
			{
				finTypDrukuBankowego previousValue = this._finTypDrukuBankowego.Entity;
				if (((previousValue != value) 
							|| (this._finTypDrukuBankowego.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._finTypDrukuBankowego.Entity = null;
						previousValue.finDrukBankowys.Remove(this);
					}
					this._finTypDrukuBankowego.Entity = value;
					if ((value != null))
					{
						value.finDrukBankowys.Add(this);
						// Copies the print type's int key straight into the field, skipping the
						// guarded IdTypuDruku setter.
						this._IdTypuDruku = value.IdTypuDruku;
					}
					else
					{
						this._IdTypuDruku = default(Nullable<int>);
					}
					this.SendPropertyChanged("finTypDrukuBankowego");
				}
			}
		}
		
		/// <summary>
		/// Links the payee contractor through IdKontrahentaDo and keeps the row in the contractor's
		/// finDrukBankowys collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_finDrukBankowy", Storage="_konKontrahentDo", ThisKey="IdKontrahentaDo", OtherKey="IdKontrahenta", IsForeignKey=true)]
		public konKontrahent konKontrahentDo
		{
			get
			{
				return this._konKontrahentDo.Entity;
			}
			set
			{
				konKontrahent previousValue = this._konKontrahentDo.Entity;
				if (((previousValue != value) 
							|| (this._konKontrahentDo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._konKontrahentDo.Entity = null;
						previousValue.finDrukBankowys.Remove(this);
					}
					this._konKontrahentDo.Entity = value;
					if ((value != null))
					{
						value.finDrukBankowys.Add(this);
						// Writes the key field directly for the same reason as the account links:
						// the guarded property would throw once the reference is set.
						this._IdKontrahentaDo = value.IdKontrahenta;
					}
					else
					{
						this._IdKontrahentaDo = default(Nullable<long>);
					}
					this.SendPropertyChanged("konKontrahentDo");
				}
			}
		}
		
		/// <summary>
		/// Links the payer contractor, keeping the row in the contractor's finDrukBankowy1s
		/// collection so the payer and payee roles stay apart.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_finDrukBankowy1", Storage="_konKontrahentOd", ThisKey="IdKontrahentaOd", OtherKey="IdKontrahenta", IsForeignKey=true)]
		public konKontrahent konKontrahentOd
		{
			get
			{
				return this._konKontrahentOd.Entity;
			}
			set
			{
				konKontrahent previousValue = this._konKontrahentOd.Entity;
				if (((previousValue != value) 
							|| (this._konKontrahentOd.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._konKontrahentOd.Entity = null;
						previousValue.finDrukBankowy1s.Remove(this);
					}
					this._konKontrahentOd.Entity = value;
					if ((value != null))
					{
						value.finDrukBankowy1s.Add(this);
						this._IdKontrahentaOd = value.IdKontrahenta;
					}
					else
					{
						// Assigning null to konKontrahentOd clears IdKontrahentaOd as well.
						this._IdKontrahentaOd = default(Nullable<long>);
					}
					this.SendPropertyChanged("konKontrahentOd");
				}
			}
		}
		
		/// <summary>
		/// The data context and any other listener subscribe to these two events to follow edits.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Reuses one shared args object with an empty property name, so PropertyChanging does not
		/// tell listeners which property is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built on each call and carries the name of the property that
		/// changed, including association names such as konKontrahentOd.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// Static, so all instances share one empty-name args object when raising PropertyChanging.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }

}
#pragma warning restore 1591
