/*
 * Maps a row of the dbo.bibElement table for LINQ to SQL and keeps its two foreign keys in step
 * with the object references that stand for them. Each column setter ignores equal values;
 * otherwise it raises PropertyChanging, stores the field and raises PropertyChanged. The bibGrupa
 * and bibTypElementu setters rewrite IdGrupy and IdTypuElementu and move this element between the
 * other side's bibElements sets. The child set of bibInterElementObiekt rows points each added row
 * back here. Once a reference is loaded or assigned, its id changes only through that reference.
 */
using SELTENIX.ERP.Biblioteka.Interfaces;
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SELTENIX.ERP.Biblioteka.BO.DAL
{

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "[dbo].[bibElement]")]
    public class bibElement : INotifyPropertyChanging, INotifyPropertyChanged, IbibElementDal
    {

        /// <summary>
        /// A single shared argument with an empty property name serves every PropertyChanging
        /// event, so no object is allocated per change. Listeners learn only that this object is
        /// about to change, not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private long _IdElementu;

        private int _IdTypuElementu;

        private System.DateTime _DataUtworzenia;

        private string _Nazwa;

        private Binary _Miniatura;

        private string _RozszerzeniePliku;

        private string _Opis;

        private System.Nullable<int> _IdGrupy;

        private EntitySet<bibInterElementObiekt> _bibInterElementObiekts;

        /// <summary>
        /// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false until
        /// one is loaded or assigned; the foreign-key setters test exactly that flag.
        /// </summary>
        private EntityRef<bibGrupa> _bibGrupa;

        private EntityRef<bibTypElementu> _bibTypElementu;

        public bibElement()
        {
            // These callbacks run whenever a row enters or leaves the set, including through
            // Assign, so each child's bibElement reference is set to this element or cleared.
            this._bibInterElementObiekts = new EntitySet<bibInterElementObiekt>(new Action<bibInterElementObiekt>(this.attach_bibInterElementObiekts), new Action<bibInterElementObiekt>(this.detach_bibInterElementObiekts));
            this._bibGrupa = default(EntityRef<bibGrupa>);
            this._bibTypElementu = default(EntityRef<bibTypElementu>);
        }
        /// <summary>
        /// The database generates this identity value on insert, and AutoSync.OnInsert reads it
        /// back here afterwards. UpdateCheck.Never on every column means updates are sent without
        /// comparing original values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "IdElementu", Storage = "_IdElementu", AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public long IdElementu
        {
            get
            {
                return this._IdElementu;
            }
            set
            {
                if ((this._IdElementu != value))
                {
                    this.SendPropertyChanging();
                    this._IdElementu = value;
                    this.SendPropertyChanged("IdElementu");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuElementu", Storage="_IdTypuElementu", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int IdTypuElementu
		{
			get
			{
				return this._IdTypuElementu;
			}
			set
			{
				if ((this._IdTypuElementu != value))
				{
					// A direct id change after bibTypElementu is loaded or assigned would disagree
					// with the reference, so it throws
					// ForeignKeyReferenceAlreadyHasValueException. In that case change the type
					// through bibTypElementu.
					if (this._bibTypElementu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTypuElementu = value;
					this.SendPropertyChanged("IdTypuElementu");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Miniatura", Storage="_Miniatura", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public Binary Miniatura
		{
			get
			{
				return this._Miniatura;
			}
			set
			{
				if ((this._Miniatura != value))
				{
					this.SendPropertyChanging();
					this._Miniatura = value;
					this.SendPropertyChanged("Miniatura");
				}
			}
		}

        /// <summary>
        /// This is the IbibElementDal view of the thumbnail as a byte array: a null Binary is
        /// returned as null, otherwise the result of ToArray. The setter converts byte[] to Binary
        /// implicitly and raises the same Miniatura events.
        /// </summary>
        byte[] IbibElementDal.Miniatura
		{
			get
			{
				if ((this._Miniatura == null))
				{
					return null;
				}
				return this._Miniatura.ToArray();
			}
			set
			{
                if ((this._Miniatura != value))
                {
                    this.SendPropertyChanging();
                    this._Miniatura = value;
                    this.SendPropertyChanged("Miniatura");
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RozszerzeniePliku", Storage="_RozszerzeniePliku", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string RozszerzeniePliku
		{
			get
			{
				return this._RozszerzeniePliku;
			}
			set
			{
				if ((this._RozszerzeniePliku != value))
				{
					this.SendPropertyChanging();
					this._RozszerzeniePliku = value;
					this.SendPropertyChanged("RozszerzeniePliku");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(1000)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdGrupy", Storage="_IdGrupy", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdGrupy
		{
			get
			{
				return this._IdGrupy;
			}
			set
			{
				if ((this._IdGrupy != value))
				{
					// This is the same guard as for IdTypuElementu; a change between null and a
					// number also counts as a change.
					if (this._bibGrupa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdGrupy = value;
					this.SendPropertyChanged("IdGrupy");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "bibElement_bibInterElementObiekt", Storage = "_bibInterElementObiekts", ThisKey = "IdElementu", OtherKey = "IdElementu")]
        public EntitySet<bibInterElementObiekt> bibInterElementObiekts
        {
            get
            {
                return this._bibInterElementObiekts;
            }
            set
            {
                // Assign replaces the set's contents with those of value, and the callbacks below
                // fire for each row added or removed.
                this._bibInterElementObiekts.Assign(value);
            }
        }

        private void attach_bibInterElementObiekts(bibInterElementObiekt entity)
        {
            this.SendPropertyChanging();
            entity.bibElement = this;
        }

        private void detach_bibInterElementObiekts(bibInterElementObiekt entity)
        {
            this.SendPropertyChanging();
            entity.bibElement = null;
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "bibGrupa_bibElement", Storage = "_bibGrupa", ThisKey = "IdGrupy", OtherKey = "IdGrupy", IsForeignKey = true)]
        public bibGrupa bibGrupa
        {
            get
            {
                return this._bibGrupa.Entity;
            }
            set
            {
                bibGrupa previousValue = this._bibGrupa.Entity;
                // The second test lets even a first assignment of null take effect, marking a new
                // element as having no group. After that, equal values return at once, which ends
                // the re-entrant calls coming back from the collection callbacks.
                if (((previousValue != value) || (this._bibGrupa.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The reference is cleared before Remove, so when the old group's detach
                    // callback sets this property to null it finds null already and does nothing.
                    if ((previousValue != null))
                    {
                        this._bibGrupa.Entity = null;
                        previousValue.bibElements.Remove(this);
                    }
                    // Storing the new entity before Add likewise turns the attach callback's
                    // assignment into a no-op. Example: moving from group A to B removes this
                    // element from A.bibElements, adds it to B.bibElements and copies B.IdGrupy
                    // into the field.
                    this._bibGrupa.Entity = value;
                    if ((value != null))
                    {
                        value.bibElements.Add(this);
                        // The field is written directly because the IdGrupy setter would now
                        // throw; no IdGrupy event is raised.
                        this._IdGrupy = value.IdGrupy;
                    }
                    else
                    {
                        this._IdGrupy = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("bibGrupa");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "bibTypElementu_bibElement", Storage = "_bibTypElementu", ThisKey = "IdTypuElementu", OtherKey = "IdTypu", IsForeignKey = true)]
        public bibTypElementu bibTypElementu
        {
            get
            {
                return this._bibTypElementu.Entity;
            }
            set
            {
                bibTypElementu previousValue = this._bibTypElementu.Entity;
                // This works like the bibGrupa setter, copying the type's IdTypu into
                // IdTypuElementu.
                if (((previousValue != value) || (this._bibTypElementu.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._bibTypElementu.Entity = null;
                        previousValue.bibElements.Remove(this);
                    }
                    this._bibTypElementu.Entity = value;
                    if ((value != null))
                    {
                        value.bibElements.Add(this);
                        this._IdTypuElementu = value.IdTypu;
                    }
                    else
                    {
                        // With no type the non-nullable key becomes 0.
                        this._IdTypuElementu = default(int);
                    }
                    this.SendPropertyChanged("bibTypElementu");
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
    
}
}
