/*
 * Maps rows of the dbo.towTowarMagazyn table as a LINQ to SQL entity, keyed by the pair IdTowaru
 * and IdMagazynu and carrying a Niewidoczny bit. Two foreign-key associations link each row to a
 * towTowar and a magLokalizacja, and their setters keep the related collections and the key fields
 * in step. Every setter raises PropertyChanging before it stores a value and PropertyChanged
 * after, so a change tracker can record edits. A key setter refuses a new value once its
 * association has been loaded or assigned, so keys have to be set before the related entity.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.BO.DAL
{
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    /// <summary>
    /// There are no comments for SELTENIX.ERP.Mag.BO.DAL.towTowarMagazyn in the schema.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[towTowarMagazyn]")]
    public partial class towTowarMagazyn : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.ItowTowarMagazynDal
    {
        /// <summary>
        /// One shared instance with an empty property name serves every changing notification,
        /// because SendPropertyChanging never names the property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private long _IdTowaru;

		private long _IdMagazynu;

		private bool _Niewidoczny;

		private EntityRef<magLokalizacja> _magLokalizacja;

        private EntityRef<towTowar> _towTowar;

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnIdTowaruChanging(long value);
        partial void OnIdTowaruChanged();
        partial void OnIdMagazynuChanging(long value);
        partial void OnIdMagazynuChanged();
        partial void OnNiewidocznyChanging(bool value);
        partial void OnNiewidocznyChanged();
        #endregion

        /// <summary>
        /// Both association references start empty, so HasLoadedOrAssignedValue stays false until
        /// an entity is loaded or assigned. OnCreated runs last, after that setup.
        /// </summary>
        public towTowarMagazyn()
		{
			this._magLokalizacja = default(EntityRef<magLokalizacja>);
			this._towTowar = default(EntityRef<towTowar>);

			OnCreated();
		}

        /// <summary>
        /// There are no comments for Property IdTowaru in the schema.
        /// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public long IdTowaru
        {
            get
            {
                return this._IdTowaru;
            }

			set
			{
				// An equal value returns early, so assigning the current id raises no events.
				if ((this._IdTowaru != value))
				{
					// Once a towTowar is loaded or assigned, the id follows that entity, and
					// changing it here throws ForeignKeyReferenceAlreadyHasValueException. Assign
					// towTowar instead.
					if (this._towTowar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdTowaruChanging(value);
					// Changing is raised before the field is overwritten, so listeners still see
					// the old value.
					this.SendPropertyChanging();
					this._IdTowaru = value;
					this.SendPropertyChanged("IdTowaru");
					this.OnIdTowaruChanged();
				}
			}
        }

        /// <summary>
        /// There are no comments for Property IdMagazynu in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdMagazynu", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public long IdMagazynu
        {
            get
            {
                return this._IdMagazynu;
            }

			set
			{
				if ((this._IdMagazynu != value))
				{
					// This follows the same rule as IdTowaru, tied to the magLokalizacja
					// reference.
					if (this._magLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdMagazynuChanging(value);
					this.SendPropertyChanging();
					this._IdMagazynu = value;
					this.SendPropertyChanged("IdMagazynu");
					this.OnIdMagazynuChanged();
				}
			}
        }

        /// <summary>
        /// There are no comments for Property Niewidoczny in the schema.
        /// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Niewidoczny", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Niewidoczny
        {
            get
            {
                return this._Niewidoczny;
            }

			set
			{
				if ((this._Niewidoczny != value))
				{
					this.OnNiewidocznyChanging(value);
					this.SendPropertyChanging();
					this._Niewidoczny = value;
					this.SendPropertyChanged("Niewidoczny");
					this.OnNiewidocznyChanged();
				}
			}
        }

        /// <summary>
        /// There are no comments for magLokalizacja in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_towTowarMagazyn", Storage="_magLokalizacja", ThisKey="IdMagazynu", OtherKey="IdLokalizacji", IsForeignKey=true)]
        public magLokalizacja magLokalizacja
        {
            get
            {
                return this._magLokalizacja.Entity;
            }

			set
			{
				magLokalizacja previousValue = this._magLokalizacja.Entity;
				// The body also runs when the value is unchanged but the reference was never
				// loaded or assigned, so a first assignment, even of null, still marks it
				// assigned.
				if (((previousValue != value) 
							|| (this._magLokalizacja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row is removed from the old
						// location's collection, and only then set to the new value.
						this._magLokalizacja.Entity = null;
						previousValue.towTowarMagazyns.Remove(this);
					}
					this._magLokalizacja.Entity = value;
					if ((value != null))
					{
						value.towTowarMagazyns.Add(this);
						// The backing field is written directly because the IdMagazynu setter
						// would now throw, and no IdMagazynu event is raised. For example, a
						// location with IdLokalizacji 7 sets IdMagazynu to 7.
						this._IdMagazynu = value.IdLokalizacji;
					}
					else
					{
						// Detaching with null resets the key to 0.
						this._IdMagazynu = default(long);
					}
					this.SendPropertyChanged("magLokalizacja");
				}
			}
        }

        /// <summary>
        /// There are no comments for towTowar in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_towTowarMagazyn", Storage="_towTowar", ThisKey="IdTowaru", OtherKey="IdTowaru", IsForeignKey=true)]
        public towTowar towTowar
        {
            get
            {
                return this._towTowar.Entity;
            }

			set
			{
				towTowar previousValue = this._towTowar.Entity;
				// This works like the magLokalizacja setter, with the unloaded-reference case also
				// passing the check.
				if (((previousValue != value) 
							|| (this._towTowar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towTowar.Entity = null;
						previousValue.towTowarMagazyns.Remove(this);
					}
					this._towTowar.Entity = value;
					if ((value != null))
					{
						value.towTowarMagazyns.Add(this);
						// IdTowaru is copied from the new product through the field, avoiding the
						// setter that would throw.
						this._IdTowaru = value.IdTowaru;
					}
					else
					{
						this._IdTowaru = default(long);
					}
					this.SendPropertyChanged("towTowar");
				}
			}
        }

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// With no subscribers, no event is sent.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, each changed notification gets fresh args that carry
				// the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
    }
}
#pragma warning restore 1591
