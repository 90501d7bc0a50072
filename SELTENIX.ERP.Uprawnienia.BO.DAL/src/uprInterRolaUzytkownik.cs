/*
 * Maps rows of the dbo.uprInterRolaUzytkownik table as a LINQ to SQL entity with change
 * notification, where each row links one role to one user. The scalar keys IdRoli and
 * IdUzytkownika describe the same links as the references Rola and Uzytkownik. Once a reference
 * has been loaded or assigned, its key changes only through the reference setter, which writes the
 * key field directly and keeps the other side's InterRolaUzytkowniks collection in step. Each
 * setter raises PropertyChanging before its change and PropertyChanged after it.
 */
namespace SELTENIX.ERP.Uprawnienia.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using SELTENIX.ERP.Uprawnienia.Interfaces;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[uprInterRolaUzytkownik]")]
	public class uprInterRolaUzytkownik : INotifyPropertyChanging, INotifyPropertyChanged, IuprInterRolaUzytkownikDal
	{
		
		/// <summary>
		/// Shared by every SendPropertyChanging call, so changing notifications carry an empty
		/// property name and allocate nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdRoliUzytkownika;
		
		private System.Nullable<int> _IdRoli;
		
		private System.Nullable<int> _IdUzytkownika;
		
		private EntityRef<uprRola> _Rola;
		
		private EntityRef<uprUzytkownik> _Uzytkownik;

		public uprInterRolaUzytkownik()
		{
			// A default EntityRef holds no value and no loader, so HasLoadedOrAssignedValue starts
			// false and the key setters may run until a reference is set.
			this._Rola = default(EntityRef<uprRola>);
			this._Uzytkownik = default(EntityRef<uprUzytkownik>);
		}
		
		/// <summary>
		/// Identity key generated by the database; AutoSync.OnInsert copies the generated value
		/// back into this field after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRoliUzytkownika", Storage="_IdRoliUzytkownika", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdRoliUzytkownika
		{
			get
			{
				return this._IdRoliUzytkownika;
			}
			set
			{
				if ((this._IdRoliUzytkownika != value))
				{
					this.SendPropertyChanging();
					this._IdRoliUzytkownika = value;
					this.SendPropertyChanged("IdRoliUzytkownika");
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
				if ((this._IdRoli != value))
				{
					// Changing the key while a Rola is loaded or assigned would put the two out of
					// step, so it is refused with an exception; set Rola instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdUzytkownika", Storage="_IdUzytkownika", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdUzytkownika
		{
			get
			{
				return this._IdUzytkownika;
			}
			set
			{
				if ((this._IdUzytkownika != value))
				{
					if (this._Uzytkownik.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdUzytkownika = value;
					this.SendPropertyChanged("IdUzytkownika");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="uprRola_uprInterRolaUzytkownik", Storage="_Rola", ThisKey="IdRoli", OtherKey="IdRoli", IsForeignKey=true)]
		public uprRola Rola
		{
			get
			{
				return this._Rola.Entity;
			}
			set
			{
				uprRola previousValue = this._Rola.Entity;
				// Also runs when the value equals the current one but nothing was assigned yet, so
				// a first assignment of null still marks the reference as assigned and clears the
				// key.
				if (((previousValue != value) 
							|| (this._Rola.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Rola.Entity = null;
						previousValue.InterRolaUzytkowniks.Remove(this);
					}
					this._Rola.Entity = value;
					if ((value != null))
					{
						value.InterRolaUzytkowniks.Add(this);
						// Writes the field rather than IdRoli, since that setter would throw now
						// that the reference holds a value; a role with IdRoli 5 sets this key to
						// 5.
						this._IdRoli = value.IdRoli;
					}
					else
					{
						// With no role, the link's IdRoli becomes null.
						this._IdRoli = default(Nullable<int>);
					}
					this.SendPropertyChanged("Rola");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="uprUzytkownik_uprInterRolaUzytkownik", Storage="_Uzytkownik", ThisKey="IdUzytkownika", OtherKey="IdUzytkownika", IsForeignKey=true)]
		public uprUzytkownik Uzytkownik
		{
			get
			{
				return this._Uzytkownik.Entity;
			}
			set
			{
				uprUzytkownik previousValue = this._Uzytkownik.Entity;
				// Same rules as the Rola setter, applied to the user link and IdUzytkownika.
				if (((previousValue != value) 
							|| (this._Uzytkownik.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Uzytkownik.Entity = null;
						previousValue.InterRolaUzytkowniks.Remove(this);
					}
					this._Uzytkownik.Entity = value;
					if ((value != null))
					{
						value.InterRolaUzytkowniks.Add(this);
						this._IdUzytkownika = value.IdUzytkownika;
					}
					else
					{
						this._IdUzytkownika = default(Nullable<int>);
					}
					this.SendPropertyChanged("Uzytkownik");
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
		
		/// <summary>
		/// Each call builds new event args carrying the changed property's name.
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
