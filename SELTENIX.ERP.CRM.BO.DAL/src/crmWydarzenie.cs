/*
 * Maps one row of [dbo].[crmWydarzenie] for LINQ to SQL behind the IcrmWydarzenieDal interface.
 * Every scalar setter compares the new value with the old, then raises PropertyChanging, stores
 * the value and raises PropertyChanged, so change tracking sees only real changes. Three EntitySet
 * collections hold child rows keyed by IdWydarzenia, and their callbacks point each child's
 * crmWydarzenie back here. The crmKalendarz reference and the NOT NULL IdKalendarza column form
 * one foreign key. The reference setter keeps the calendar's crmWydarzenies set, the reference and
 * the key in step, and the key setter refuses direct changes once the reference is set.
 */
#pragma warning disable 1591

namespace SELTENIX.ERP.CRM.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[crmWydarzenie]")]
	public class crmWydarzenie : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.CRM.Interfaces.IcrmWydarzenieDal
	{
		
		/// <summary>
		/// Shared across all instances and carrying an empty name, so PropertyChanging never says
		/// which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdWydarzenia;
		
		private int _IdKalendarza;
		
		/// <summary>
		/// Plain int with no range check; any value is stored.
		/// </summary>
		private int _Typ;
		
		private System.Nullable<System.DateTime> _DataRozpoczecia;
		
		private System.Nullable<System.DateTime> _DataZakonczenia;
		
		private bool _CzyCalodniowe;
		
		private string _Temat;
		
		private string _Opis;
		
		private System.Nullable<int> _Kolor;
		
		private string _Lokalizacja;
		
		private string _PowtarzanieInfo;
		
		private string _PrzypomnienieInfo;
		
		private string _OutlookId;
		
		private System.DateTime _DataUtworzenia;
		
		private System.DateTime _DataModyfikacji;
		
		private bool _CzyUsuniete;
		
		private EntitySet<crmObiektPowiazany> _crmObiektPowiazanys;
		
		private EntitySet<crmPrzypomnienie> _crmPrzypomnienies;
		
		private EntitySet<crmUczestnikWydarzenia> _crmUczestnikWydarzenias;
		
		/// <summary>
		/// Stays empty until loaded or assigned, and its HasLoadedOrAssignedValue decides whether
		/// IdKalendarza may still be set directly.
		/// </summary>
		private EntityRef<crmKalendarz> _crmKalendarz;

		public crmWydarzenie()
		{
			// These callbacks run as children are added or removed, linking each child's
			// crmWydarzenie to this event or clearing it.
			this._crmObiektPowiazanys = new EntitySet<crmObiektPowiazany>(new Action<crmObiektPowiazany>(this.attach_crmObiektPowiazanys), new Action<crmObiektPowiazany>(this.detach_crmObiektPowiazanys));
			this._crmPrzypomnienies = new EntitySet<crmPrzypomnienie>(new Action<crmPrzypomnienie>(this.attach_crmPrzypomnienies), new Action<crmPrzypomnienie>(this.detach_crmPrzypomnienies));
			this._crmUczestnikWydarzenias = new EntitySet<crmUczestnikWydarzenia>(new Action<crmUczestnikWydarzenia>(this.attach_crmUczestnikWydarzenias), new Action<crmUczestnikWydarzenia>(this.detach_crmUczestnikWydarzenias));
			this._crmKalendarz = default(EntityRef<crmKalendarz>);			
		}
		
		/// <summary>
		/// BigInt identity that is 0 on a new instance until insert, when the database value is
		/// copied back through AutoSync.OnInsert. UpdateCheck.Never, here and on every other
		/// column, leaves all of them out of the concurrency check on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWydarzenia", Storage="_IdWydarzenia", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._IdWydarzenia = value;
					this.SendPropertyChanged("IdWydarzenia");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL int, so an event with no calendar carries 0 rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKalendarza", Storage="_IdKalendarza", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int IdKalendarza
		{
			get
			{
				return this._IdKalendarza;
			}
			set
			{
				if ((this._IdKalendarza != value))
				{
					// Once crmKalendarz is loaded or assigned, the key may change only through
					// that reference, and a direct change throws. Assigning the same value never
					// reaches this check.
					if (this._crmKalendarz.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKalendarza = value;
					this.SendPropertyChanged("IdKalendarza");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Typ", Storage="_Typ", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Typ
		{
			get
			{
				return this._Typ;
			}
			set
			{
				if ((this._Typ != value))
				{
					this.SendPropertyChanging();
					this._Typ = value;
					this.SendPropertyChanged("Typ");
				}
			}
		}
		
		/// <summary>
		/// Nullable, and nothing in this class orders it against DataZakonczenia, so an end earlier
		/// than the start is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataRozpoczecia", Storage="_DataRozpoczecia", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataRozpoczecia
		{
			get
			{
				return this._DataRozpoczecia;
			}
			set
			{
				if ((this._DataRozpoczecia != value))
				{
					this.SendPropertyChanging();
					this._DataRozpoczecia = value;
					this.SendPropertyChanged("DataRozpoczecia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataZakonczenia", Storage="_DataZakonczenia", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataZakonczenia
		{
			get
			{
				return this._DataZakonczenia;
			}
			set
			{
				if ((this._DataZakonczenia != value))
				{
					this.SendPropertyChanging();
					this._DataZakonczenia = value;
					this.SendPropertyChanged("DataZakonczenia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyCalodniowe", Storage="_CzyCalodniowe", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyCalodniowe
		{
			get
			{
				return this._CzyCalodniowe;
			}
			set
			{
				if ((this._CzyCalodniowe != value))
				{
					this.SendPropertyChanging();
					this._CzyCalodniowe = value;
					this.SendPropertyChanged("CzyCalodniowe");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) in the database; the setter stores the string without a length check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Temat", Storage="_Temat", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Temat
		{
			get
			{
				return this._Temat;
			}
			set
			{
				if ((this._Temat != value))
				{
					this.SendPropertyChanging();
					this._Temat = value;
					this.SendPropertyChanged("Temat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Kolor", Storage="_Kolor", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Kolor
		{
			get
			{
				return this._Kolor;
			}
			set
			{
				if ((this._Kolor != value))
				{
					this.SendPropertyChanging();
					this._Kolor = value;
					this.SendPropertyChanged("Kolor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Lokalizacja", Storage="_Lokalizacja", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Lokalizacja
		{
			get
			{
				return this._Lokalizacja;
			}
			set
			{
				if ((this._Lokalizacja != value))
				{
					this.SendPropertyChanging();
					this._Lokalizacja = value;
					this.SendPropertyChanged("Lokalizacja");
				}
			}
		}
		
		/// <summary>
		/// NvarChar(MAX) text kept and compared as a plain string; this class does not parse it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PowtarzanieInfo", Storage="_PowtarzanieInfo", DbType="NvarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string PowtarzanieInfo
		{
			get
			{
				return this._PowtarzanieInfo;
			}
			set
			{
				if ((this._PowtarzanieInfo != value))
				{
					this.SendPropertyChanging();
					this._PowtarzanieInfo = value;
					this.SendPropertyChanged("PowtarzanieInfo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PrzypomnienieInfo", Storage="_PrzypomnienieInfo", DbType="NvarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string PrzypomnienieInfo
		{
			get
			{
				return this._PrzypomnienieInfo;
			}
			set
			{
				if ((this._PrzypomnienieInfo != value))
				{
					this.SendPropertyChanging();
					this._PrzypomnienieInfo = value;
					this.SendPropertyChanged("PrzypomnienieInfo");
				}
			}
		}
		
		/// <summary>
		/// NvarChar(256) column; the setter applies no length check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="OutlookId", Storage="_OutlookId", DbType="NvarChar(256)", UpdateCheck=UpdateCheck.Never)]
		public string OutlookId
		{
			get
			{
				return this._OutlookId;
			}
			set
			{
				if ((this._OutlookId != value))
				{
					this.SendPropertyChanging();
					this._OutlookId = value;
					this.SendPropertyChanged("OutlookId");
				}
			}
		}
		
		/// <summary>
		/// Not nullable, so a new instance holds DateTime.MinValue (year 1) until it is set. That
		/// is earlier than the SQL Server datetime type can store (its range starts in 1753), so
		/// the property needs a real value before an insert reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataUtworzenia", Storage="_DataUtworzenia", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime DataUtworzenia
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataModyfikacji", Storage="_DataModyfikacji", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime DataModyfikacji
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyUsuniete", Storage="_CzyUsuniete", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyUsuniete
		{
			get
			{
				return this._CzyUsuniete;
			}
			set
			{
				if ((this._CzyUsuniete != value))
				{
					this.SendPropertyChanging();
					this._CzyUsuniete = value;
					this.SendPropertyChanged("CzyUsuniete");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmWydarzenie_crmObiektPowiazany", Storage="_crmObiektPowiazanys", ThisKey="IdWydarzenia", OtherKey="IdWydarzenia")]
		public EntitySet<crmObiektPowiazany> crmObiektPowiazanys
		{
			get
			{
				return this._crmObiektPowiazanys;
			}
			set
			{
				// Assign refills the existing set rather than replacing it, keeping the
				// constructor's callbacks attached.
				this._crmObiektPowiazanys.Assign(value);
			}
		}

		private void attach_crmObiektPowiazanys(crmObiektPowiazany entity)
		{
			// Notifies change tracking on this event before the child's reference is repointed.
			this.SendPropertyChanging();
			entity.crmWydarzenie = this;
		}
		
		private void detach_crmObiektPowiazanys(crmObiektPowiazany entity)
		{
			this.SendPropertyChanging();
			entity.crmWydarzenie = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmWydarzenie_crmPrzypomnienie", Storage="_crmPrzypomnienies", ThisKey="IdWydarzenia", OtherKey="IdWydarzenia")]
		public EntitySet<crmPrzypomnienie> crmPrzypomnienies
		{
			get
			{
				return this._crmPrzypomnienies;
			}
			set
			{
				this._crmPrzypomnienies.Assign(value);
			}
		}

		private void attach_crmPrzypomnienies(crmPrzypomnienie entity)
		{
			this.SendPropertyChanging();
			entity.crmWydarzenie = this;
		}
		
		private void detach_crmPrzypomnienies(crmPrzypomnienie entity)
		{
			this.SendPropertyChanging();
			entity.crmWydarzenie = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmWydarzenie_crmUczestnikWydarzenia", Storage="_crmUczestnikWydarzenias", ThisKey="IdWydarzenia", OtherKey="IdWydarzenia")]
		public EntitySet<crmUczestnikWydarzenia> crmUczestnikWydarzenias
		{
			get
			{
				return this._crmUczestnikWydarzenias;
			}
			set
			{
				this._crmUczestnikWydarzenias.Assign(value);
			}
		}

		private void attach_crmUczestnikWydarzenias(crmUczestnikWydarzenia entity)
		{
			this.SendPropertyChanging();
			entity.crmWydarzenie = this;
		}
		
		private void detach_crmUczestnikWydarzenias(crmUczestnikWydarzenia entity)
		{
			this.SendPropertyChanging();
			entity.crmWydarzenie = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmKalendarz_crmWydarzenie", Storage="_crmKalendarz", ThisKey="IdKalendarza", OtherKey="IdKalendarza", IsForeignKey=true)]
		public crmKalendarz crmKalendarz
		{
			get
			{
				return this._crmKalendarz.Entity;
			}
			set
			{
				// The body runs when the calendar differs or the reference was never loaded or
				// assigned, so even a first assignment of null marks it as assigned.
				crmKalendarz previousValue = this._crmKalendarz.Entity;
				if (((previousValue != value) 
							|| (this._crmKalendarz.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove matters. Remove runs
						// crmKalendarz.detach_crmWydarzenies, which sets this property to null
						// again; that nested call finds previousValue null and the reference
						// already assigned, so it does nothing instead of recursing.
						this._crmKalendarz.Entity = null;
						previousValue.crmWydarzenies.Remove(this);
					}
					// Stored before Add for the same reason. Add runs attach_crmWydarzenies, which
					// sets this property to value; the nested call then sees the same, already
					// assigned value and returns.
					this._crmKalendarz.Entity = value;
					if ((value != null))
					{
						value.crmWydarzenies.Add(this);
						// The field is written directly because the IdKalendarza setter would
						// throw now that the reference is assigned. For example, a calendar with
						// IdKalendarza 3 gives this event key 3, and an uninserted calendar gives
						// 0.
						this._IdKalendarza = value.IdKalendarza;
					}
					else
					{
						// With no calendar, the NOT NULL key falls back to 0, not null.
						this._IdKalendarza = default(int);
					}
					// Only crmKalendarz is announced; no PropertyChanged is raised for
					// IdKalendarza, although its value may have just changed.
					this.SendPropertyChanged("crmKalendarz");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Raised only when a handler is attached, always with the shared empty-name args.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Each call allocates args carrying the actual property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
