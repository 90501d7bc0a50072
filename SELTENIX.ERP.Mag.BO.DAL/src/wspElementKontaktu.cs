/*
 * Maps one row of the dbo.wspElementKontaktu table to a LINQ to SQL entity that also implements
 * IwspElementKontaktuDal. Scalar columns live in private fields behind properties. Each setter
 * skips unchanged values, then runs the partial Changing hook, raises PropertyChanging, stores the
 * value, raises PropertyChanged and runs the Changed hook. Five EntityRef fields hold parent rows.
 * Their setters keep both sides of the link in step and copy the parent's key into the foreign-key
 * field. Once a parent is loaded or assigned, the matching key setter throws, so from then on the
 * key changes only through the reference.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

using Csla;
using Csla.Data;

using System.Data.Linq.Mapping;
using System.Data.Linq;

using System.ComponentModel;



namespace SELTENIX.ERP.Mag.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[wspElementKontaktu]")]
	public partial class wspElementKontaktu : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IwspElementKontaktuDal
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// no object is allocated per change. Listeners learn which property changed from the
		/// PropertyChanged event that follows.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key; the database fills it on insert, so a new unsaved row holds 0 here.
		/// </summary>
		private long _IdElementu;
		
		private int _IdTypu;
		
		private int _IdPodtypu;
		
		/// <summary>
		/// Three associations (konKontakt, praPracownik, wspPodmiot) write this one field, and each
		/// overwrites it. After several parents are assigned, the key of the last one assigned
		/// stays here.
		/// </summary>
		private System.Nullable<long> _IdPodmiotu;
		
		private string _Wartosc;
		
		/// <summary>
		/// Parent references start unloaded; their HasLoadedOrAssignedValue flags decide whether
		/// the key setters may still be used.
		/// </summary>
		private EntityRef<konKontakt> _konKontakt;
		
		private EntityRef<praPracownik> _praPracownik;
		
		private EntityRef<wspPodmiot> _wspPodmiot;
		
		private EntityRef<wspPodtypElementuKontaktu> _wspPodtypElementuKontaktu;
		
		private EntityRef<wspTypElementuKontaktu> _wspTypElementuKontaktu;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// These hooks have no body in this part, so calling them does nothing unless another part
		/// of the partial class supplies one.
		/// </summary>
		partial void OnIdElementuChanging(long value);
		partial void OnIdElementuChanged();
		partial void OnIdTypuChanging(int value);
		partial void OnIdTypuChanged();
		partial void OnIdPodtypuChanging(int value);
		partial void OnIdPodtypuChanged();
		partial void OnIdPodmiotuChanging(System.Nullable<long> value);
		partial void OnIdPodmiotuChanged();
		partial void OnWartoscChanging(string value);
		partial void OnWartoscChanged();
    	#endregion
    	/// <summary>
    	/// default(EntityRef&lt;T&gt;) leaves each reference neither loaded nor assigned, so
    	/// IdTypu, IdPodtypu and IdPodmiotu can be set directly until a parent is attached.
    	/// </summary>
    	public wspElementKontaktu()
		{
			this._konKontakt = default(EntityRef<konKontakt>);
			this._praPracownik = default(EntityRef<praPracownik>);
			this._wspPodmiot = default(EntityRef<wspPodmiot>);
			this._wspPodtypElementuKontaktu = default(EntityRef<wspPodtypElementuKontaktu>);
			this._wspTypElementuKontaktu = default(EntityRef<wspTypElementuKontaktu>);
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert lets the DataContext read the new identity back
		/// after insert and write it through this property. UpdateCheck.Never keeps this column out
		/// of concurrency checks, as for every column here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdElementu", Storage="_IdElementu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdElementu
		{
			get
			{
				return this._IdElementu;
			}
			set
			{
				// Assigning the value already held raises no events and calls no hooks.
				if ((this._IdElementu != value))
				{
					this.OnIdElementuChanging(value);
					this.SendPropertyChanging();
					this._IdElementu = value;
					this.SendPropertyChanged("IdElementu");
					this.OnIdElementuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypu", Storage="_IdTypu", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int IdTypu
		{
			get
			{
				return this._IdTypu;
			}
			set
			{
				if ((this._IdTypu != value))
				{
					// After wspTypElementuKontaktu is loaded or assigned, changing IdTypu directly
					// would split the key from the reference, so it throws; set the reference
					// instead, which copies its IdTypu.
					if (this._wspTypElementuKontaktu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdTypuChanging(value);
					this.SendPropertyChanging();
					this._IdTypu = value;
					this.SendPropertyChanged("IdTypu");
					this.OnIdTypuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPodtypu", Storage="_IdPodtypu", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int IdPodtypu
		{
			get
			{
				return this._IdPodtypu;
			}
			set
			{
				if ((this._IdPodtypu != value))
				{
					// Same rule as IdTypu, tied to wspPodtypElementuKontaktu.
					if (this._wspPodtypElementuKontaktu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdPodtypuChanging(value);
					this.SendPropertyChanging();
					this._IdPodtypu = value;
					this.SendPropertyChanged("IdPodtypu");
					this.OnIdPodtypuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPodmiotu", Storage="_IdPodmiotu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdPodmiotu
		{
			get
			{
				return this._IdPodmiotu;
			}
			set
			{
				if ((this._IdPodmiotu != value))
				{
					// This throws once konKontakt, praPracownik or wspPodmiot is loaded or
					// assigned. The key then has to change through that reference.
					if (((this._konKontakt.HasLoadedOrAssignedValue || this._praPracownik.HasLoadedOrAssignedValue) || this._wspPodmiot.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdPodmiotuChanging(value);
					this.SendPropertyChanging();
					this._IdPodmiotu = value;
					this.SendPropertyChanged("IdPodmiotu");
					this.OnIdPodmiotuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wartosc", Storage="_Wartosc", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Wartosc
		{
			get
			{
				return this._Wartosc;
			}
			set
			{
				if ((this._Wartosc != value))
				{
					this.OnWartoscChanging(value);
					this.SendPropertyChanging();
					this._Wartosc = value;
					this.SendPropertyChanged("Wartosc");
					this.OnWartoscChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontakt_wspElementKontaktu", Storage="_konKontakt", ThisKey="IdPodmiotu", OtherKey="IdKontaktu", IsForeignKey=true)]
		public konKontakt konKontakt
		{
			get
			{
				return this._konKontakt.Entity;
			}
			set
			{
				konKontakt previousValue = this._konKontakt.Entity;
				// The body runs when the parent differs or when the reference was never loaded or
				// assigned. So assigning null to a fresh row still marks the reference as assigned
				// and clears IdPodmiotu.
				if (((previousValue != value) 
							|| (this._konKontakt.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove. If removal from the old parent's
						// collection leads back into this setter with null, previousValue is then
						// already null and the guard stops a second pass.
						this._konKontakt.Entity = null;
						previousValue.wspElementKontaktus.Remove(this);
					}
					this._konKontakt.Entity = value;
					if ((value != null))
					{
						value.wspElementKontaktus.Add(this);
						// The key is written to the field, not through IdPodmiotu's setter, so
						// that setter's throw, events and hooks are bypassed. Example: a
						// konKontakt with IdKontaktu 42 leaves IdPodmiotu at 42, and only
						// "konKontakt" is announced.
						this._IdPodmiotu = value.IdKontaktu;
					}
					else
					{
						// Detaching the parent sets the nullable key to null.
						this._IdPodmiotu = default(Nullable<long>);
					}
					this.SendPropertyChanged("konKontakt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="praPracownik_wspElementKontaktu", Storage="_praPracownik", ThisKey="IdPodmiotu", OtherKey="IdPracownika", IsForeignKey=true)]
		public praPracownik praPracownik
		{
			get
			{
				return this._praPracownik.Entity;
			}
			set
			{
				praPracownik previousValue = this._praPracownik.Entity;
				if (((previousValue != value) 
							|| (this._praPracownik.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._praPracownik.Entity = null;
						previousValue.wspElementKontaktus.Remove(this);
					}
					this._praPracownik.Entity = value;
					if ((value != null))
					{
						value.wspElementKontaktus.Add(this);
						// The key comes from IdPracownika and replaces whatever konKontakt or
						// wspPodmiot wrote before.
						this._IdPodmiotu = value.IdPracownika;
					}
					else
					{
						this._IdPodmiotu = default(Nullable<long>);
					}
					this.SendPropertyChanged("praPracownik");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspPodmiot_wspElementKontaktu", Storage="_wspPodmiot", ThisKey="IdPodmiotu", OtherKey="IdPodmiotu", IsForeignKey=true)]
		public wspPodmiot wspPodmiot
		{
			get
			{
				return this._wspPodmiot.Entity;
			}
			set
			{
				wspPodmiot previousValue = this._wspPodmiot.Entity;
				if (((previousValue != value) 
							|| (this._wspPodmiot.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._wspPodmiot.Entity = null;
						previousValue.wspElementKontaktus.Remove(this);
					}
					this._wspPodmiot.Entity = value;
					if ((value != null))
					{
						value.wspElementKontaktus.Add(this);
						// Here the parent's own IdPodmiotu is copied, since both sides use the
						// same column name.
						this._IdPodmiotu = value.IdPodmiotu;
					}
					else
					{
						this._IdPodmiotu = default(Nullable<long>);
					}
					this.SendPropertyChanged("wspPodmiot");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspPodtypElementuKontaktu_wspElementKontaktu", Storage="_wspPodtypElementuKontaktu", ThisKey="IdPodtypu", OtherKey="IdPodtypu", IsForeignKey=true)]
		public wspPodtypElementuKontaktu wspPodtypElementuKontaktu
		{
			get
			{
				return this._wspPodtypElementuKontaktu.Entity;
			}
			set
			{
				wspPodtypElementuKontaktu previousValue = this._wspPodtypElementuKontaktu.Entity;
				if (((previousValue != value) 
							|| (this._wspPodtypElementuKontaktu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._wspPodtypElementuKontaktu.Entity = null;
						previousValue.wspElementKontaktus.Remove(this);
					}
					this._wspPodtypElementuKontaktu.Entity = value;
					if ((value != null))
					{
						value.wspElementKontaktus.Add(this);
						this._IdPodtypu = value.IdPodtypu;
					}
					else
					{
						// IdPodtypu is int NOT NULL and cannot hold null, so detaching falls back
						// to 0.
						this._IdPodtypu = default(int);
					}
					this.SendPropertyChanged("wspPodtypElementuKontaktu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspTypElementuKontaktu_wspElementKontaktu", Storage="_wspTypElementuKontaktu", ThisKey="IdTypu", OtherKey="IdTypu", IsForeignKey=true)]
		public wspTypElementuKontaktu wspTypElementuKontaktu
		{
			get
			{
				return this._wspTypElementuKontaktu.Entity;
			}
			set
			{
				wspTypElementuKontaktu previousValue = this._wspTypElementuKontaktu.Entity;
				if (((previousValue != value) 
							|| (this._wspTypElementuKontaktu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._wspTypElementuKontaktu.Entity = null;
						previousValue.wspElementKontaktus.Remove(this);
					}
					this._wspTypElementuKontaktu.Entity = value;
					if ((value != null))
					{
						value.wspElementKontaktus.Add(this);
						this._IdTypu = value.IdTypu;
					}
					else
					{
						// As with IdPodtypu, detaching leaves IdTypu at 0 rather than null.
						this._IdTypu = default(int);
					}
					this.SendPropertyChanged("wspTypElementuKontaktu");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Called before every stored change, by scalar and association setters alike. Every call
		/// passes the shared empty-name args.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		/// <summary>
		/// A new args object carries the name per call. Association setters pass the reference's
		/// name, not the key's, so a listener sees no IdPodmiotu, IdTypu or IdPodtypu change when a
		/// parent is attached.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
