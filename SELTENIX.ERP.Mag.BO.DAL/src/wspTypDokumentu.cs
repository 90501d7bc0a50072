/*
 * Maps one row of the [dbo].[wspTypDokumentu] table to an object for LINQ to SQL, exposing fifteen
 * scalar columns and eleven one-to-many collections of rows that share its IdTypuDokumentu key.
 * Each scalar setter compares the new value with the stored one and, only when they differ, raises
 * PropertyChanging before the write and PropertyChanged with the property name after it, which is
 * how a DataContext learns of edits. Each collection is an EntitySet built in the constructor with
 * an attach and a detach callback, so adding or removing a child rewrites the child's reference to
 * this object or to null. Every scalar setter and every attach or detach callback reports through
 * the same two protected Send methods at the end of the class.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;

    /// <summary>
    /// The Table attribute binds the class to [dbo].[wspTypDokumentu]. Because the class implements
    /// INotifyPropertyChanging, LINQ to SQL can wait for the changing event before snapshotting an
    /// entity's original values, instead of copying every loaded entity up front.
    /// </summary>
    [Table(Name="[dbo].[wspTypDokumentu]")]
    public class wspTypDokumentu : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IwspTypDokumentuDal
    {
        /// <summary>
        /// Backing store for the primary key. It is also the ThisKey of all eleven associations, so
        /// each child collection holds the rows whose IdTypuDokumentu equals this value.
        /// </summary>
        private int _IdTypuDokumentu;
        private string _Nazwa;
        private string _Symbol;
        /// <summary>
        /// The nullable backing fields (KodKategorii, Kierunek, WplywNaMagazyn, Archiwalny,
        /// Rolniczy) pair with columns declared without NOT NULL. The non-nullable ones pair with
        /// NOT NULL columns.
        /// </summary>
        private int? _KodKategorii;
        private int? _Kierunek;
        private bool _Korekta;
        private bool _Faktura;
        /// <summary>
        /// A byte field matches the TinyInt column type, so the value range is 0 to 255.
        /// </summary>
        private byte _SposobWyliczaniaDokumentu;
        private bool _CzySystemowy;
        private byte? _WplywNaMagazyn;
        private bool _Zaliczka;
        private bool _Zagraniczny;
        private bool _Marza;
        private bool? _Archiwalny;
        private bool? _Rolniczy;
        /// <summary>
        /// The child collections are created once in the constructor. The public association
        /// setters call Assign on these instances rather than replacing the fields, so the attach
        /// and detach callbacks stay wired for the object's lifetime.
        /// </summary>
        private EntitySet<finDokumentWindykacyjny> _finDokumentWindykacyjnys;
        private EntitySet<finRaportKasowy> _finRaportKasowys;
        private EntitySet<hanDokumentFinansowy> _hanDokumentFinansowys;
        private EntitySet<hanDokumentHandlowy> _hanDokumentHandlowys;
        private EntitySet<hanZamowienie> _hanZamowienies;
        private EntitySet<magDokumentMagazynowy> _magDokumentMagazynowys;
        private EntitySet<magRemanent> _magRemanents;
        private EntitySet<magRozliczenieOpakowan> _magRozliczenieOpakowans;
        private EntitySet<prdZlecenie> _prdZlecenies;
        private EntitySet<sloOpisDokumentu> _sloOpisDokumentus;
        private EntitySet<wspDokumentEdytowany> _wspDokumentEdytowanys;
        /// <summary>
        /// Builds the eleven EntitySet instances. Scalar fields keep their CLR defaults (0, false,
        /// null) until set or loaded.
        /// </summary>
        public wspTypDokumentu()
        {
            // The first delegate runs when an entity is added to the set and the second when one
            // is removed. This keeps the child's back-reference in step with membership in the
            // collection.
            this._finDokumentWindykacyjnys = new EntitySet<finDokumentWindykacyjny>(new Action<finDokumentWindykacyjny>(this.attach_finDokumentWindykacyjnys), new Action<finDokumentWindykacyjny>(this.detach_finDokumentWindykacyjnys));
            this._finRaportKasowys = new EntitySet<finRaportKasowy>(new Action<finRaportKasowy>(this.attach_finRaportKasowys), new Action<finRaportKasowy>(this.detach_finRaportKasowys));
            this._hanDokumentFinansowys = new EntitySet<hanDokumentFinansowy>(new Action<hanDokumentFinansowy>(this.attach_hanDokumentFinansowys), new Action<hanDokumentFinansowy>(this.detach_hanDokumentFinansowys));
            this._hanDokumentHandlowys = new EntitySet<hanDokumentHandlowy>(new Action<hanDokumentHandlowy>(this.attach_hanDokumentHandlowys), new Action<hanDokumentHandlowy>(this.detach_hanDokumentHandlowys));
            this._hanZamowienies = new EntitySet<hanZamowienie>(new Action<hanZamowienie>(this.attach_hanZamowienies), new Action<hanZamowienie>(this.detach_hanZamowienies));
            this._magDokumentMagazynowys = new EntitySet<magDokumentMagazynowy>(new Action<magDokumentMagazynowy>(this.attach_magDokumentMagazynowys), new Action<magDokumentMagazynowy>(this.detach_magDokumentMagazynowys));
            this._magRemanents = new EntitySet<magRemanent>(new Action<magRemanent>(this.attach_magRemanents), new Action<magRemanent>(this.detach_magRemanents));
            this._magRozliczenieOpakowans = new EntitySet<magRozliczenieOpakowan>(new Action<magRozliczenieOpakowan>(this.attach_magRozliczenieOpakowans), new Action<magRozliczenieOpakowan>(this.detach_magRozliczenieOpakowans));
            this._prdZlecenies = new EntitySet<prdZlecenie>(new Action<prdZlecenie>(this.attach_prdZlecenies), new Action<prdZlecenie>(this.detach_prdZlecenies));
            this._sloOpisDokumentus = new EntitySet<sloOpisDokumentu>(new Action<sloOpisDokumentu>(this.attach_sloOpisDokumentus), new Action<sloOpisDokumentu>(this.detach_sloOpisDokumentus));
            this._wspDokumentEdytowanys = new EntitySet<wspDokumentEdytowany>(new Action<wspDokumentEdytowany>(this.attach_wspDokumentEdytowanys), new Action<wspDokumentEdytowany>(this.detach_wspDokumentEdytowanys));
        }
        
        /// <summary>
        /// Primary-key column. UpdateCheck.Never keeps its original value out of the concurrency
        /// check in generated UPDATE statements. Every column in this class is marked the same way,
        /// so concurrent edits to the same row are not detected by value comparison.
        /// </summary>
        [Column(Name="IdTypuDokumentu", Storage="_IdTypuDokumentu", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int IdTypuDokumentu
        {
            get
            {
                return this._IdTypuDokumentu;
            }
            set
            {
                // Assigning the value already stored raises no events, so the change tracker does
                // not mark the entity as modified. For example, setting 7 when the key is already
                // 7 does nothing.
                if ((this._IdTypuDokumentu != value))
                {
                    // PropertyChanging must be raised before the field is written. That way a
                    // listening DataContext can record the original value; written after, the
                    // snapshot would already hold the new value.
                    this.SendPropertyChanging();
                    this._IdTypuDokumentu = value;
                    // The string passed must match the property name exactly, because
                    // PropertyChanged listeners use it to identify which property changed.
                    this.SendPropertyChanged("IdTypuDokumentu");
                }
            }
        }
        
        /// <summary>
        /// The mapping declares VarChar(500). The setter itself does not check the length of the
        /// assigned string.
        /// </summary>
        [Column(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(500)", UpdateCheck=UpdateCheck.Never)]
        public string Nazwa
        {
            get
            {
                return this._Nazwa;
            }
            set
            {
                // String inequality compares contents, so assigning a different instance with the
                // same text raises nothing. Changing null to an empty string counts as a change
                // and raises both events.
                if ((this._Nazwa != value))
                {
                    this.SendPropertyChanging();
                    this._Nazwa = value;
                    this.SendPropertyChanged("Nazwa");
                }
            }
        }
        
        [Column(Name="Symbol", Storage="_Symbol", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public string Symbol
        {
            get
            {
                return this._Symbol;
            }
            set
            {
                if ((this._Symbol != value))
                {
                    this.SendPropertyChanging();
                    this._Symbol = value;
                    this.SendPropertyChanged("Symbol");
                }
            }
        }
        
        /// <summary>
        /// Nullable column. A null in the database loads as a null int, not as 0.
        /// </summary>
        [Column(Name="KodKategorii", Storage="_KodKategorii", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? KodKategorii
        {
            get
            {
                return this._KodKategorii;
            }
            set
            {
                // The comparison on int? is lifted. Changing null to 0 counts as a change and
                // raises events, while null to null or 5 to 5 raises none.
                if ((this._KodKategorii != value))
                {
                    this.SendPropertyChanging();
                    this._KodKategorii = value;
                    this.SendPropertyChanged("KodKategorii");
                }
            }
        }
        
        [Column(Name="Kierunek", Storage="_Kierunek", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? Kierunek
        {
            get
            {
                return this._Kierunek;
            }
            set
            {
                if ((this._Kierunek != value))
                {
                    this.SendPropertyChanging();
                    this._Kierunek = value;
                    this.SendPropertyChanged("Kierunek");
                }
            }
        }
        
        /// <summary>
        /// NOT NULL bit column mapped to a plain bool. The field's default of false is the value a
        /// new instance carries until it is set.
        /// </summary>
        [Column(Name="Korekta", Storage="_Korekta", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Korekta
        {
            get
            {
                return this._Korekta;
            }
            set
            {
                if ((this._Korekta != value))
                {
                    this.SendPropertyChanging();
                    this._Korekta = value;
                    this.SendPropertyChanged("Korekta");
                }
            }
        }
        
        [Column(Name="Faktura", Storage="_Faktura", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Faktura
        {
            get
            {
                return this._Faktura;
            }
            set
            {
                if ((this._Faktura != value))
                {
                    this.SendPropertyChanging();
                    this._Faktura = value;
                    this.SendPropertyChanged("Faktura");
                }
            }
        }
        
        /// <summary>
        /// The TinyInt NOT NULL column maps to byte. Values outside 0 to 255 cannot be assigned
        /// without a cast.
        /// </summary>
        [Column(Name="SposobWyliczaniaDokumentu", Storage="_SposobWyliczaniaDokumentu", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public byte SposobWyliczaniaDokumentu
        {
            get
            {
                return this._SposobWyliczaniaDokumentu;
            }
            set
            {
                if ((this._SposobWyliczaniaDokumentu != value))
                {
                    this.SendPropertyChanging();
                    this._SposobWyliczaniaDokumentu = value;
                    this.SendPropertyChanged("SposobWyliczaniaDokumentu");
                }
            }
        }
        
        [Column(Name="CzySystemowy", Storage="_CzySystemowy", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool CzySystemowy
        {
            get
            {
                return this._CzySystemowy;
            }
            set
            {
                if ((this._CzySystemowy != value))
                {
                    this.SendPropertyChanging();
                    this._CzySystemowy = value;
                    this.SendPropertyChanged("CzySystemowy");
                }
            }
        }
        
        /// <summary>
        /// Nullable TinyInt. Unlike SposobWyliczaniaDokumentu, this property can hold null as a
        /// state distinct from 0.
        /// </summary>
        [Column(Name="WplywNaMagazyn", Storage="_WplywNaMagazyn", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
        public byte? WplywNaMagazyn
        {
            get
            {
                return this._WplywNaMagazyn;
            }
            set
            {
                if ((this._WplywNaMagazyn != value))
                {
                    this.SendPropertyChanging();
                    this._WplywNaMagazyn = value;
                    this.SendPropertyChanged("WplywNaMagazyn");
                }
            }
        }
        
        [Column(Name="Zaliczka", Storage="_Zaliczka", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Zaliczka
        {
            get
            {
                return this._Zaliczka;
            }
            set
            {
                if ((this._Zaliczka != value))
                {
                    this.SendPropertyChanging();
                    this._Zaliczka = value;
                    this.SendPropertyChanged("Zaliczka");
                }
            }
        }
        
        [Column(Name="Zagraniczny", Storage="_Zagraniczny", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Zagraniczny
        {
            get
            {
                return this._Zagraniczny;
            }
            set
            {
                if ((this._Zagraniczny != value))
                {
                    this.SendPropertyChanging();
                    this._Zagraniczny = value;
                    this.SendPropertyChanged("Zagraniczny");
                }
            }
        }
        
        [Column(Name="Marza", Storage="_Marza", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Marza
        {
            get
            {
                return this._Marza;
            }
            set
            {
                if ((this._Marza != value))
                {
                    this.SendPropertyChanging();
                    this._Marza = value;
                    this.SendPropertyChanged("Marza");
                }
            }
        }
        
        /// <summary>
        /// Nullable bit, so the property has three states: true, false and null. Changing between
        /// false and null raises the change events.
        /// </summary>
        [Column(Name="Archiwalny", Storage="_Archiwalny", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
        public bool? Archiwalny
        {
            get
            {
                return this._Archiwalny;
            }
            set
            {
                if ((this._Archiwalny != value))
                {
                    this.SendPropertyChanging();
                    this._Archiwalny = value;
                    this.SendPropertyChanged("Archiwalny");
                }
            }
        }
        
        [Column(Name="Rolniczy", Storage="_Rolniczy", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
        public bool? Rolniczy
        {
            get
            {
                return this._Rolniczy;
            }
            set
            {
                if ((this._Rolniczy != value))
                {
                    this.SendPropertyChanging();
                    this._Rolniczy = value;
                    this.SendPropertyChanged("Rolniczy");
                }
            }
        }
        
        /// <summary>
        /// One-to-many link. The collection holds the finDokumentWindykacyjny rows whose
        /// IdTypuDokumentu matches this object's IdTypuDokumentu.
        /// </summary>
        [Association(Name="wspTypDokumentu_finDokumentWindykacyjny", Storage="_finDokumentWindykacyjnys", ThisKey="IdTypuDokumentu", OtherKey="IdTypuDokumentu")]
        public EntitySet<finDokumentWindykacyjny> finDokumentWindykacyjnys
        {
            get
            {
                return this._finDokumentWindykacyjnys;
            }
            set
            {
                // Assign replaces the set's contents with the given entities. Entities taken out
                // go through the detach callback, and entities added go through the attach
                // callback.
                this._finDokumentWindykacyjnys.Assign(value);
            }
        }
        
        /// <summary>
        /// Invoked by the EntitySet when a child is added. It notifies this object's listeners and
        /// then points the child at this object.
        /// </summary>
        private void attach_finDokumentWindykacyjnys(finDokumentWindykacyjny entity)
        {
            // Only PropertyChanging is raised here, with the shared empty-name argument. No
            // PropertyChanged follows for the collection change.
            this.SendPropertyChanging();
            entity.wspTypDokumentu = this;
        }
        
        private void detach_finDokumentWindykacyjnys(finDokumentWindykacyjny entity)
        {
            this.SendPropertyChanging();
            // Clearing the child's reference on removal keeps the in-memory graph consistent with
            // the collection.
            entity.wspTypDokumentu = null;
        }
        
        /// <summary>
        /// Same pattern as above, for finRaportKasowy rows joined on IdTypuDokumentu.
        /// </summary>
        [Association(Name="wspTypDokumentu_finRaportKasowy", Storage="_finRaportKasowys", ThisKey="IdTypuDokumentu", OtherKey="IdTypuDokumentu")]
        public EntitySet<finRaportKasowy> finRaportKasowys
        {
            get
            {
                return this._finRaportKasowys;
            }
            set
            {
                this._finRaportKasowys.Assign(value);
            }
        }
        
        private void attach_finRaportKasowys(finRaportKasowy entity)
        {
            this.SendPropertyChanging();
            entity.wspTypDokumentu = this;
        }
        
        private void detach_finRaportKasowys(finRaportKasowy entity)
        {
            this.SendPropertyChanging();
            entity.wspTypDokumentu = null;
        }
        
        /// <summary>
        /// Same pattern, for hanDokumentFinansowy rows joined on IdTypuDokumentu.
        /// </summary>
        [Association(Name="wspTypDokumentu_hanDokumentFinansowy", Storage="_hanDokumentFinansowys", ThisKey="IdTypuDokumentu", OtherKey="IdTypuDokumentu")]
        public EntitySet<hanDokumentFinansowy> hanDokumentFinansowys
        {
            get
            {
                return this._hanDokumentFinansowys;
            }
            set
            {
                this._hanDokumentFinansowys.Assign(value);
            }
        }
        
        private void attach_hanDokumentFinansowys(hanDokumentFinansowy entity)
        {
            this.SendPropertyChanging();
            entity.wspTypDokumentu = this;
        }
        
        private void detach_hanDokumentFinansowys(hanDokumentFinansowy entity)
        {
            this.SendPropertyChanging();
            entity.wspTypDokumentu = null;
        }
        
        /// <summary>
        /// Same key join as the other associations, for hanDokumentHandlowy rows.
        /// </summary>
        [Association(Name="wspTypDokumentu_hanDokumentHandlowy", Storage="_hanDokumentHandlowys", ThisKey="IdTypuDokumentu", OtherKey="IdTypuDokumentu")]
        public EntitySet<hanDokumentHandlowy> hanDokumentHandlowys
        {
            get
            {
                return this._hanDokumentHandlowys;
            }
            set
            {
                this._hanDokumentHandlowys.Assign(value);
            }
        }
        
        private void attach_hanDokumentHandlowys(hanDokumentHandlowy entity)
        {
            this.SendPropertyChanging();
            // In this association the child's reference property is named wspDokumentTyp, not
            // wspTypDokumentu, so this callback and the detach below write to that member.
            entity.wspDokumentTyp = this;
        }
        
        private void detach_hanDokumentHandlowys(hanDokumentHandlowy entity)
        {
            this.SendPropertyChanging();
            entity.wspDokumentTyp = null;
        }
        
        /// <summary>
        /// Same pattern, for hanZamowienie rows joined on IdTypuDokumentu.
        /// </summary>
        [Association(Name="wspTypDokumentu_hanZamowienie", Storage="_hanZamowienies", ThisKey="IdTypuDokumentu", OtherKey="IdTypuDokumentu")]
        public EntitySet<hanZamowienie> hanZamowienies
        {
            get
            {
                return this._hanZamowienies;
            }
            set
            {
                this._hanZamowienies.Assign(value);
            }
        }
        
        private void attach_hanZamowienies(hanZamowienie entity)
        {
            this.SendPropertyChanging();
            entity.wspTypDokumentu = this;
        }
        
        private void detach_hanZamowienies(hanZamowienie entity)
        {
            this.SendPropertyChanging();
            entity.wspTypDokumentu = null;
        }
        
        /// <summary>
        /// Same pattern, for magDokumentMagazynowy rows joined on IdTypuDokumentu.
        /// </summary>
        [Association(Name="wspTypDokumentu_magDokumentMagazynowy", Storage="_magDokumentMagazynowys", ThisKey="IdTypuDokumentu", OtherKey="IdTypuDokumentu")]
        public EntitySet<magDokumentMagazynowy> magDokumentMagazynowys
        {
            get
            {
                return this._magDokumentMagazynowys;
            }
            set
            {
                this._magDokumentMagazynowys.Assign(value);
            }
        }
        
        private void attach_magDokumentMagazynowys(magDokumentMagazynowy entity)
        {
            this.SendPropertyChanging();
            entity.wspTypDokumentu = this;
        }
        
        private void detach_magDokumentMagazynowys(magDokumentMagazynowy entity)
        {
            this.SendPropertyChanging();
            entity.wspTypDokumentu = null;
        }
        
        /// <summary>
        /// Same pattern, for magRemanent rows joined on IdTypuDokumentu.
        /// </summary>
        [Association(Name="wspTypDokumentu_magRemanent", Storage="_magRemanents", ThisKey="IdTypuDokumentu", OtherKey="IdTypuDokumentu")]
        public EntitySet<magRemanent> magRemanents
        {
            get
            {
                return this._magRemanents;
            }
            set
            {
                this._magRemanents.Assign(value);
            }
        }
        
        private void attach_magRemanents(magRemanent entity)
        {
            this.SendPropertyChanging();
            entity.wspTypDokumentu = this;
        }
        
        private void detach_magRemanents(magRemanent entity)
        {
            this.SendPropertyChanging();
            entity.wspTypDokumentu = null;
        }
        
        /// <summary>
        /// Same pattern, for magRozliczenieOpakowan rows joined on IdTypuDokumentu.
        /// </summary>
        [Association(Name="wspTypDokumentu_magRozliczenieOpakowan", Storage="_magRozliczenieOpakowans", ThisKey="IdTypuDokumentu", OtherKey="IdTypuDokumentu")]
        public EntitySet<magRozliczenieOpakowan> magRozliczenieOpakowans
        {
            get
            {
                return this._magRozliczenieOpakowans;
            }
            set
            {
                this._magRozliczenieOpakowans.Assign(value);
            }
        }
        
        private void attach_magRozliczenieOpakowans(magRozliczenieOpakowan entity)
        {
            this.SendPropertyChanging();
            entity.wspTypDokumentu = this;
        }
        
        private void detach_magRozliczenieOpakowans(magRozliczenieOpakowan entity)
        {
            this.SendPropertyChanging();
            entity.wspTypDokumentu = null;
        }
        
        /// <summary>
        /// Same pattern, for prdZlecenie rows joined on IdTypuDokumentu.
        /// </summary>
        [Association(Name="wspTypDokumentu_prdZlecenie", Storage="_prdZlecenies", ThisKey="IdTypuDokumentu", OtherKey="IdTypuDokumentu")]
        public EntitySet<prdZlecenie> prdZlecenies
        {
            get
            {
                return this._prdZlecenies;
            }
            set
            {
                this._prdZlecenies.Assign(value);
            }
        }
        
        private void attach_prdZlecenies(prdZlecenie entity)
        {
            this.SendPropertyChanging();
            entity.wspTypDokumentu = this;
        }
        
        private void detach_prdZlecenies(prdZlecenie entity)
        {
            this.SendPropertyChanging();
            entity.wspTypDokumentu = null;
        }
        
        /// <summary>
        /// Same pattern, for sloOpisDokumentu rows joined on IdTypuDokumentu.
        /// </summary>
        [Association(Name="wspTypDokumentu_sloOpisDokumentu", Storage="_sloOpisDokumentus", ThisKey="IdTypuDokumentu", OtherKey="IdTypuDokumentu")]
        public EntitySet<sloOpisDokumentu> sloOpisDokumentus
        {
            get
            {
                return this._sloOpisDokumentus;
            }
            set
            {
                this._sloOpisDokumentus.Assign(value);
            }
        }
        
        private void attach_sloOpisDokumentus(sloOpisDokumentu entity)
        {
            this.SendPropertyChanging();
            entity.wspTypDokumentu = this;
        }
        
        private void detach_sloOpisDokumentus(sloOpisDokumentu entity)
        {
            this.SendPropertyChanging();
            entity.wspTypDokumentu = null;
        }
        
        /// <summary>
        /// Same pattern, for wspDokumentEdytowany rows joined on IdTypuDokumentu. It is the last of
        /// the eleven associations.
        /// </summary>
        [Association(Name="wspTypDokumentu_wspDokumentEdytowany", Storage="_wspDokumentEdytowanys", ThisKey="IdTypuDokumentu", OtherKey="IdTypuDokumentu")]
        public EntitySet<wspDokumentEdytowany> wspDokumentEdytowanys
        {
            get
            {
                return this._wspDokumentEdytowanys;
            }
            set
            {
                this._wspDokumentEdytowanys.Assign(value);
            }
        }
        
        private void attach_wspDokumentEdytowanys(wspDokumentEdytowany entity)
        {
            this.SendPropertyChanging();
            entity.wspTypDokumentu = this;
        }
        
        private void detach_wspDokumentEdytowanys(wspDokumentEdytowany entity)
        {
            this.SendPropertyChanging();
            // Detaching leaves the child with no reference to any wspTypDokumentu object until it
            // is attached elsewhere.
            entity.wspTypDokumentu = null;
        }
        
        /// <summary>
        /// Raised before any scalar field changes and before any child is attached or detached. A
        /// LINQ to SQL DataContext subscribes to it to track edits.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after a scalar field has changed, carrying the property's name. The association
        /// callbacks never raise it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Every change notification in the class passes through here. It is virtual, so a derived
        /// class can add behaviour, but an override that skips the base call would stop change
        /// tracking.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // The shared argument carries an empty property name, so handlers of this event
                // cannot tell which property is about to change. The benefit is that no allocation
                // happens per call.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called only after the field has been written. The name argument tells listeners which
        /// property now holds a new value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new argument object is created per call, because each notification carries a
                // different property name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The static field is initialized before any instance exists, so SendPropertyChanging can
        /// always use it. The single instance is shared by every wspTypDokumentu object.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
