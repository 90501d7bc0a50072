/*
 * Maps one row of [dbo].[wspPozycjaDokumentuEdytowanego] to a LINQ to SQL entity that tracks its
 * own changes. Each scalar setter skips equal values; otherwise it calls its partial Changing
 * hook, raises PropertyChanging, stores the value, raises PropertyChanged and calls the Changed
 * hook. Four foreign-key columns are paired with EntityRef associations. Once an association is
 * loaded or assigned, its key column can change only through that association. Association setters
 * keep the parent's child collection and the key column in step. The binary Dane column is also
 * exposed to the interface as a byte array that passes through the same notification sequence.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace SELTENIX.ERP.Mag.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[wspPozycjaDokumentuEdytowanego]")]
	public partial class wspPozycjaDokumentuEdytowanego : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IwspPozycjaDokumentuEdytowanegoDal
	{
		/// <summary>
		/// One instance is shared by every instance of the class, so PropertyChanging never names
		/// the property that is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Primary key of the row; it is not database-generated, so it must be set before insert.
		/// </summary>
		private System.Guid _UIDPozycjiDokumentu;
		/// <summary>
		/// Key of the parent document; it is kept in step with _wspDokumentEdytowany by the
		/// association setter.
		/// </summary>
		private System.Nullable<System.Guid> _UIDDokumentu;
		private System.Data.Linq.Binary _Dane;
		private System.Nullable<bool> _CzyUsunieta;
		private System.Nullable<long> _IdLokalizacji;
		private System.Nullable<long> _IdTowaru;
		private System.Nullable<long> _IdPartii;
		private System.Nullable<decimal> _Ilosc;
		/// <summary>
		/// Identity value filled in by the database on insert, not the primary key.
		/// </summary>
		private long _IdRekordu;
		/// <summary>
		/// These four references back the association properties; while one of them has a loaded or
		/// assigned value, the matching Id/UID key setter throws.
		/// </summary>
		private EntityRef<magLokalizacja> _magLokalizacja;
		private EntityRef<magPartia> _magPartia;
		private EntityRef<towTowar> _towTowar;
		private EntityRef<wspDokumentEdytowany> _wspDokumentEdytowany;
		#region Extensibility Method Definitions
		/// <summary>
		/// Each pair is called around a scalar change, Changing with the new value before the field
		/// is written and Changed afterwards; when no implementation exists, C# drops the calls.
		/// </summary>
		partial void OnUIDPozycjiDokumentuChanging(System.Guid value);
		partial void OnUIDPozycjiDokumentuChanged();
		partial void OnUIDDokumentuChanging(System.Nullable<System.Guid> value);
		partial void OnUIDDokumentuChanged();
		partial void OnDaneChanging(System.Data.Linq.Binary value);
		partial void OnDaneChanged();
		partial void OnCzyUsunietaChanging(System.Nullable<bool> value);
		partial void OnCzyUsunietaChanged();
		partial void OnIdLokalizacjiChanging(System.Nullable<long> value);
		partial void OnIdLokalizacjiChanged();
		partial void OnIdTowaruChanging(System.Nullable<long> value);
		partial void OnIdTowaruChanged();
		partial void OnIdPartiiChanging(System.Nullable<long> value);
		partial void OnIdPartiiChanged();
		partial void OnIloscChanging(System.Nullable<decimal> value);
		partial void OnIloscChanged();
		partial void OnIdRekorduChanging(long value);
		partial void OnIdRekorduChanged();
		#endregion
		/// <summary>
		/// Default EntityRefs hold no loaded or assigned value, so all foreign-key scalar setters
		/// work on a new instance until an association is set.
		/// </summary>
		public wspPozycjaDokumentuEdytowanego()
		{
			this._magLokalizacja = default(EntityRef<magLokalizacja>);
			this._magPartia = default(EntityRef<magPartia>);
			this._towTowar = default(EntityRef<towTowar>);
			this._wspDokumentEdytowany = default(EntityRef<wspDokumentEdytowany>);
		}
		
		#region Scalar Properties
		/// <summary>
		/// UpdateCheck.Never on this and every other column keeps them all out of LINQ to SQL
		/// conflict detection on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIDPozycjiDokumentu", Name="UIDPozycjiDokumentu", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public System.Guid UIDPozycjiDokumentu
		{
			get
			{
				return this._UIDPozycjiDokumentu;
			}
			set
			{
				// Equal values return early with no hooks or events; for nullable columns, null to
				// null is equal, and null to a value counts as a change.
				if ((this._UIDPozycjiDokumentu != value))
				{
					this.OnUIDPozycjiDokumentuChanging(value);
					this.SendPropertyChanging();
					this._UIDPozycjiDokumentu = value;
					this.SendPropertyChanged("UIDPozycjiDokumentu");
					this.OnUIDPozycjiDokumentuChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIDDokumentu", Name="UIDDokumentu", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.Guid> UIDDokumentu
		{
			get
			{
				return this._UIDDokumentu;
			}
			set
			{
				if ((this._UIDDokumentu != value))
				{
					// Once the document association is loaded or assigned, changing the key here
					// would disagree with the referenced entity, so the change is refused; assign
					// wspDokumentEdytowany instead.
					if (this._wspDokumentEdytowany.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging is raised before the field is written so that a change
					// tracker can capture the old value first.
					this.OnUIDDokumentuChanging(value);
					this.SendPropertyChanging();
					this._UIDDokumentu = value;
					this.SendPropertyChanged("UIDDokumentu");
					this.OnUIDDokumentuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dane", Name="Dane", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Dane
		{
			get
			{
				return this._Dane;
			}
			set
			{
				// Binary's != operator compares byte contents, so assigning an equal array raises
				// no events.
				if ((this._Dane != value))
				{
					this.OnDaneChanging(value);
					this.SendPropertyChanging();
					this._Dane = value;
					this.SendPropertyChanged("Dane");
					this.OnDaneChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyUsunieta", Name="CzyUsunieta", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<bool> CzyUsunieta
		{
			get
			{
				return this._CzyUsunieta;
			}
			set
			{
				if ((this._CzyUsunieta != value))
				{
					this.OnCzyUsunietaChanging(value);
					this.SendPropertyChanging();
					this._CzyUsunieta = value;
					this.SendPropertyChanged("CzyUsunieta");
					this.OnCzyUsunietaChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacji", Name="IdLokalizacji", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdLokalizacji
		{
			get
			{
				return this._IdLokalizacji;
			}
			set
			{
				if ((this._IdLokalizacji != value))
				{
					// Same guard as UIDDokumentu: after magLokalizacja is loaded or assigned, set
					// the location through that property.
					if (this._magLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdLokalizacjiChanging(value);
					this.SendPropertyChanging();
					this._IdLokalizacji = value;
					this.SendPropertyChanged("IdLokalizacji");
					this.OnIdLokalizacjiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru", Name="IdTowaru", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<long> IdTowaru
		{
			get
			{
				return this._IdTowaru;
			}
			set
			{
				if ((this._IdTowaru != value))
				{
					if (this._towTowar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdTowaruChanging(value);
					this.SendPropertyChanging();
					this._IdTowaru = value;
					this.SendPropertyChanged("IdTowaru");
					this.OnIdTowaruChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPartii", Name="IdPartii", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					if (this._magPartia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdPartiiChanging(value);
					this.SendPropertyChanging();
					this._IdPartii = value;
					this.SendPropertyChanged("IdPartii");
					this.OnIdPartiiChanged();
				}
			}
		}

		/// <summary>
		/// Decimal(18,6) allows 12 integer digits and 6 fractional digits; a value such as
		/// 1.2345678 has more scale than the column holds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc", Name="Ilosc", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnIloscChanging(value);
					this.SendPropertyChanging();
					this._Ilosc = value;
					this.SendPropertyChanged("Ilosc");
					this.OnIloscChanged();
				}
			}
		}
		
		/// <summary>
		/// AutoSync.OnInsert reads the identity back after insert, so the value before
		/// SubmitChanges is not the stored one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRekordu", Name="IdRekordu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdRekordu
		{
			get
			{
				return this._IdRekordu;
			}
			set
			{
				if ((this._IdRekordu != value))
				{
					this.OnIdRekorduChanging(value);
					this.SendPropertyChanging();
					this._IdRekordu = value;
					this.SendPropertyChanged("IdRekordu");
					this.OnIdRekorduChanged();
				}
			}
		}
		#endregion
		
		#region Child Properties
		/// <summary>
		/// Setting this property sets IdLokalizacji from the location and adds this row to the
		/// location's child collection; null clears both.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_wspPozycjaDokumentuEdytowanego", Storage="_magLokalizacja", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji", IsForeignKey=true)]
		public magLokalizacja magLokalizacja
		{
			get
			{
				return this._magLokalizacja.Entity;
			}
			set
			{
				magLokalizacja previousValue = this._magLokalizacja.Entity;
				// The second condition lets the first assignment run even when previousValue
				// equals value, for example null on a new instance; that marks the reference as
				// assigned and sets the key to null.
				if (((previousValue != value) 
							|| (this._magLokalizacja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so a nested call to this setter
						// during Remove sees previousValue as null and does not detach a second
						// time.
						this._magLokalizacja.Entity = null;
						previousValue.wspPozycjaDokumentuEdytowanegos.Remove(this);
					}
					this._magLokalizacja.Entity = value;
					if ((value != null))
					{
						value.wspPozycjaDokumentuEdytowanegos.Add(this);
						// The key field is written directly, which skips the IdLokalizacji guard
						// and its events; only "magLokalizacja" is reported as changed.
						this._IdLokalizacji = value.IdLokalizacji;
					}
					else
					{
						this._IdLokalizacji = default(Nullable<long>);
					}
					this.SendPropertyChanged("magLokalizacja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPartia_wspPozycjaDokumentuEdytowanego", Storage="_magPartia", ThisKey="IdPartii", OtherKey="IdPartii", IsForeignKey=true)]
		public magPartia magPartia
		{
			get
			{
				return this._magPartia.Entity;
			}
			set
			{
				magPartia previousValue = this._magPartia.Entity;
				// Same flow as magLokalizacja: detach from the old batch, attach to the new one
				// and copy IdPartii, or set it to null.
				if (((previousValue != value) 
							|| (this._magPartia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magPartia.Entity = null;
						previousValue.wspPozycjaDokumentuEdytowanegos.Remove(this);
					}
					this._magPartia.Entity = value;
					if ((value != null))
					{
						value.wspPozycjaDokumentuEdytowanegos.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_wspPozycjaDokumentuEdytowanego", Storage="_towTowar", ThisKey="IdTowaru", OtherKey="IdTowaru", IsForeignKey=true)]
		public towTowar towTowar
		{
			get
			{
				return this._towTowar.Entity;
			}
			set
			{
				towTowar previousValue = this._towTowar.Entity;
				// Same flow: switching products moves this row between the two products'
				// collections and rewrites IdTowaru.
				if (((previousValue != value) 
							|| (this._towTowar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towTowar.Entity = null;
						previousValue.wspPozycjaDokumentuEdytowanegos.Remove(this);
					}
					this._towTowar.Entity = value;
					if ((value != null))
					{
						value.wspPozycjaDokumentuEdytowanegos.Add(this);
						this._IdTowaru = value.IdTowaru;
					}
					else
					{
						this._IdTowaru = default(Nullable<long>);
					}
					this.SendPropertyChanged("towTowar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspDokumentEdytowany_wspPozycjaDokumentuEdytowanego", Storage="_wspDokumentEdytowany", ThisKey="UIDDokumentu", OtherKey="UIDDokumentu", IsForeignKey=true)]
		public wspDokumentEdytowany wspDokumentEdytowany
		{
			get
			{
				return this._wspDokumentEdytowany.Entity;
			}
			set
			{
				wspDokumentEdytowany previousValue = this._wspDokumentEdytowany.Entity;
				// Same flow for the parent document: UIDDokumentu follows the assigned document,
				// or becomes null when null is assigned.
				if (((previousValue != value) 
							|| (this._wspDokumentEdytowany.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._wspDokumentEdytowany.Entity = null;
						previousValue.wspPozycjaDokumentuEdytowanegos.Remove(this);
					}
					this._wspDokumentEdytowany.Entity = value;
					if ((value != null))
					{
						value.wspPozycjaDokumentuEdytowanegos.Add(this);
						this._UIDDokumentu = value.UIDDokumentu;
					}
					else
					{
						this._UIDDokumentu = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("wspDokumentEdytowany");
				}
			}
		}
		#endregion
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscribers, nothing is raised; the shared empty-name args are used for every
		/// property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carries the name of the property that changed, unlike the changing
		/// event.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#region IwspPozycjaDokumentuEdytowanegoDal Members


        /// <summary>
        /// Explicit interface view of Dane as byte[]; it raises the same hooks and events as the
        /// Binary property.
        /// </summary>
        byte[] SELTENIX.ERP.Mag.Interfaces.IwspPozycjaDokumentuEdytowanegoDal.Dane
        {
            get
            {
                // A null column value stays null rather than becoming an empty array.
                if (_Dane == null) return null;
                return _Dane.ToArray();
            }
            set
            {
                // The incoming array is converted to Binary for the comparison and the stored
                // field, so an array with unchanged contents is a no-op.
                if (_Dane != (System.Data.Linq.Binary)value)
                {
                    this.OnDaneChanging((System.Data.Linq.Binary)value);
                    this.SendPropertyChanging();
                    this._Dane = (System.Data.Linq.Binary)value;
                    this.SendPropertyChanged("Dane");
                    this.OnDaneChanged();
                }
            }
        }
        #endregion
    }
}
