/*
 * Maps one row of the [dbo].[magPartiaRemanentu] table with LINQ to SQL, linking a stock-count
 * position (magPozycjaRemanentu) to a batch (magPartia) and holding two quantities and a net and
 * gross price. Each column setter raises PropertyChanging before the write and PropertyChanged
 * after it, so a DataContext change tracker can snapshot the entity before it is modified. Partial
 * hook methods run around every column change. The two association setters keep both sides in
 * step: they detach this row from the old parent's magPartiaRemanentus collection, attach it to
 * the new one and copy the parent's key into the matching foreign-key field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.ComponentModel;

namespace SELTENIX.ERP.Mag.BO.DAL
{
    [Table(Name = "[dbo].[magPartiaRemanentu]")]
    public partial class magPartiaRemanentu : INotifyPropertyChanging, INotifyPropertyChanged, Interfaces.ImagPartiaRemanentuDal
    {
        /// <summary>
        /// One shared instance is reused for every PropertyChanging raise, so no allocation happens
        /// per change; the empty name reports the whole entity as changing rather than one
        /// property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Identity primary key generated by the database; AutoSync.OnInsert makes LINQ to SQL read
        /// the generated value back into this field after an insert.
        /// </summary>
        private long _IdPozycjiPartiiRemanentu;

        private System.Nullable<long> _IdPozycji;

        private System.Nullable<long> _IdPartii;

        private System.Nullable<decimal> _IloscWedlugSystemu;

        private System.Nullable<decimal> _IloscStwierdzona;

        private System.Nullable<decimal> _CenaNetto;

        private System.Nullable<decimal> _CenaBrutto;

        /// <summary>
        /// Starts empty (HasLoadedOrAssignedValue false) until the batch is loaded through the
        /// association or assigned through magPartia; the IdPartii setter checks that flag.
        /// </summary>
        private EntityRef<magPartia> _magPartia;

        private EntityRef<magPozycjaRemanentu> _magPozycjaRemanentu;

        public magPartiaRemanentu()
        {
            // Default EntityRef values hold no entity and no assigned flag, so the foreign-key
            // setters may still change IdPozycji and IdPartii freely on a new object.
            this._magPartia = default(EntityRef<magPartia>);
            this._magPozycjaRemanentu = default(EntityRef<magPozycjaRemanentu>);
            // Runs last, after both references are reset, so a hook implementation sees a fully
            // initialised object.
            OnCreated();
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdPozycjiPartiiRemanentu", AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public long IdPozycjiPartiiRemanentu
        {
            get
            {
                return this._IdPozycjiPartiiRemanentu;
            }
            set
            {
                // Assigning the current value raises no events and calls no hooks, so the entity
                // is not reported as changed.
                if ((this._IdPozycjiPartiiRemanentu != value))
                {
                    this.OnIdPozycjiPartiiRemanentuChanging(value);
                    // Must come before the field write so a tracker listening to PropertyChanging
                    // can still read the original value.
                    this.SendPropertyChanging();
                    this._IdPozycjiPartiiRemanentu = value;
                    this.SendPropertyChanged("IdPozycjiPartiiRemanentu");
                    this.OnIdPozycjiPartiiRemanentuChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdPozycji", DbType = "BigInt", UpdateCheck = UpdateCheck.Never)]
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
                    // Once the position reference is loaded or assigned, changing the raw key
                    // would contradict it, so the setter throws; change magPozycjaRemanentu
                    // instead. Nullable comparison treats null and 5 as different and null and
                    // null as equal.
                    if (this._magPozycjaRemanentu.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnIdPozycjiChanging(value);
                    this.SendPropertyChanging();
                    this._IdPozycji = value;
                    this.SendPropertyChanged("IdPozycji");
                    this.OnIdPozycjiChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdPartii", DbType = "BigInt", UpdateCheck = UpdateCheck.Never)]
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
                    // Same guard as IdPozycji, tied to the batch reference: after magPartia is
                    // loaded or assigned, IdPartii can only change through that property.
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
        /// Decimal(18,6) allows 12 integer digits and 6 fractional digits, and the same type is
        /// used by the other quantity and price columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IloscWedlugSystemu", DbType = "Decimal(18,6)", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<decimal> IloscWedlugSystemu
        {
            get
            {
                return this._IloscWedlugSystemu;
            }
            set
            {
                if ((this._IloscWedlugSystemu != value))
                {
                    this.OnIloscWedlugSystemuChanging(value);
                    this.SendPropertyChanging();
                    this._IloscWedlugSystemu = value;
                    this.SendPropertyChanged("IloscWedlugSystemu");
                    this.OnIloscWedlugSystemuChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IloscStwierdzona", DbType = "Decimal(18,6)", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<decimal> IloscStwierdzona
        {
            get
            {
                return this._IloscStwierdzona;
            }
            set
            {
                if ((this._IloscStwierdzona != value))
                {
                    this.OnIloscStwierdzonaChanging(value);
                    this.SendPropertyChanging();
                    this._IloscStwierdzona = value;
                    this.SendPropertyChanged("IloscStwierdzona");
                    this.OnIloscStwierdzonaChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CenaNetto", DbType = "Decimal(18,6)", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<decimal> CenaNetto
        {
            get
            {
                return this._CenaNetto;
            }
            set
            {
                if ((this._CenaNetto != value))
                {
                    this.OnCenaNettoChanging(value);
                    this.SendPropertyChanging();
                    this._CenaNetto = value;
                    this.SendPropertyChanged("CenaNetto");
                    this.OnCenaNettoChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CenaBrutto", DbType = "Decimal(18,6)", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<decimal> CenaBrutto
        {
            get
            {
                return this._CenaBrutto;
            }
            set
            {
                if ((this._CenaBrutto != value))
                {
                    this.OnCenaBruttoChanging(value);
                    this.SendPropertyChanging();
                    this._CenaBrutto = value;
                    this.SendPropertyChanged("CenaBrutto");
                    this.OnCenaBruttoChanged();
                }
            }
        }

        /// <summary>
        /// ThisKey and OtherKey both name IdPartii, so the batch is matched by equal IdPartii
        /// values; IsForeignKey marks this side as the one holding the key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "magPartia_magPartiaRemanentu", Storage = "_magPartia", ThisKey = "IdPartii", OtherKey = "IdPartii", IsForeignKey = true)]
        public magPartia magPartia
        {
            get
            {
                return this._magPartia.Entity;
            }
            set
            {
                magPartia previousValue = this._magPartia.Entity;
                // The second condition lets even a null assignment on a fresh object go through,
                // which marks the reference as assigned and locks the IdPartii setter.
                if (((previousValue != value)
                            || (this._magPartia.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove, so a call back into this setter
                        // during Remove would find previousValue null and not detach again.
                        this._magPartia.Entity = null;
                        previousValue.magPartiaRemanentus.Remove(this);
                    }
                    this._magPartia.Entity = value;
                    if ((value != null))
                    {
                        value.magPartiaRemanentus.Add(this);
                        // Written straight to the field, because the IdPartii setter would now
                        // throw on the assigned reference; its hooks and its PropertyChanged are
                        // skipped. Assigning a batch whose IdPartii is 42 sets _IdPartii to 42.
                        this._IdPartii = value.IdPartii;
                    }
                    else
                    {
                        // Detaching the batch leaves the key null, so the row points at no batch.
                        this._IdPartii = default(Nullable<long>);
                    }
                    // Only "magPartia" is reported; listeners watching IdPartii receive no event
                    // for the key copied above.
                    this.SendPropertyChanged("magPartia");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "magPozycjaRemanentu_magPartiaRemanentu", Storage = "_magPozycjaRemanentu", ThisKey = "IdPozycji", OtherKey = "IdPozycji", IsForeignKey = true)]
        public magPozycjaRemanentu magPozycjaRemanentu
        {
            get
            {
                return this._magPozycjaRemanentu.Entity;
            }
            set
            {
                // Same detach, attach and key-copy sequence as magPartia, applied to the
                // stock-count position and IdPozycji.
                magPozycjaRemanentu previousValue = this._magPozycjaRemanentu.Entity;
                if (((previousValue != value)
                            || (this._magPozycjaRemanentu.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._magPozycjaRemanentu.Entity = null;
                        // Cleared before Remove for the same reason as the batch reference: a call
                        // back into this setter would see no previous value.
                        previousValue.magPartiaRemanentus.Remove(this);
                    }
                    this._magPozycjaRemanentu.Entity = value;
                    if ((value != null))
                    {
                        value.magPartiaRemanentus.Add(this);
                        // Field written directly, skipping the IdPozycji setter's guard and hooks;
                        // the position's IdPozycji becomes this row's key.
                        this._IdPozycji = value.IdPozycji;
                    }
                    else
                    {
                        this._IdPozycji = default(Nullable<long>);
                    }
                    this.SendPropertyChanged("magPozycjaRemanentu");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers nothing is raised; virtual so a derived class can replace how
        /// changes are announced.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, a new argument object is built per call because it carries
        /// the property name.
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

namespace SELTENIX.ERP.Mag.BO.DAL
{
	public partial class magPartiaRemanentu
	{
		/// <summary>
		/// Partial methods with no implementing part are removed by the compiler together with
		/// their calls and argument evaluation, so each hook costs nothing unless implemented
		/// elsewhere in this class.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Changing hooks receive the new value before the field is written and before
		/// PropertyChanging; Changed hooks run after PropertyChanged.
		/// </summary>
		partial void OnIdPozycjiPartiiRemanentuChanging(long value);
		partial void OnIdPozycjiPartiiRemanentuChanged();
		partial void OnIdPozycjiChanging(System.Nullable<long> value);
		partial void OnIdPozycjiChanged();
		partial void OnIdPartiiChanging(System.Nullable<long> value);
		partial void OnIdPartiiChanged();
		partial void OnIloscWedlugSystemuChanging(System.Nullable<decimal> value);
		partial void OnIloscWedlugSystemuChanged();
		partial void OnIloscStwierdzonaChanging(System.Nullable<decimal> value);
		partial void OnIloscStwierdzonaChanged();
		partial void OnCenaNettoChanging(System.Nullable<decimal> value);
		partial void OnCenaNettoChanged();
		partial void OnCenaBruttoChanging(System.Nullable<decimal> value);
		partial void OnCenaBruttoChanged();
	}
}
#pragma warning restore 1591
