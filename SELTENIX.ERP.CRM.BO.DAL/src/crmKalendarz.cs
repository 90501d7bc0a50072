/*
 * Maps one row of the [dbo].[crmKalendarz] table for LINQ to SQL and exposes it through the
 * IcrmKalendarzDal interface. Each scalar property wraps a private field. Its setter raises
 * PropertyChanging before a real change and PropertyChanged after it, and this is how change
 * tracking learns of edits. Two EntitySet collections hold the child rows that point back through
 * IdKalendarza, and their attach/detach callbacks set each child's crmKalendarz reference so both
 * sides stay linked. The crmKontoGoogle reference and the IdKontaGoogle column describe one
 * foreign key; once the reference is loaded or assigned, the key can change only through that
 * reference.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[crmKalendarz]")]
	public class crmKalendarz : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.CRM.Interfaces.IcrmKalendarzDal
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging, so
		/// handlers learn that something is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdKalendarza;
		
		private string _Nazwa;
		
		private System.Nullable<int> _Kolor;
		
		private System.Nullable<int> _IdUzytkownika;
		
		private bool _SynchroGoogle;
		
		private System.Nullable<int> _IdKontaGoogle;
		
		private string _GoogleUri;
		
		private bool _SynchroOutlook;
		
		private string _KalendarzOutlook;
		
		private string _NazwaKomputera;
		
		private string _TypSynchroOutlook;
		
		private EntitySet<crmKalendarzUzytkownika> _crmKalendarzUzytkownikas;
		
		private EntitySet<crmWydarzenie> _crmWydarzenies;
		
		/// <summary>
		/// Starts as default, holding no entity, with HasLoadedOrAssignedValue false until it is
		/// loaded or assigned; both the IdKontaGoogle setter and the crmKontoGoogle setter read
		/// that flag.
		/// </summary>
		private EntityRef<crmKontoGoogle> _crmKontoGoogle;

		public crmKalendarz()
		{
			// Each set gets callbacks that run as a child is added or removed, so adding a row to
			// a collection also points that row's crmKalendarz at this calendar.
			this._crmKalendarzUzytkownikas = new EntitySet<crmKalendarzUzytkownika>(new Action<crmKalendarzUzytkownika>(this.attach_crmKalendarzUzytkownikas), new Action<crmKalendarzUzytkownika>(this.detach_crmKalendarzUzytkownikas));
			this._crmWydarzenies = new EntitySet<crmWydarzenie>(new Action<crmWydarzenie>(this.attach_crmWydarzenies), new Action<crmWydarzenie>(this.detach_crmWydarzenies));
			this._crmKontoGoogle = default(EntityRef<crmKontoGoogle>);			
		}
		
		/// <summary>
		/// The database assigns the identity on insert and AutoSync.OnInsert copies it back here;
		/// until then a new instance holds 0. UpdateCheck.Never keeps this and every other column
		/// in the class out of the optimistic concurrency comparison on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKalendarza", Storage="_IdKalendarza", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdKalendarza
		{
			get
			{
				return this._IdKalendarza;
			}
			set
			{
				// The value is compared first, so assigning the current value raises no events and
				// nothing is tracked as changed; every scalar setter below follows the same
				// pattern.
				if ((this._IdKalendarza != value))
				{
					this.SendPropertyChanging();
					this._IdKalendarza = value;
					this.SendPropertyChanged("IdKalendarza");
				}
			}
		}

		/// <summary>
		/// No length check against VarChar(50) is made here; the string is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._IdUzytkownika = value;
					this.SendPropertyChanged("IdUzytkownika");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SynchroGoogle", Storage="_SynchroGoogle", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool SynchroGoogle
		{
			get
			{
				return this._SynchroGoogle;
			}
			set
			{
				if ((this._SynchroGoogle != value))
				{
					this.SendPropertyChanging();
					this._SynchroGoogle = value;
					this.SendPropertyChanged("SynchroGoogle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKontaGoogle", Storage="_IdKontaGoogle", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdKontaGoogle
		{
			get
			{
				return this._IdKontaGoogle;
			}
			set
			{
				if ((this._IdKontaGoogle != value))
				{
					// Once the crmKontoGoogle reference is loaded or assigned, a direct key change
					// would leave key and reference out of step, so it throws instead. Assigning
					// the key it already holds never reaches this check.
					if (this._crmKontoGoogle.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKontaGoogle = value;
					this.SendPropertyChanged("IdKontaGoogle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="GoogleUri", Storage="_GoogleUri", DbType="VarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string GoogleUri
		{
			get
			{
				return this._GoogleUri;
			}
			set
			{
				if ((this._GoogleUri != value))
				{
					this.SendPropertyChanging();
					this._GoogleUri = value;
					this.SendPropertyChanged("GoogleUri");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SynchroOutlook", Storage="_SynchroOutlook", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool SynchroOutlook
		{
			get
			{
				return this._SynchroOutlook;
			}
			set
			{
				if ((this._SynchroOutlook != value))
				{
					this.SendPropertyChanging();
					this._SynchroOutlook = value;
					this.SendPropertyChanged("SynchroOutlook");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KalendarzOutlook", Storage="_KalendarzOutlook", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string KalendarzOutlook
		{
			get
			{
				return this._KalendarzOutlook;
			}
			set
			{
				if ((this._KalendarzOutlook != value))
				{
					this.SendPropertyChanging();
					this._KalendarzOutlook = value;
					this.SendPropertyChanged("KalendarzOutlook");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaKomputera", Storage="_NazwaKomputera", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaKomputera
		{
			get
			{
				return this._NazwaKomputera;
			}
			set
			{
				if ((this._NazwaKomputera != value))
				{
					this.SendPropertyChanging();
					this._NazwaKomputera = value;
					this.SendPropertyChanged("NazwaKomputera");
				}
			}
		}
		
		/// <summary>
		/// Char(1) column, but the setter stores whatever string it is given, of any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TypSynchroOutlook", Storage="_TypSynchroOutlook", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public string TypSynchroOutlook
		{
			get
			{
				return this._TypSynchroOutlook;
			}
			set
			{
				if ((this._TypSynchroOutlook != value))
				{
					this.SendPropertyChanging();
					this._TypSynchroOutlook = value;
					this.SendPropertyChanged("TypSynchroOutlook");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmKalendarz_crmKalendarzUzytkownika", Storage="_crmKalendarzUzytkownikas", ThisKey="IdKalendarza", OtherKey="IdKalendarza")]
		public EntitySet<crmKalendarzUzytkownika> crmKalendarzUzytkownikas
		{
			get
			{
				return this._crmKalendarzUzytkownikas;
			}
			set
			{
				// The field keeps its own instance and Assign loads the given items into it, so
				// the callbacks wired in the constructor remain in force.
				this._crmKalendarzUzytkownikas.Assign(value);
			}
		}

		private void attach_crmKalendarzUzytkownikas(crmKalendarzUzytkownika entity)
		{
			// Notifies change tracking on this parent before the child's reference is repointed.
			this.SendPropertyChanging();
			entity.crmKalendarz = this;
		}
		
		private void detach_crmKalendarzUzytkownikas(crmKalendarzUzytkownika entity)
		{
			this.SendPropertyChanging();
			entity.crmKalendarz = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmKalendarz_crmWydarzenie", Storage="_crmWydarzenies", ThisKey="IdKalendarza", OtherKey="IdKalendarza")]
		public EntitySet<crmWydarzenie> crmWydarzenies
		{
			get
			{
				return this._crmWydarzenies;
			}
			set
			{
				this._crmWydarzenies.Assign(value);
			}
		}

		private void attach_crmWydarzenies(crmWydarzenie entity)
		{
			this.SendPropertyChanging();
			// Runs crmWydarzenie's crmKalendarz setter, which stores this calendar and copies its
			// IdKalendarza into the event's key; for a calendar not yet inserted, the copied key
			// is 0.
			entity.crmKalendarz = this;
		}
		
		private void detach_crmWydarzenies(crmWydarzenie entity)
		{
			this.SendPropertyChanging();
			// Going through the event's setter also resets that event's IdKalendarza to 0.
			entity.crmKalendarz = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmKontoGoogle_crmKalendarz", Storage="_crmKontoGoogle", ThisKey="IdKontaGoogle", OtherKey="IdKonta", IsForeignKey=true)]
		public crmKontoGoogle crmKontoGoogle
		{
			get
			{
				return this._crmKontoGoogle.Entity;
			}
			set
			{
				// The body runs when the account differs or when nothing has been loaded or
				// assigned yet, so even a first assignment of null marks the reference as
				// assigned.
				crmKontoGoogle previousValue = this._crmKontoGoogle.Entity;
				if (((previousValue != value) 
							|| (this._crmKontoGoogle.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this calendar is removed from the old
						// account's set, so any callback from that removal that sets this property
						// to null finds no change and returns.
						this._crmKontoGoogle.Entity = null;
						previousValue.crmKalendarzs.Remove(this);
					}
					this._crmKontoGoogle.Entity = value;
					if ((value != null))
					{
						value.crmKalendarzs.Add(this);
						// The key field is written directly rather than through IdKontaGoogle,
						// whose setter would throw now that the reference holds a value. For
						// example, an account with IdKonta 7 leaves IdKontaGoogle at 7, and null
						// leaves it null. No PropertyChanged is raised for IdKontaGoogle itself.
						this._IdKontaGoogle = value.IdKonta;
					}
					else
					{
						this._IdKontaGoogle = default(Nullable<int>);
					}
					this.SendPropertyChanged("crmKontoGoogle");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Checked for null because the event has no handler until a listener subscribes.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object carries the property name, unlike the shared one used for
				// PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
