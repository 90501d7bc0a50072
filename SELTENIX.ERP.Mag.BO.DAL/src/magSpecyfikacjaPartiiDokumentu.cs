/*
 * Maps one row of the [dbo].[magSpecyfikacjaPartiiDokumentu] table as a LINQ to SQL entity. Scalar
 * properties carry the columns, and five EntityRef-backed association properties link the row to
 * parent entities through the IdPozycji, IdPartii and IdKodu keys. Every setter raises
 * PropertyChanging before a real change and PropertyChanged after it, which lets a DataContext
 * track edits. The raw key setters refuse a new value once a matching reference is loaded or
 * assigned. The association setters keep both sides in step: they move this row between the
 * parents' magSpecyfikacjaPartiiDokumentus collections and copy the parent's key into the raw
 * field.
 */
#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Every column here uses UpdateCheck.Never, so LINQ to SQL sends no original values to check
	/// for concurrent edits when it updates this row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[magSpecyfikacjaPartiiDokumentu]")]
	public class magSpecyfikacjaPartiiDokumentu : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.ImagSpecyfikacjaPartiiDokumentuDal
	{
		
		private long _IdSpecyfikacji;
		
		private System.Nullable<long> _IdDokumentu;
		
		private System.Nullable<long> _IdPozycji;
		
		private System.Nullable<long> _IdPartii;
		
		private System.Nullable<decimal> _Ilosc;
		
		private System.Nullable<decimal> _IloscZrealizowana;
		
		private System.Nullable<decimal> _IloscZarezerwowana;
		
		private System.Nullable<long> _IdKodu;
		
		/// <summary>
		/// An EntityRef starts with HasLoadedOrAssignedValue false and becomes true once its Entity
		/// is read through a loading context or assigned; the key setters below test this flag.
		/// </summary>
		private EntityRef<hanPozycjaDokumentuHandlowego> _hanPozycjaDokumentuHandlowego;
		
		private EntityRef<hanPozycjaZamowienia> _hanPozycjaZamowienia;
		
		private EntityRef<magPartia> _magPartia;
		
		private EntityRef<magPozycjaDokumentuMagazynowego> _magPozycjaDokumentuMagazynowego;
		
		private EntityRef<towKodKreskowy> _towKodKreskowy;

        /// <summary>
        /// One shared args object with an empty property name is sent on every PropertyChanging
        /// call, so handlers learn which object is about to change but not which property, and no
        /// allocation is made per set.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    public magSpecyfikacjaPartiiDokumentu()
		{
			// These defaults leave every reference unloaded and unassigned, so a new object
			// accepts raw key values until one of its associations is set.
			this._hanPozycjaDokumentuHandlowego = default(EntityRef<hanPozycjaDokumentuHandlowego>);
			this._hanPozycjaZamowienia = default(EntityRef<hanPozycjaZamowienia>);
			this._magPartia = default(EntityRef<magPartia>);
			this._magPozycjaDokumentuMagazynowego = default(EntityRef<magPozycjaDokumentuMagazynowego>);
			this._towKodKreskowy = default(EntityRef<towKodKreskowy>);
		}
		
		/// <summary>
		/// The database generates this value, and AutoSync.OnInsert reads it back after the insert;
		/// a new object holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdSpecyfikacji", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdSpecyfikacji
		{
			get
			{
				return this._IdSpecyfikacji;
			}
			set
			{
				// Assigning the current value is a no-op: no events fire and the context records
				// no change.
				if ((this._IdSpecyfikacji != value))
				{
					this.SendPropertyChanging();
					this._IdSpecyfikacji = value;
					this.SendPropertyChanged("IdSpecyfikacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				if ((this._IdDokumentu != value))
				{
					this.SendPropertyChanging();
					this._IdDokumentu = value;
					this.SendPropertyChanged("IdDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycji", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdPozycji
		{
			get
			{
				return this._IdPozycji;
			}
			set
			{
				if ((this._IdPozycji != value))
				{
					// Three references share IdPozycji, so all of them are checked here before
					// the raw key is assigned.
					if ((this._hanPozycjaDokumentuHandlowego.HasLoadedOrAssignedValue || this._hanPozycjaZamowienia.HasLoadedOrAssignedValue || this._magPozycjaDokumentuMagazynowego.HasLoadedOrAssignedValue))
					{
						// For example, once hanPozycjaZamowienia has been assigned, setting
						// IdPozycji to any other value throws; change the link by assigning
						// another entity or null to the association instead.
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPozycji = value;
					this.SendPropertyChanged("IdPozycji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPartii", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdPartii
		{
			get
			{
				return this._IdPartii;
			}
			set
			{
				if ((this._IdPartii != value))
				{
					// Once magPartia is loaded or assigned, IdPartii can only change through that
					// association.
					if (this._magPartia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPartii = value;
					this.SendPropertyChanged("IdPartii");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,6) keeps six digits after the point and at most twelve before it; null stands
		/// for a NULL column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Ilosc
		{
			get
			{
				return this._Ilosc;
			}
			set
			{
				if ((this._Ilosc != value))
				{
					this.SendPropertyChanging();
					this._Ilosc = value;
					this.SendPropertyChanged("Ilosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZrealizowana", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> IloscZrealizowana
		{
			get
			{
				return this._IloscZrealizowana;
			}
			set
			{
				if ((this._IloscZrealizowana != value))
				{
					this.SendPropertyChanging();
					this._IloscZrealizowana = value;
					this.SendPropertyChanged("IloscZrealizowana");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZarezerwowana", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> IloscZarezerwowana
		{
			get
			{
				return this._IloscZarezerwowana;
			}
			set
			{
				if ((this._IloscZarezerwowana != value))
				{
					this.SendPropertyChanging();
					this._IloscZarezerwowana = value;
					this.SendPropertyChanged("IloscZarezerwowana");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKodu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdKodu
		{
			get
			{
				return this._IdKodu;
			}
			set
			{
				if ((this._IdKodu != value))
				{
					// Once towKodKreskowy is loaded or assigned, IdKodu can only change through
					// that association.
					if (this._towKodKreskowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKodu = value;
					this.SendPropertyChanged("IdKodu");
				}
			}
		}
		
		/// <summary>
		/// IdPozycji backs this association and two others, so assigning any one of them overwrites
		/// the key the other two read.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaDokumentuHandlowego_magSpecyfikacjaPartiiDokumentu", Storage="_hanPozycjaDokumentuHandlowego", ThisKey="IdPozycji", OtherKey="IdPozycji", IsForeignKey=true)]
		public hanPozycjaDokumentuHandlowego hanPozycjaDokumentuHandlowego
		{
			get
			{
				return this._hanPozycjaDokumentuHandlowego.Entity;
			}
			set
			{
				hanPozycjaDokumentuHandlowego previousValue = this._hanPozycjaDokumentuHandlowego.Entity;
				// The second test lets a first assignment of null go through on an unloaded
				// reference, which marks the reference as assigned and clears IdPozycji.
				if (((previousValue != value) 
							|| (this._hanPozycjaDokumentuHandlowego.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove, so this row no longer points at the old
						// parent while it is taken out of that parent's collection.
						this._hanPozycjaDokumentuHandlowego.Entity = null;
						previousValue.magSpecyfikacjaPartiiDokumentus.Remove(this);
					}
					this._hanPozycjaDokumentuHandlowego.Entity = value;
					if ((value != null))
					{
						value.magSpecyfikacjaPartiiDokumentus.Add(this);
						// The field is written directly, bypassing the IdPozycji setter and its
						// check; for example, a parent with IdPozycji 42 leaves this row at 42.
						this._IdPozycji = value.IdPozycji;
					}
					else
					{
						// With no parent, the key becomes a null long and the column is written as
						// NULL.
						this._IdPozycji = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanPozycjaDokumentuHandlowego");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaZamowienia_magSpecyfikacjaPartiiDokumentu", Storage="_hanPozycjaZamowienia", ThisKey="IdPozycji", OtherKey="IdPozycji", IsForeignKey=true)]
		public hanPozycjaZamowienia hanPozycjaZamowienia
		{
			get
			{
				return this._hanPozycjaZamowienia.Entity;
			}
			set
			{
				hanPozycjaZamowienia previousValue = this._hanPozycjaZamowienia.Entity;
				// This follows the same steps as hanPozycjaDokumentuHandlowego, and its assignment
				// overwrites the shared IdPozycji.
				if (((previousValue != value) 
							|| (this._hanPozycjaZamowienia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanPozycjaZamowienia.Entity = null;
						previousValue.magSpecyfikacjaPartiiDokumentus.Remove(this);
					}
					this._hanPozycjaZamowienia.Entity = value;
					if ((value != null))
					{
						value.magSpecyfikacjaPartiiDokumentus.Add(this);
						this._IdPozycji = value.IdPozycji;
					}
					else
					{
						this._IdPozycji = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanPozycjaZamowienia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPartia_magSpecyfikacjaPartiiDokumentu", Storage="_magPartia", ThisKey="IdPartii", OtherKey="IdPartii", IsForeignKey=true)]
		public magPartia magPartia
		{
			get
			{
				return this._magPartia.Entity;
			}
			set
			{
				magPartia previousValue = this._magPartia.Entity;
				// This follows the same pattern, but it keeps IdPartii in step with the assigned
				// magPartia.
				if (((previousValue != value) 
							|| (this._magPartia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magPartia.Entity = null;
						previousValue.magSpecyfikacjaPartiiDokumentus.Remove(this);
					}
					this._magPartia.Entity = value;
					if ((value != null))
					{
						value.magSpecyfikacjaPartiiDokumentus.Add(this);
						this._IdPartii = value.IdPartii;
					}
					else
					{
						this._IdPartii = default(Nullable<long>);
					}
					this.SendPropertyChanged("magPartia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPozycjaDokumentuMagazynowego_magSpecyfikacjaPartiiDokumentu", Storage="_magPozycjaDokumentuMagazynowego", ThisKey="IdPozycji", OtherKey="IdPozycji", IsForeignKey=true)]
		public magPozycjaDokumentuMagazynowego magPozycjaDokumentuMagazynowego
		{
			get
			{
				return this._magPozycjaDokumentuMagazynowego.Entity;
			}
			set
			{
				magPozycjaDokumentuMagazynowego previousValue = this._magPozycjaDokumentuMagazynowego.Entity;
				// This also writes the shared IdPozycji, so the value that was assigned last
				// decides the key.
				if (((previousValue != value) 
							|| (this._magPozycjaDokumentuMagazynowego.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magPozycjaDokumentuMagazynowego.Entity = null;
						previousValue.magSpecyfikacjaPartiiDokumentus.Remove(this);
					}
					this._magPozycjaDokumentuMagazynowego.Entity = value;
					if ((value != null))
					{
						value.magSpecyfikacjaPartiiDokumentus.Add(this);
						this._IdPozycji = value.IdPozycji;
					}
					else
					{
						this._IdPozycji = default(Nullable<long>);
					}
					this.SendPropertyChanged("magPozycjaDokumentuMagazynowego");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towKodKreskowy_magSpecyfikacjaPartiiDokumentu", Storage="_towKodKreskowy", ThisKey="IdKodu", OtherKey="IdKodu", IsForeignKey=true)]
		public towKodKreskowy towKodKreskowy
		{
			get
			{
				return this._towKodKreskowy.Entity;
			}
			set
			{
				towKodKreskowy previousValue = this._towKodKreskowy.Entity;
				// This follows the same pattern, but it keeps IdKodu in step with the assigned
				// towKodKreskowy.
				if (((previousValue != value) 
							|| (this._towKodKreskowy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towKodKreskowy.Entity = null;
						previousValue.magSpecyfikacjaPartiiDokumentus.Remove(this);
					}
					this._towKodKreskowy.Entity = value;
					if ((value != null))
					{
						value.magSpecyfikacjaPartiiDokumentus.Add(this);
						this._IdKodu = value.IdKodu;
					}
					else
					{
						this._IdKodu = default(Nullable<long>);
					}
					this.SendPropertyChanged("towKodKreskowy");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is called before every field change and only when a handler is attached; subclasses
		/// may override it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carries the changed property's name, so handlers can tell which
		/// property changed.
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
