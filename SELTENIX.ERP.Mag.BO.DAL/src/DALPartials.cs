/*
 * These are LINQ to SQL entity classes for three dbo tables, each raising PropertyChanging before
 * a field is written and PropertyChanged after it, so an attached DataContext can track edits. Key
 * properties that point at another table refuse direct changes once the related object is loaded
 * or assigned. Key changes made through the object property update both ends: the child is removed
 * from the old parent's collection, added to the new one, and the key field is copied. On the
 * parent side, EntitySet collections use attach and detach callbacks that set or clear each
 * child's back reference.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;

    /// <summary>
    /// Each instance is one row of [dbo].[sloOpisDokumentu] and refers to a single wspTypDokumentu
    /// through IdTypuDokumentu.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[sloOpisDokumentu]")]
    public class sloOpisDokumentu : INotifyPropertyChanging, INotifyPropertyChanged, Interfaces.IsloOpisDokumentuDal
    {
		/// <summary>
		/// One shared instance with an empty property name is used for every PropertyChanging
		/// event, so handlers cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _IdOpisu;

		private int _IdTypuDokumentu;

		private string _Tresc;

		private bool _Domyslny;

		private string _Nazwa;

		private System.Nullable<int> _Typ;

		/// <summary>
		/// A default EntityRef starts out neither loaded nor assigned, which is what both the
		/// IdTypuDokumentu setter and the wspTypDokumentu setter test.
		/// </summary>
		private EntityRef<wspTypDokumentu> _wspTypDokumentu;

		public sloOpisDokumentu()
		{
			this._wspTypDokumentu = default(EntityRef<wspTypDokumentu>);
		}

		/// <summary>
		/// The database generates this identity, and AutoSync.OnInsert reads it back after an
		/// insert, so new rows need no value here. Every column in these classes uses
		/// UpdateCheck.Never, so an update does not compare original column values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdOpisu", Storage="_IdOpisu", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdOpisu
		{
			get
			{
				return this._IdOpisu;
			}
			set
			{
				// Events fire only when the value really differs, so setting the same value again
				// leaves the change tracker untouched.
				if ((this._IdOpisu != value))
				{
					this.SendPropertyChanging();
					this._IdOpisu = value;
					this.SendPropertyChanged("IdOpisu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuDokumentu", Storage="_IdTypuDokumentu", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int IdTypuDokumentu
		{
			get
			{
				return this._IdTypuDokumentu;
			}
			set
			{
				if ((this._IdTypuDokumentu != value))
				{
					// Once the related wspTypDokumentu is loaded or assigned, the key can only
					// change through that property, so the number and the object cannot disagree.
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
		
		/// <summary>
		/// The setter does not check length, so only the database enforces the NvarChar(2000)
		/// limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Tresc", Storage="_Tresc", DbType="NvarChar(2000)", UpdateCheck=UpdateCheck.Never)]
		public string Tresc
		{
			get
			{
				return this._Tresc;
			}
			set
			{
				if ((this._Tresc != value))
				{
					this.SendPropertyChanging();
					this._Tresc = value;
					this.SendPropertyChanged("Tresc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Domyslny", Storage="_Domyslny", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Domyslny
		{
			get
			{
				return this._Domyslny;
			}
			set
			{
				if ((this._Domyslny != value))
				{
					this.SendPropertyChanging();
					this._Domyslny = value;
					this.SendPropertyChanged("Domyslny");
				}
			}
		}
		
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

		/// <summary>
		/// The lifted != on Nullable&lt;int&gt; treats null and 0 as different, so changing null to
		/// 0 raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Typ", Storage="_Typ", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Typ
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
		/// IsForeignKey marks this side as the one that holds the key column for the association.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspTypDokumentu_sloOpisDokumentu", Storage="_wspTypDokumentu", ThisKey="IdTypuDokumentu", OtherKey="IdTypuDokumentu", IsForeignKey=true)]
		public wspTypDokumentu wspTypDokumentu
		{
			get
			{
				return this._wspTypDokumentu.Entity;
			}
			set
			{
				wspTypDokumentu previousValue = this._wspTypDokumentu.Entity;
				// The block also runs when the reference was never loaded, even if the value is
				// unchanged. For example, assigning null to a new entity marks the reference as
				// assigned and sets the key to 0.
				if (((previousValue != value) 
							|| (this._wspTypDokumentu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If the old parent's collection
						// calls back into this setter, the guard then sees null equal to null on
						// an assigned reference and returns, which stops the recursion.
						this._wspTypDokumentu.Entity = null;
						previousValue.sloOpisDokumentus.Remove(this);
					}
					this._wspTypDokumentu.Entity = value;
					if ((value != null))
					{
						value.sloOpisDokumentus.Add(this);
						// The field is written directly, so the throwing key setter and its own
						// events are skipped. The single wspTypDokumentu notification covers the
						// key change.
						this._IdTypuDokumentu = value.IdTypuDokumentu;
					}
					else
					{
						// With no type assigned, the non-nullable key falls back to 0.
						this._IdTypuDokumentu = default(int);
					}
					this.SendPropertyChanged("wspTypDokumentu");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check avoids a NullReferenceException when nothing is subscribed. The method is
		/// virtual, so a subclass can change how notifications are raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call builds new args that carry the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}       
    
    }

    /// <summary>
    /// Each instance is one row of [dbo].[sloPanstwo]. It is the parent of konKontrahent rows
    /// through IdPanstwa and may refer to one finWaluta through the nullable IdWaluty.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[sloPanstwo]")]
    public class sloPanstwo : INotifyPropertyChanging, INotifyPropertyChanged, Interfaces.IsloPanstwoDal
    {

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _IdPanstwa;

		private string _Kod;

		private string _Nazwa;

		private System.Nullable<int> _IdWaluty;

		private bool _CzyUE;

		private EntitySet<konKontrahent> _konKontrahents;

		private EntityRef<finWaluta> _finWaluta;

		public sloPanstwo()
		{
			// Adding to or removing from the set calls attach_konKontrahents or
			// detach_konKontrahents, which keep each contractor's back reference in step. The
			// currency reference starts unloaded.
			this._konKontrahents = new EntitySet<konKontrahent>(new Action<konKontrahent>(this.attach_konKontrahents), new Action<konKontrahent>(this.detach_konKontrahents));
			this._finWaluta = default(EntityRef<finWaluta>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPanstwa", Storage="_IdPanstwa", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdPanstwa
		{
			get
			{
				return this._IdPanstwa;
			}
			set
			{
				if ((this._IdPanstwa != value))
				{
					this.SendPropertyChanging();
					this._IdPanstwa = value;
					this.SendPropertyChanged("IdPanstwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Kod", Storage="_Kod", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string Kod
		{
			get
			{
				return this._Kod;
			}
			set
			{
				if ((this._Kod != value))
				{
					this.SendPropertyChanging();
					this._Kod = value;
					this.SendPropertyChanged("Kod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWaluty", Storage="_IdWaluty", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdWaluty
		{
			get
			{
				return this._IdWaluty;
			}
			set
			{
				// This follows the same rule as IdTypuDokumentu above: once finWaluta is loaded or
				// assigned, change the currency through that property instead.
				if ((this._IdWaluty != value))
				{
					if (this._finWaluta.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdWaluty = value;
					this.SendPropertyChanged("IdWaluty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyUE", Storage="_CzyUE", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyUE
		{
			get
			{
				return this._CzyUE;
			}
			set
			{
				if ((this._CzyUE != value))
				{
					this.SendPropertyChanging();
					this._CzyUE = value;
					this.SendPropertyChanged("CzyUE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloPanstwo_konKontrahent", Storage="_konKontrahents", ThisKey="IdPanstwa", OtherKey="IdPanstwa")]
		public EntitySet<konKontrahent> konKontrahents
		{
			get
			{
				return this._konKontrahents;
			}
			set
			{
				// Assign fills the existing set instead of replacing the object, so the attach and
				// detach callbacks wired in the constructor remain in force.
				this._konKontrahents.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_sloPanstwo", Storage="_finWaluta", ThisKey="IdWaluty", OtherKey="IdWaluty", IsForeignKey=true)]
		public finWaluta finWaluta
		{
			get
			{
				return this._finWaluta.Entity;
			}
			set
			{
				finWaluta previousValue = this._finWaluta.Entity;
				if (((previousValue != value) 
							|| (this._finWaluta.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._finWaluta.Entity = null;
						previousValue.sloPanstwos.Remove(this);
					}
					this._finWaluta.Entity = value;
					if ((value != null))
					{
						value.sloPanstwos.Add(this);
						this._IdWaluty = value.IdWaluty;
					}
					else
					{
						// Because the key is nullable, clearing the currency stores null rather
						// than 0.
						this._IdWaluty = default(Nullable<int>);
					}
					this.SendPropertyChanged("finWaluta");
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}   
        
        /// <summary>
        /// The country raises PropertyChanging for itself first, then points the added contractor
        /// back at this country.
        /// </summary>
        private void attach_konKontrahents(konKontrahent entity)
		{
			this.SendPropertyChanging();
			entity.sloPanstwo = this;
		}
		
		/// <summary>
		/// A contractor removed from the set has its country reference cleared.
		/// </summary>
		private void detach_konKontrahents(konKontrahent entity)
		{
			this.SendPropertyChanging();
			entity.sloPanstwo = null;
		}
	}

    /// <summary>
    /// Each instance is one row of [dbo].[sloPriorytet], and its hanZamowienie rows are linked
    /// through IdPriorytetu.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[sloPriorytet]")]
    public class sloPriorytet : INotifyPropertyChanging, INotifyPropertyChanged, Interfaces.IsloPriorytetDal
    {

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _IdPriorytetu;

		private string _Nazwa;

		private EntitySet<hanZamowienie> _hanZamowienies;

		public sloPriorytet()
		{
			// The callbacks keep each order's sloPriorytet reference in step with membership in
			// this set.
			this._hanZamowienies = new EntitySet<hanZamowienie>(new Action<hanZamowienie>(this.attach_hanZamowienies), new Action<hanZamowienie>(this.detach_hanZamowienies));
		}
		
		/// <summary>
		/// This key is neither an identity nor database-generated, so the code must set
		/// IdPriorytetu before inserting a row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPriorytetu", Storage="_IdPriorytetu", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int IdPriorytetu
		{
			get
			{
				return this._IdPriorytetu;
			}
			set
			{
				if ((this._IdPriorytetu != value))
				{
					this.SendPropertyChanging();
					this._IdPriorytetu = value;
					this.SendPropertyChanged("IdPriorytetu");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloPriorytet_hanZamowienie", Storage="_hanZamowienies", ThisKey="IdPriorytetu", OtherKey="IdPriorytetu")]
		public EntitySet<hanZamowienie> hanZamowienies
		{
			get
			{
				return this._hanZamowienies;
			}
			set
			{
				// As with konKontrahents, Assign keeps the same set instance, so the callbacks
				// still run for each order.
				this._hanZamowienies.Assign(value);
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}   
        
        /// <summary>
        /// An order added to the set is pointed back at this priority.
        /// </summary>
        private void attach_hanZamowienies(hanZamowienie entity)
		{
			this.SendPropertyChanging();
			entity.sloPriorytet = this;
		}
		
		/// <summary>
		/// An order removed from the set has its priority reference cleared.
		/// </summary>
		private void detach_hanZamowienies(hanZamowienie entity)
		{
			this.SendPropertyChanging();
			entity.sloPriorytet = null;
		}
	}
}
