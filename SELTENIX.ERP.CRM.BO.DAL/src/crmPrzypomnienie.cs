/*
 * Maps one row of the dbo.crmPrzypomnienie table to an object for LINQ to SQL, and exposes each
 * column as a property that raises change notifications so a DataContext can track edits. Every
 * column setter works the same way: it ignores equal values, then calls its partial Changing hook,
 * raises PropertyChanging, stores the field, raises PropertyChanged and calls its Changed hook.
 * The crmWydarzenie association keeps both sides in step by moving this object between parents'
 * crmPrzypomnienies collections and copying the parent's key into IdWydarzenia.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using SELTENIX.ERP.CRM.Interfaces;

namespace SELTENIX.ERP.CRM.BO.DAL
{
	[Table(Name="[dbo].[crmPrzypomnienie]")]
	public partial class crmPrzypomnienie: INotifyPropertyChanging, INotifyPropertyChanged, IcrmPrzypomnienieDal
	{
		/// <summary>
		/// A single shared instance with an empty property name is reused for every
		/// PropertyChanging event, so that event never says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdPrzypomnienia;
		
		private long _IdWydarzenia;
		
		private string _Typ;
		
		private System.Nullable<short> _CzasPrzed;
		
		private string _JednostkaCzasu;
		
		private System.Nullable<System.DateTime> _CzasAlarmu;
		
		/// <summary>
		/// Holds the parent event, which may not be loaded yet; HasLoadedOrAssignedValue tells
		/// whether it has been loaded or set.
		/// </summary>
		private EntityRef<crmWydarzenie> _crmWydarzenie;
    #region Extensibility Method Definitions
    /// <summary>
    /// Hooks that another part of this partial class may implement; calls to any that are left
    /// unimplemented are dropped by the language.
    /// </summary>
    partial void OnCreated();
    partial void OnIdPrzypomnieniaChanging(long value);
    partial void OnIdPrzypomnieniaChanged();
    partial void OnIdWydarzeniaChanging(long value);
    partial void OnIdWydarzeniaChanged();
    partial void OnTypChanging(string value);
    partial void OnTypChanged();
    partial void OnCzasPrzedChanging(System.Nullable<short> value);
    partial void OnCzasPrzedChanged();
    partial void OnJednostkaCzasuChanging(string value);
    partial void OnJednostkaCzasuChanged();
    partial void OnCzasAlarmuChanging(System.Nullable<System.DateTime> value);
    partial void OnCzasAlarmuChanged();
    #endregion
		public crmPrzypomnienie()
		{
			this._crmWydarzenie = default(EntityRef<crmWydarzenie>);
			OnCreated();
		}

		/// <summary>
		/// The database identity supplies the key on insert, and AutoSync.OnInsert reads it back;
		/// UpdateCheck.Never keeps it out of optimistic concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPrzypomnienia", Storage="_IdPrzypomnienia", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdPrzypomnienia
		{
			get
			{
				return this._IdPrzypomnienia;
			}
			set
			{
				if ((this._IdPrzypomnienia != value))
				{
					this.OnIdPrzypomnieniaChanging(value);
					this.SendPropertyChanging();
					this._IdPrzypomnienia = value;
					this.SendPropertyChanged("IdPrzypomnienia");
					this.OnIdPrzypomnieniaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWydarzenia", Storage="_IdWydarzenia", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdWydarzenia
		{
			get
			{
				return this._IdWydarzenia;
			}
			set
			{
				if ((this._IdWydarzenia != value))
				{
					// Once a parent object is loaded or assigned, the key may change only through
					// the crmWydarzenie property, so the raw setter throws rather than let the two
					// disagree.
					if (this._crmWydarzenie.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdWydarzeniaChanging(value);
					this.SendPropertyChanging();
					this._IdWydarzenia = value;
					this.SendPropertyChanged("IdWydarzenia");
					this.OnIdWydarzeniaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Typ", Storage="_Typ", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string Typ
		{
			get
			{
				return this._Typ;
			}
			set
			{
				// String inequality compares content, so assigning an equal string raises no
				// events.
				if ((this._Typ != value))
				{
					this.OnTypChanging(value);
					this.SendPropertyChanging();
					this._Typ = value;
					this.SendPropertyChanged("Typ");
					this.OnTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzasPrzed", Storage="_CzasPrzed", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> CzasPrzed
		{
			get
			{
				return this._CzasPrzed;
			}
			set
			{
				// Lifted comparison treats null and 0 as different, so replacing null with 0
				// raises events.
				if ((this._CzasPrzed != value))
				{
					this.OnCzasPrzedChanging(value);
					this.SendPropertyChanging();
					this._CzasPrzed = value;
					this.SendPropertyChanged("CzasPrzed");
					this.OnCzasPrzedChanged();
				}
			}
		}
		
		/// <summary>
		/// The business objects read an empty CzasPrzed (a reminder with only an absolute alarm time) as 0.
		/// </summary>
		short IcrmPrzypomnienieDal.CzasPrzed
		{
			// Example: a null column reads as 0, and writing 0 through the interface stores 0, not
			// null.
			get { return this.CzasPrzed.GetValueOrDefault(); }
			set { this.CzasPrzed = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="JednostkaCzasu", Storage="_JednostkaCzasu", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string JednostkaCzasu
		{
			get
			{
				return this._JednostkaCzasu;
			}
			set
			{
				if ((this._JednostkaCzasu != value))
				{
					this.OnJednostkaCzasuChanging(value);
					this.SendPropertyChanging();
					this._JednostkaCzasu = value;
					this.SendPropertyChanged("JednostkaCzasu");
					this.OnJednostkaCzasuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzasAlarmu", Storage="_CzasAlarmu", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> CzasAlarmu
		{
			get
			{
				return this._CzasAlarmu;
			}
			set
			{
				if ((this._CzasAlarmu != value))
				{
					this.OnCzasAlarmuChanging(value);
					this.SendPropertyChanging();
					this._CzasAlarmu = value;
					this.SendPropertyChanged("CzasAlarmu");
					this.OnCzasAlarmuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmWydarzenie_crmPrzypomnienie", Storage="_crmWydarzenie", ThisKey="IdWydarzenia", OtherKey="IdWydarzenia", IsForeignKey=true)]
		public crmWydarzenie crmWydarzenie
		{
			get
			{
				return this._crmWydarzenie.Entity;
			}
			set
			{
				crmWydarzenie previousValue = this._crmWydarzenie.Entity;
				// It also proceeds when the same value is assigned to a reference that was never
				// loaded or assigned, such as null over an unloaded reference, which then counts
				// as assigned.
				if (((previousValue != value) 
							|| (this._crmWydarzenie.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Detaches from the old parent on both sides before attaching the new one.
						this._crmWydarzenie.Entity = null;
						previousValue.crmPrzypomnienies.Remove(this);
					}
					this._crmWydarzenie.Entity = value;
					if ((value != null))
					{
						value.crmPrzypomnienies.Add(this);
						// Writes the field and not the IdWydarzenia property, because that setter
						// throws once a parent is assigned. For example, a parent with key 42 sets
						// the field to 42 without raising a change event for IdWydarzenia.
						this._IdWydarzenia = value.IdWydarzenia;
					}
					else
					{
						// With no parent, the foreign key falls back to 0.
						this._IdWydarzenia = default(long);
					}
					this.SendPropertyChanged("crmWydarzenie");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Raised before a field changes, so a tracker can take a snapshot of the original
				// values.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is made for each call so that it carries the changed
				// property's name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
