/*
 * Maps three SQL Server tables to LINQ to SQL entity classes that report every column change
 * through INotifyPropertyChanging and INotifyPropertyChanged, which lets a DataContext track and
 * save edits. uprZestawDanych and uprWartoscZestawuDanych are the two ends of one association: the
 * parent's EntitySet and the child's EntityRef keep each other in step through the attach and
 * detach callbacks and the child's reference setter. uprWlasciwoscKontekstu owns an EntitySet of
 * uprDostepRoli rows whose callbacks set each row's uprWlasciwoscKontekstu back-reference. Each
 * setter raises PropertyChanging before it writes and PropertyChanged after it writes, and does
 * neither when the value is unchanged.
 */
namespace SELTENIX.ERP.Uprawnienia.BO.DAL
{
    using Interfaces;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    #region META uprWartoscZestawuDanych

    /// <summary>
    /// metadane dla klasy uprWartoscZestawuDanych
    /// </summary>
    [Table(Name = "[dbo].[uprWartoscZestawuDanych]")]
    public class uprWartoscZestawuDanych
        : INotifyPropertyChanging, INotifyPropertyChanged, IuprWartoscZestawuDanychDal
    {
        /// <summary>
        /// One static instance with an empty property name is shared by every entity and every
        /// property, so raising PropertyChanging allocates nothing; listeners are not told which
        /// property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _IdWartosci;
        private string _Nazwa;
        private string _Wartosc;
        private int _IdZestawuDanych;
        private string _PermissionPropertyName;
        private string _WartoscSql;
        private string _Guids;
        /// <summary>
        /// Holds the parent data set, either loaded from the database or assigned in code; the
        /// IdZestawuDanych foreign key field must agree with it.
        /// </summary>
        private EntityRef<uprZestawDanych> _uprZestawDanych;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public uprWartoscZestawuDanych()
        {
            // A default EntityRef reports HasLoadedOrAssignedValue as false, so IdZestawuDanych
            // can be set directly until a parent is assigned or loaded.
            this._uprZestawDanych = default(EntityRef<uprZestawDanych>);
        }

        /// <summary>
        /// Identity primary key: with AutoSync.OnInsert the DataContext reads the generated value
        /// back after an insert and writes it through Storage into the field, bypassing the setter.
        /// UpdateCheck.Never on every column here keeps it out of the optimistic concurrency check.
        /// </summary>
        [Column(Name = "IdWartosci", Storage = "_IdWartosci", IsDbGenerated = true, AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public int IdWartosci
        {
            get { return this._IdWartosci; }
            set
            {
                // The equality guard means that assigning the current value raises no events, so
                // the change tracker does not see that entity as modified.
                if (this._IdWartosci != value)
                {
                    // PropertyChanging must come before the write, because LINQ to SQL copies the
                    // entity's original values when it receives that event; PropertyChanged is
                    // raised after the write with the property's name.
                    this.SendPropertyChanging();
                    this._IdWartosci = value;
                    this.SendPropertyChanged("IdWartosci");
                }
            }
        }

        /// <summary>
        /// The VarChar length limits in these mappings are not checked by the setters; an over-long
        /// string is only rejected by the database when changes are submitted.
        /// </summary>
        [Column(Name = "Nazwa", Storage = "_Nazwa", DbType = "VarChar(100)", UpdateCheck = UpdateCheck.Never)]
        public string Nazwa
        {
            get { return this._Nazwa; }
            set
            {
                if (this._Nazwa != value)
                {
                    this.SendPropertyChanging();
                    this._Nazwa = value;
                    this.SendPropertyChanged("Nazwa");
                }
            }
        }

        [Column(Name = "Wartosc", Storage = "_Wartosc", DbType = "VarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        public string Wartosc
        {
            get { return this._Wartosc; }
            set
            {
                if (this._Wartosc != value)
                {
                    this.SendPropertyChanging();
                    this._Wartosc = value;
                    this.SendPropertyChanged("Wartosc");
                }
            }
        }

        [Column(Name = "IdZestawuDanych", Storage = "_IdZestawuDanych", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int IdZestawuDanych
        {
            get { return this._IdZestawuDanych; }
            set
            {
                if (this._IdZestawuDanych != value)
                {
                    // Once the parent reference is loaded or assigned, the key can change only
                    // through the association. For example, after v.uprZestawDanych is set to a
                    // data set with id 5, setting v.IdZestawuDanych = 7 throws, while setting 5
                    // passes because the equality guard skips the whole block.
                    if (this._uprZestawDanych.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IdZestawuDanych = value;
                    this.SendPropertyChanged("IdZestawuDanych");
                }
            }
        }

        [Column(Name = "PermissionPropertyName", Storage = "_PermissionPropertyName", DbType = "VarChar(50)", UpdateCheck = UpdateCheck.Never)]
        public string PermissionPropertyName
        {
            get { return this._PermissionPropertyName; }
            set
            {
                if (this._PermissionPropertyName != value)
                {
                    this.SendPropertyChanging();
                    this._PermissionPropertyName = value;
                    this.SendPropertyChanged("PermissionPropertyName");
                }
            }
        }

        [Column(Name = "WartoscSql", Storage = "_WartoscSql", DbType = "VarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        public string WartoscSql
        {
            get { return this._WartoscSql; }
            set
            {
                if (this._WartoscSql != value)
                {
                    this.SendPropertyChanging();
                    this._WartoscSql = value;
                    this.SendPropertyChanged("WartoscSql");
                }
            }
        }

        [Column(Name = "Guids", Storage = "_Guids", DbType = "VarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        public string Guids
        {
            get { return this._Guids; }
            set
            {
                if (this._Guids != value)
                {
                    this.SendPropertyChanging();
                    this._Guids = value;
                    this.SendPropertyChanged("Guids");
                }
            }
        }

        /// <summary>
        /// IsForeignKey marks this class as the side that stores the key; the link is matched on
        /// IdZestawuDanych on both tables.
        /// </summary>
        [Association(Name = "uprZestawDanych_uprWartoscZestawuDanych", Storage = "_uprZestawDanych", ThisKey = "IdZestawuDanych", OtherKey = "IdZestawuDanych", IsForeignKey = true)]
        public uprZestawDanych uprZestawDanych
        {
            get { return this._uprZestawDanych.Entity; }
            set
            {
                uprZestawDanych previousValue = this._uprZestawDanych.Entity;
                // The second condition lets the first assignment run even when nothing changes. On
                // a new entity the Entity is null, so assigning null still enters the block, sets
                // the key to 0 and marks the reference as assigned.
                if (previousValue != value || !this._uprZestawDanych.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The reference is cleared before the child is removed from the old
                        // parent's collection. Remove calls the parent's detach callback, which
                        // sets this property to null again; because Entity is already null and
                        // assigned, that nested call fails the guard and does nothing, so the two
                        // calls do not recurse.
                        this._uprZestawDanych.Entity = null;
                        previousValue.uprWartoscZestawuDanychs.Remove(this);
                    }
                    this._uprZestawDanych.Entity = value;
                    if (value != null)
                    {
                        // Add calls the new parent's attach callback, which assigns this property
                        // to the same parent again; Entity already equals value and is marked
                        // assigned, so that nested call is skipped.
                        value.uprWartoscZestawuDanychs.Add(this);
                        // The key is written to the field and not through the IdZestawuDanych
                        // setter, which would throw now that the reference is assigned; the single
                        // uprZestawDanych change event covers both values.
                        this._IdZestawuDanych = value.IdZestawuDanych;
                    }
                    else
                    {
                        // Detaching from any parent leaves the NOT NULL key column holding 0 until
                        // a new parent is assigned.
                        this._IdZestawuDanych = default(int);
                    }
                    this.SendPropertyChanged("uprZestawDanych");
                }
            }
        }

        /// <summary>
        /// Virtual, so a subclass can react to or replace the notification; the event is raised
        /// only if someone has subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                // Unlike the changing event, each call builds new arguments that carry the
                // property name, so listeners can tell which column changed.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion
    #region META uprWlasciwoscKontekstu

    /// <summary>
    /// metadane dla klasy uprWlasciwoscKontekstu
    /// </summary>
    [Table(Name = "[dbo].[uprWlasciwoscKontekstu]")]
    public class uprWlasciwoscKontekstu
        : INotifyPropertyChanging, INotifyPropertyChanged, IuprWlasciwoscKontekstuDal
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _IdWlasciwosci;
        /// <summary>
        /// Nullable fields map to nullable Int and Bit columns; null stands for a database NULL.
        /// </summary>
        private Nullable<int> _IdKontekstu;
        private string _Nazwa;
        private Nullable<bool> _FromSql;
        private Nullable<bool> _InUi;
        private EntitySet<uprDostepRoli> _uprDostepRolis;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public uprWlasciwoscKontekstu()
        {
            // The callbacks run whenever a uprDostepRoli is added to or removed from this
            // collection, so the row's back-reference always follows its membership in the set.
            this._uprDostepRolis = new EntitySet<uprDostepRoli>(new Action<uprDostepRoli>(this.attach_uprDostepRolis), new Action<uprDostepRoli>(this.detach_uprDostepRolis));
        }

        [Column(Name = "IdWlasciwosci", Storage = "_IdWlasciwosci", IsDbGenerated = true, AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public int IdWlasciwosci
        {
            get { return this._IdWlasciwosci; }
            set
            {
                if (this._IdWlasciwosci != value)
                {
                    this.SendPropertyChanging();
                    this._IdWlasciwosci = value;
                    this.SendPropertyChanged("IdWlasciwosci");
                }
            }
        }

        [Column(Name = "IdKontekstu", Storage = "_IdKontekstu", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public Nullable<int> IdKontekstu
        {
            get { return this._IdKontekstu; }
            set
            {
                // Nullable comparison treats two nulls as equal and null as different from any
                // value, so changing null to 0 or to false raises the events.
                if (this._IdKontekstu != value)
                {
                    this.SendPropertyChanging();
                    this._IdKontekstu = value;
                    this.SendPropertyChanged("IdKontekstu");
                }
            }
        }

        [Column(Name = "Nazwa", Storage = "_Nazwa", DbType = "VarChar(50)", UpdateCheck = UpdateCheck.Never)]
        public string Nazwa
        {
            get { return this._Nazwa; }
            set
            {
                if (this._Nazwa != value)
                {
                    this.SendPropertyChanging();
                    this._Nazwa = value;
                    this.SendPropertyChanged("Nazwa");
                }
            }
        }

        [Column(Name = "FromSql", Storage = "_FromSql", DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
        public Nullable<bool> FromSql
        {
            get { return this._FromSql; }
            set
            {
                if (this._FromSql != value)
                {
                    this.SendPropertyChanging();
                    this._FromSql = value;
                    this.SendPropertyChanged("FromSql");
                }
            }
        }

        [Column(Name = "InUi", Storage = "_InUi", DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
        public Nullable<bool> InUi
        {
            get { return this._InUi; }
            set
            {
                if (this._InUi != value)
                {
                    this.SendPropertyChanging();
                    this._InUi = value;
                    this.SendPropertyChanged("InUi");
                }
            }
        }

        /// <summary>
        /// No IsForeignKey, so this is the parent side: the set holds uprDostepRoli rows whose
        /// IdWlasciwosci equals this row's key.
        /// </summary>
        [Association(Name = "uprWlasciwoscKontekstu_uprDostepRoli", Storage = "_uprDostepRolis", ThisKey = "IdWlasciwosci", OtherKey = "IdWlasciwosci")]
        public EntitySet<uprDostepRoli> uprDostepRolis
        {
            get { return this._uprDostepRolis; }
            // Assign replaces the set's contents and keeps the same EntitySet instance, so the
            // callbacks given in the constructor stay registered.
            set { this._uprDostepRolis.Assign(value); }
        }

        private void attach_uprDostepRolis(uprDostepRoli entity)
        {
            // The parent raises only PropertyChanging, so the tracker records its original state;
            // the actual change is made on the child's reference.
            this.SendPropertyChanging();
            entity.uprWlasciwoscKontekstu = this;
        }

        private void detach_uprDostepRolis(uprDostepRoli entity)
        {
            this.SendPropertyChanging();
            entity.uprWlasciwoscKontekstu = null;
        }

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion
    #region META uprZestawDanych

    /// <summary>
    /// metadane dla klasy uprZestawDanych
    /// </summary>
    [Table(Name = "[dbo].[uprZestawDanych]")]
    public class uprZestawDanych
        : INotifyPropertyChanging, INotifyPropertyChanged, IuprZestawDanychDal
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _IdZestawuDanych;
        /// <summary>
        /// Here the context key is a NOT NULL int, while uprWlasciwoscKontekstu stores IdKontekstu
        /// as a nullable int.
        /// </summary>
        private int _IdKontekstu;
        private string _Nazwa;
        private string _FormatZapytania;
        private string _Filtr;
        private EntitySet<uprWartoscZestawuDanych> _uprWartoscZestawuDanychs;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public uprZestawDanych()
        {
            // Adding or removing a value row through this set runs the callbacks below, which keep
            // each row's uprZestawDanych reference and foreign key in line with the collection.
            this._uprWartoscZestawuDanychs = new EntitySet<uprWartoscZestawuDanych>(new Action<uprWartoscZestawuDanych>(this.attach_uprWartoscZestawuDanychs), new Action<uprWartoscZestawuDanych>(this.detach_uprWartoscZestawuDanychs));
        }

        /// <summary>
        /// The identity key is generated on insert and read back by AutoSync. Child rows copy
        /// whatever value it has at the moment they are attached.
        /// </summary>
        [Column(Name = "IdZestawuDanych", Storage = "_IdZestawuDanych", IsDbGenerated = true, AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public int IdZestawuDanych
        {
            get { return this._IdZestawuDanych; }
            set
            {
                if (this._IdZestawuDanych != value)
                {
                    this.SendPropertyChanging();
                    this._IdZestawuDanych = value;
                    this.SendPropertyChanged("IdZestawuDanych");
                }
            }
        }

        [Column(Name = "IdKontekstu", Storage = "_IdKontekstu", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int IdKontekstu
        {
            get { return this._IdKontekstu; }
            set
            {
                if (this._IdKontekstu != value)
                {
                    this.SendPropertyChanging();
                    this._IdKontekstu = value;
                    this.SendPropertyChanged("IdKontekstu");
                }
            }
        }

        [Column(Name = "Nazwa", Storage = "_Nazwa", DbType = "VarChar(200)", UpdateCheck = UpdateCheck.Never)]
        public string Nazwa
        {
            get { return this._Nazwa; }
            set
            {
                if (this._Nazwa != value)
                {
                    this.SendPropertyChanging();
                    this._Nazwa = value;
                    this.SendPropertyChanged("Nazwa");
                }
            }
        }

        [Column(Name = "FormatZapytania", Storage = "_FormatZapytania", DbType = "VarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        public string FormatZapytania
        {
            get { return this._FormatZapytania; }
            set
            {
                if (this._FormatZapytania != value)
                {
                    this.SendPropertyChanging();
                    this._FormatZapytania = value;
                    this.SendPropertyChanged("FormatZapytania");
                }
            }
        }

        [Column(Name = "Filtr", Storage = "_Filtr", DbType = "VarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        public string Filtr
        {
            get { return this._Filtr; }
            set
            {
                if (this._Filtr != value)
                {
                    this.SendPropertyChanging();
                    this._Filtr = value;
                    this.SendPropertyChanged("Filtr");
                }
            }
        }

        [Association(Name = "uprZestawDanych_uprWartoscZestawuDanych", Storage = "_uprWartoscZestawuDanychs", ThisKey = "IdZestawuDanych", OtherKey = "IdZestawuDanych")]
        public EntitySet<uprWartoscZestawuDanych> uprWartoscZestawuDanychs
        {
            get { return this._uprWartoscZestawuDanychs; }
            // Assign keeps the same set instance, so the attach and detach callbacks stay in
            // effect for the new contents.
            set { this._uprWartoscZestawuDanychs.Assign(value); }
        }

        private void attach_uprWartoscZestawuDanychs(uprWartoscZestawuDanych entity)
        {
            this.SendPropertyChanging();
            // Setting the child's reference makes the child's setter copy this set's
            // IdZestawuDanych into its own foreign key field.
            entity.uprZestawDanych = this;
        }

        private void detach_uprWartoscZestawuDanychs(uprWartoscZestawuDanych entity)
        {
            this.SendPropertyChanging();
            // Clearing the child's reference makes its setter reset the child's foreign key to 0.
            entity.uprZestawDanych = null;
        }

        /// <summary>
        /// Same shared-arguments pattern as in the other entities: listeners learn that something
        /// will change, not which property.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            // A new PropertyChangedEventArgs is created for each call, holding the name passed in
            // by the setter.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion

}
