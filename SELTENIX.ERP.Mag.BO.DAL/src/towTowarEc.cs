/*
 * Maps one row of the [dbo].[towTowarEc] table for LINQ to SQL, with change notifications raised
 * around every actual change. IdTowaru is both the primary key and the foreign key to towTowar.
 * Once the towTowar reference is loaded or assigned, IdTowaru can be changed only by assigning
 * towTowar. That setter moves this row between the towTowarEcs collections of the old and new
 * product and copies the product's key.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[towTowarEc]")]
	public class towTowarEc : INotifyPropertyChanging, INotifyPropertyChanged , ItowTowarEcDal
	{
		
		/// <summary>
		/// Not database-generated, so it must be set before insert, either directly or by assigning
		/// towTowar.
		/// </summary>
		private long _IdTowaru;
		
		private bool _CzyDostepny;
		
		private string _Nazwa;
		
		private string _Opis;

		private string _OpisKrotki;
		
		
		/// <summary>
		/// Unloaded at construction, so IdTowaru may be set freely until the reference is loaded or
		/// assigned.
		/// </summary>
		private EntityRef<towTowar> _towTowar;

        #region Metody rozszerzające
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public towTowarEc()
		{
			this._towTowar = default(EntityRef<towTowar>);
		}
		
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
        #endregion
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public long IdTowaru
		{
			get
			{
				return this._IdTowaru;
			}
			set
			{
				if ((this._IdTowaru != value))
				{
					// Throws when the related product is already loaded or assigned, keeping the
					// key and the reference consistent.
					if (this._towTowar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTowaru = value;
					this.SendPropertyChanged("IdTowaru");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyDostepny", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyDostepny
		{
			get
			{
				return this._CzyDostepny;
			}
			set
			{
				if ((this._CzyDostepny != value))
				{
					this.SendPropertyChanging();
					this._CzyDostepny = value;
					this.SendPropertyChanged("CzyDostepny");
				}
			}
		}
		
		/// <summary>
		/// Nullable VarChar(500); null and empty are distinct values for the change check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(500)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpisKrotki", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string OpisKrotki
		{
			get
			{
				return this._OpisKrotki;
			}
			set
			{
				if ((this._OpisKrotki != value))
				{
					this.SendPropertyChanging();
					this._OpisKrotki = value;
					this.SendPropertyChanged("OpisKrotki");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_towTowarEc", Storage="_towTowar", ThisKey="IdTowaru", OtherKey="IdTowaru", IsForeignKey=true)]
		public towTowar towTowar
		{
			get
			{
				return this._towTowar.Entity;
			}
			set
			{
				towTowar previousValue = this._towTowar.Entity;
				// The second test lets the first assignment go through even when the value is null
				// or unchanged.
				if (((previousValue != value) 
							|| (this._towTowar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so a nested call back here with
						// null returns without further work.
						this._towTowar.Entity = null;
						previousValue.towTowarEcs.Remove(this);
					}
					this._towTowar.Entity = value;
					if ((value != null))
					{
						value.towTowarEcs.Add(this);
						// Writes the field directly, skipping the guarded IdTowaru setter. This
						// also rewrites this row's primary key.
						this._IdTowaru = value.IdTowaru;
					}
					else
					{
						// A null product resets the key to 0, since the column is NOT NULL.
						this._IdTowaru = default(long);
					}
					this.SendPropertyChanged("towTowar");
				}
			}
		}

        #region Metody rozszerzające
		
		/// <summary>
		/// Notifications are raised only when a value actually changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
        #endregion
	}
}
