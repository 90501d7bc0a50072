/*
 * LINQ to SQL entity for one row of the konKontrahentDaneFK table, keyed by IdKontrahenta, holding
 * two VarChar(30) strings and a foreign-key link to konKontrahent. Each setter ignores an
 * unchanged value. Otherwise it calls the partial Changing hook, raises PropertyChanging, stores
 * the field, then raises PropertyChanged and calls the Changed hook. The konKontrahent setter
 * keeps both ends in step: it moves this row between parents' konKontrahentDaneFKs collections and
 * copies the parent's key.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using SELTENIX.ERP.Mag.Interfaces;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[konKontrahentDaneFK]")]
	public partial class konKontrahentDaneFK : INotifyPropertyChanging, INotifyPropertyChanged, IkonKontrahentDaneFKDal
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// that event never names the property about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdKontrahenta;
		
		private string _RaksKontoOdbiorcy;
		
		private string _RaksKontoDostawcy;
		
		private EntityRef<konKontrahent> _konKontrahent;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIdKontrahentaChanging(long value);
		partial void OnIdKontrahentaChanged();
		partial void OnRaksKontoOdbiorcyChanging(string value);
		partial void OnRaksKontoOdbiorcyChanged();
		partial void OnRaksKontoDostawcyChanging(string value);
		partial void OnRaksKontoDostawcyChanged();
		#endregion

		public konKontrahentDaneFK()
		{
			// The reference starts with nothing loaded or assigned, which is what lets
			// IdKontrahenta be set directly at first.
			this._konKontrahent = default(EntityRef<konKontrahent>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontrahenta", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public long IdKontrahenta
		{
			get
			{
				return this._IdKontrahenta;
			}
			set
			{
				if ((this._IdKontrahenta != value))
				{
					// Once a parent entity is held, the key must come from it; changing the key
					// alone would make the two disagree, so this throws instead.
					if (this._konKontrahent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdKontrahentaChanging(value);
					this.SendPropertyChanging();
					this._IdKontrahenta = value;
					this.SendPropertyChanged("IdKontrahenta");
					this.OnIdKontrahentaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RaksKontoOdbiorcy", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string RaksKontoOdbiorcy
		{
			get
			{
				return this._RaksKontoOdbiorcy;
			}
			set
			{
				if ((this._RaksKontoOdbiorcy != value))
				{
					this.OnRaksKontoOdbiorcyChanging(value);
					this.SendPropertyChanging();
					this._RaksKontoOdbiorcy = value;
					this.SendPropertyChanged("RaksKontoOdbiorcy");
					this.OnRaksKontoOdbiorcyChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RaksKontoDostawcy", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string RaksKontoDostawcy
		{
			get
			{
				return this._RaksKontoDostawcy;
			}
			set
			{
				if ((this._RaksKontoDostawcy != value))
				{
					this.OnRaksKontoDostawcyChanging(value);
					this.SendPropertyChanging();
					this._RaksKontoDostawcy = value;
					this.SendPropertyChanged("RaksKontoDostawcy");
					this.OnRaksKontoDostawcyChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_konKontrahentDaneFK", Storage="_konKontrahent", ThisKey="IdKontrahenta", OtherKey="IdKontrahenta", IsForeignKey=true)]
		public konKontrahent konKontrahent
		{
			get
			{
				return this._konKontrahent.Entity;
			}
			set
			{
				konKontrahent previousValue = this._konKontrahent.Entity;
				// The second test lets a first assignment go through even when it equals the
				// current empty value, so that, for example, assigning null first time marks the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._konKontrahent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._konKontrahent.Entity = null;
						previousValue.konKontrahentDaneFKs.Remove(this);
					}
					this._konKontrahent.Entity = value;
					if ((value != null))
					{
						value.konKontrahentDaneFKs.Add(this);
						// Writes the field directly, because the IdKontrahenta setter would throw
						// now that a parent is held; a parent with IdKontrahenta 5 leaves
						// _IdKontrahenta at 5.
						this._IdKontrahenta = value.IdKontrahenta;
					}
					else
					{
						// Detaching from any parent resets the key to 0.
						this._IdKontrahenta = default(long);
					}
					this.SendPropertyChanged("konKontrahent");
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
				// Unlike the changing event, each call builds new args naming the changed
				// property.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
