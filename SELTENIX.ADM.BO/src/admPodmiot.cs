/*
 * Holds one row of the subject table as a CSLA business object. Fifteen registered scalar
 * properties hold the row values. Two child collections, contacts and archive history, are loaded
 * lazily on the server or asynchronously from the client, both keyed by IdPodmiotu. Creation
 * assigns a fresh Guid key and runs every validation rule. Several copy routines move values in
 * from a DAL record or from another instance; they differ in whether they go through SetProperty
 * (dirty tracking and rules) or LoadProperty (silent), and in whether they finish with MarkOld.
 * Length and date rules are registered with messages localized at registration time.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using Csla;
using SELTENIX.ADM.BO.DAL;
using SELTENIX.ADM.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ADM.BO.Schemas;
using SELTENIX.ERP.CslaExtensions.Validation;

namespace SELTENIX.ADM.BO {
    /// <summary>
    /// Encja odpowiedzialna za obsługę informacji na temat poszczególnych podmiotów korzystającyh z YelloweWindow Mobile
    /// <para>Table: dbo.admPodmiot</para>
    /// <para>PK: IdPodmiotu</para>
    /// </summary>
    [Serializable]
    public partial class admPodmiot : BOBase<admPodmiot>, IBusinessElement, IUid, IFieldsProvider, IadmPodmiot, IadmPodmiotDal {
        #region Properties
        /// <summary>
        /// Id Podmiotu
        /// <para>(db type: System.Guid, nullable: false)</para>
        /// </summary>
        public static BusinessPropertyInfo<System.Guid> IdPodmiotuProperty = RegisterBusinessProperty<System.Guid>(typeof(admPodmiot), new BusinessPropertyInfo<System.Guid>("IdPodmiotu"));


        /// <summary>
        /// Gets the value associated to the IdPodmiotu property.
        /// <para>(db type: System.Guid, nullable: false)</para>
        /// </summary>
        public System.Guid IdPodmiotu {
            // Like every scalar property here, it reads and writes through the registered property
            // info, so the value lives in the CSLA field manager, not in a backing field.
            get { return GetProperty<System.Guid>(IdPodmiotuProperty); }
            // SetProperty marks the object dirty and re-runs this property's rules. The load paths
            // below use LoadProperty instead, which does neither, so choose between them
            // deliberately when adding copy code.
            set { SetProperty<System.Guid>(IdPodmiotuProperty, value); }
        }


        /// <summary>
        /// Token
        /// <para>(db type: System.String, nullable: true)</para>
        /// </summary>
        public static BusinessPropertyInfo<System.String> TokenProperty = RegisterBusinessProperty<System.String>(typeof(admPodmiot), new BusinessPropertyInfo<System.String>("Token"));


        /// <summary>
        /// Gets the value associated to the Token property.
        /// <para>(db type: System.String, nullable: true)</para>
        /// </summary>
        public System.String Token {
            // No length rule is registered for Token in AddBusinessRules, so any string or null is
            // accepted here.
            get { return GetProperty<System.String>(TokenProperty); }
            set { SetProperty<System.String>(TokenProperty, value); }
        }


        /// <summary>
        /// Data utworzenia
        /// <para>(db type: System.DateTime, nullable: true)</para>
        /// </summary>
        public static BusinessPropertyInfo<System.DateTime?> DataUtworzeniaProperty = RegisterBusinessProperty<System.DateTime?>(typeof(admPodmiot), new BusinessPropertyInfo<System.DateTime?>("DataUtworzenia"));


        /// <summary>
        /// Gets the value associated to the DataUtworzenia property.
        /// <para>(db type: System.DateTime, nullable: true)</para>
        /// </summary>
        public System.DateTime? DataUtworzenia {
            // DataPortal_Create assigns only the key, so this stays null on a new object until a
            // caller sets it.
            get { return GetProperty<System.DateTime?>(DataUtworzeniaProperty); }
            set { SetProperty<System.DateTime?>(DataUtworzeniaProperty, value); }
        }


        /// <summary>
        /// Data ostatniej archiwizacji bazy danych
        /// <para>(db type: System.DateTime, nullable: true)</para>
        /// </summary>
        public static BusinessPropertyInfo<System.DateTime?> DataOstatniejArchiwizacjiProperty = RegisterBusinessProperty<System.DateTime?>(typeof(admPodmiot), new BusinessPropertyInfo<System.DateTime?>("DataOstatniejArchiwizacji"));


        /// <summary>
        /// Gets the value associated to the DataOstatniejArchiwizacji property.
        /// <para>(db type: System.DateTime, nullable: true)</para>
        /// </summary>
        public System.DateTime? DataOstatniejArchiwizacji {
            // An IncorrectDateValue rule is attached to this property, so assigning a value
            // re-evaluates that rule.
            get { return GetProperty<System.DateTime?>(DataOstatniejArchiwizacjiProperty); }
            set { SetProperty<System.DateTime?>(DataOstatniejArchiwizacjiProperty, value); }
        }


        /// <summary>
        /// Kod statusu archiwizacji:
        ///     - 1: archiwizacja nie została wykonana
        ///     - 2: archiwizacja zakończona sukcesem
        ///     - 3: archiwizacja zakończyła się błędem
        /// <para>(db type: System.Byte, nullable: true)</para>
        /// </summary>
        public static BusinessPropertyInfo<System.Byte?> KodStatusuProperty = RegisterBusinessProperty<System.Byte?>(typeof(admPodmiot), new BusinessPropertyInfo<System.Byte?>("KodStatusu"));


        /// <summary>
        /// Gets the value associated to the KodStatusu property.
        /// <para>
        /// Kod statusu archiwizacji:
        ///     - 1: archiwizacja nie została wykonana
        ///     - 2: archiwizacja zakończona sukcesem
        ///     - 3: archiwizacja zakończyła się błędem
        /// </para>
        /// <para>(db type: System.Byte, nullable: true)</para>
        /// </summary>
        public System.Byte? KodStatusu {
            // AddBusinessRules registers no rule for this property, so any byte value or null is
            // accepted on set, whatever the codes listed above say.
            get { return GetProperty<System.Byte?>(KodStatusuProperty); }
            set { SetProperty<System.Byte?>(KodStatusuProperty, value); }
        }


        /// <summary>
        /// NIP
        /// <para>(db type: System.String, nullable: true)</para>
        /// </summary>
        public static BusinessPropertyInfo<System.String> NIPProperty = RegisterBusinessProperty<System.String>(typeof(admPodmiot), new BusinessPropertyInfo<System.String>("NIP"));


        /// <summary>
        /// Gets the value associated to the NIP property.
        /// <para>(db type: System.String, nullable: true)</para>
        /// </summary>
        public System.String NIP {
            // The 50-character limit is a broken rule, not a setter check: a longer string is
            // still stored, and it leaves IsValid false until it is shortened.
            get { return GetProperty<System.String>(NIPProperty); }
            set { SetProperty<System.String>(NIPProperty, value); }
        }


        /// <summary>
        /// Nazwa
        /// <para>(db type: System.String, nullable: true)</para>
        /// </summary>
        public static BusinessPropertyInfo<System.String> NazwaProperty = RegisterBusinessProperty<System.String>(typeof(admPodmiot), new BusinessPropertyInfo<System.String>("Nazwa"));


        /// <summary>
        /// Gets the value associated to the Nazwa property.
        /// <para>(db type: System.String, nullable: true)</para>
        /// </summary>
        public System.String Nazwa {
            // LookupText returns this value, so it is the text shown wherever the entity is used
            // in a lookup; it is limited to 200 characters by rule.
            get { return GetProperty<System.String>(NazwaProperty); }
            set { SetProperty<System.String>(NazwaProperty, value); }
        }


        /// <summary>
        /// Nazwa bazy danych
        /// <para>(db type: System.String, nullable: true)</para>
        /// </summary>
        public static BusinessPropertyInfo<System.String> NazwaBazyDanychProperty = RegisterBusinessProperty<System.String>(typeof(admPodmiot), new BusinessPropertyInfo<System.String>("NazwaBazyDanych"));


        /// <summary>
        /// Gets the value associated to the NazwaBazyDanych property.
        /// <para>(db type: System.String, nullable: true)</para>
        /// </summary>
        public System.String NazwaBazyDanych {
            // Limited to 100 characters by a rule in AddBusinessRules.
            get { return GetProperty<System.String>(NazwaBazyDanychProperty); }
            set { SetProperty<System.String>(NazwaBazyDanychProperty, value); }
        }


        /// <summary>
        /// Ulica i numer lokalu
        /// <para>(db type: System.String, nullable: true)</para>
        /// </summary>
        public static BusinessPropertyInfo<System.String> UlicaLokalProperty = RegisterBusinessProperty<System.String>(typeof(admPodmiot), new BusinessPropertyInfo<System.String>("UlicaLokal"));


        /// <summary>
        /// Gets the value associated to the UlicaLokal property.
        /// <para>(db type: System.String, nullable: true)</para>
        /// </summary>
        public System.String UlicaLokal {
            // Limited to 200 characters by a rule in AddBusinessRules.
            get { return GetProperty<System.String>(UlicaLokalProperty); }
            set { SetProperty<System.String>(UlicaLokalProperty, value); }
        }


        /// <summary>
        /// Kod pocztowy
        /// <para>(db type: System.String, nullable: true)</para>
        /// </summary>
        public static BusinessPropertyInfo<System.String> KodPocztowyProperty = RegisterBusinessProperty<System.String>(typeof(admPodmiot), new BusinessPropertyInfo<System.String>("KodPocztowy"));


        /// <summary>
        /// Gets the value associated to the KodPocztowy property.
        /// <para>(db type: System.String, nullable: true)</para>
        /// </summary>
        public System.String KodPocztowy {
            // Limited to 10 characters by rule; for example, an 11-character value breaks the rule
            // registered for KodPocztowyProperty.
            get { return GetProperty<System.String>(KodPocztowyProperty); }
            set { SetProperty<System.String>(KodPocztowyProperty, value); }
        }


        /// <summary>
        /// Miejscowość
        /// <para>(db type: System.String, nullable: true)</para>
        /// </summary>
        public static BusinessPropertyInfo<System.String> MiejscowoscProperty = RegisterBusinessProperty<System.String>(typeof(admPodmiot), new BusinessPropertyInfo<System.String>("Miejscowosc"));


        /// <summary>
        /// Gets the value associated to the Miejscowosc property.
        /// <para>(db type: System.String, nullable: true)</para>
        /// </summary>
        public System.String Miejscowosc {
            // Limited to 100 characters by a rule in AddBusinessRules.
            get { return GetProperty<System.String>(MiejscowoscProperty); }
            set { SetProperty<System.String>(MiejscowoscProperty, value); }
        }


        /// <summary>
        /// Data ostatniej aktualizacji schematu bazy danych
        /// <para>(db type: System.DateTime, nullable: true)</para>
        /// </summary>
        public static BusinessPropertyInfo<System.DateTime?> DataOstatniejAktualizacjiProperty = RegisterBusinessProperty<System.DateTime?>(typeof(admPodmiot), new BusinessPropertyInfo<System.DateTime?>("DataOstatniejAktualizacji"));


        /// <summary>
        /// Gets the value associated to the DataOstatniejAktualizacji property.
        /// <para>(db type: System.DateTime, nullable: true)</para>
        /// </summary>
        public System.DateTime? DataOstatniejAktualizacji {
            // Checked by the same date rule as the other two date properties.
            get { return GetProperty<System.DateTime?>(DataOstatniejAktualizacjiProperty); }
            set { SetProperty<System.DateTime?>(DataOstatniejAktualizacjiProperty, value); }
        }


        /// <summary>
        /// Wskazuje z którego produktu pochodzą azwy bazy danych ADM_*, PRF_*, Rozlicz_*, MagazynWymiar_*, Paczki_*, RoutesWH_*, Rejestr_*, YelloweWindow_*
        /// <para>(db type: System.String, nullable: true)</para>
        /// </summary>
        public static BusinessPropertyInfo<System.String> ProduktProperty = RegisterBusinessProperty<System.String>(typeof(admPodmiot), new BusinessPropertyInfo<System.String>("Produkt"));


        /// <summary>
        /// Gets the value associated to the Produkt property.
        /// <para>Wskazuje z którego produktu pochodzą azwy bazy danych ADM_*, PRF_*, Rozlicz_*, MagazynWymiar_*, Paczki_*, RoutesWH_*, Rejestr_*, YelloweWindow_*</para>
        /// <para>(db type: System.String, nullable: true)</para>
        /// </summary>
        public System.String Produkt {
            // Has the widest limit of the string properties, 1000 characters.
            get { return GetProperty<System.String>(ProduktProperty); }
            set { SetProperty<System.String>(ProduktProperty, value); }
        }


        /// <summary>
        /// Czy podmiot ma przypisane przykładowe dane demo
        /// <para>(db type: System.Boolean, nullable: true)</para>
        /// </summary>
        public static BusinessPropertyInfo<System.Boolean> CzyDaneDemoProperty = RegisterBusinessProperty<System.Boolean>(typeof(admPodmiot), new BusinessPropertyInfo<System.Boolean>("CzyDaneDemo"));


        /// <summary>
        /// Gets the value associated to the CzyDaneDemo property.
        /// <para>Czy podmiot ma przypisane przykładowe dane demo</para>
        /// <para>(db type: System.Boolean, nullable: true)</para>
        /// </summary>
        public System.Boolean CzyDaneDemo {
            // Typed as a non-nullable bool, so a newly created object reads false until it is set.
            get { return GetProperty<System.Boolean>(CzyDaneDemoProperty); }
            set { SetProperty<System.Boolean>(CzyDaneDemoProperty, value); }
        }


        /// <summary>
        /// ZgodaNaPrzetwarzanieDanych
        /// <para>(db type: System.Boolean, nullable: false)</para>
        /// </summary>
        public static BusinessPropertyInfo<System.Boolean> ZgodaNaPrzetwarzanieDanychProperty = RegisterBusinessProperty<System.Boolean>(typeof(admPodmiot), new BusinessPropertyInfo<System.Boolean>("ZgodaNaPrzetwarzanieDanych"));


        /// <summary>
        /// Gets the value associated to the ZgodaNaPrzetwarzanieDanych property.
        /// <para>(db type: System.Boolean, nullable: false)</para>
        /// </summary>
        public System.Boolean ZgodaNaPrzetwarzanieDanych {
            // Not assigned in DataPortal_Create, so a new object starts with false.
            get { return GetProperty<System.Boolean>(ZgodaNaPrzetwarzanieDanychProperty); }
            set { SetProperty<System.Boolean>(ZgodaNaPrzetwarzanieDanychProperty, value); }
        }


        /// <summary>
        /// AdmKontaktsProperty : Kontakty
        /// </summary>
        public static BusinessPropertyInfo<admKontakts> admKontaktsProperty = RegisterBusinessProperty<admKontakts>(typeof(admPodmiot), new BusinessPropertyInfo<admKontakts>("admKontakts"));


        /// <summary>
        /// Gets or sets the Kontakty object.
        /// </summary>
        public admKontakts admKontakts {
            // Lazy load runs only on the server and only while the field is still null; on the
            // client the getter just returns whatever BeginGetadmKontakts or the setter stored.
            // LoadProperty is used so that filling the collection does not mark this parent dirty.
            get {
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server
                    && GetProperty<admKontakts>(admKontaktsProperty) == null) {
                    // An unsaved parent has no child rows yet, so it gets an empty new child
                    // collection instead of a query. Both branches pass the shared Ctx so the
                    // children use this object's data context.
                    if (!this.IsNew)
                        LoadProperty<admKontakts>(admKontaktsProperty, SELTENIX.ADM.BO.admKontakts.GetChild(new admKontakts.admPodmiotCriteria(IdPodmiotu), Ctx));
                    else
                        LoadProperty<admKontakts>(admKontaktsProperty, SELTENIX.ADM.BO.admKontakts.NewChild(new admKontakts.admPodmiotCriteria(IdPodmiotu), Ctx));
                }
                // On the client this can be null if no asynchronous load has completed.
                return GetProperty<admKontakts>(admKontaktsProperty);
            }
            // Replacing the collection goes through SetProperty, so unlike the lazy load it marks
            // the parent dirty.
            set { SetProperty<admKontakts>(admKontaktsProperty, value); }
        }
        /// <summary>
        /// Explicit interface mapping. The cast through object compiles whatever the static types
        /// are, and it throws InvalidCastException at run time if the collection does not implement
        /// IList&lt;IadmKontakt&gt;. The setter likewise throws for any list that is not an
        /// admKontakts.
        /// </summary>
        IList<IadmKontakt> IadmPodmiot.admKontakts {
            get { return (IList<IadmKontakt>)(object)this.admKontakts; }
            set { this.admKontakts = (admKontakts)value; }
        }
        /// <summary>
        /// Set to true when BeginGetadmKontakts starts and back to false inside its callback,
        /// before the caller's handler runs. Callers can check it to avoid starting a second load.
        /// </summary>
        public bool BeginGetadmKontaktsIsRunning = false;
        /// <summary>
        /// Asynchronous Get/Create of the child admKontakt object.
        /// </summary>
        /// <param name="handlercompleted">The method that should handle the async raised event.</param>
        public void BeginGetadmKontakts(EventHandler<DataPortalResult<admKontakts>> handlercompleted)
        {
            // Raised before the call, so the flag is already true if the portal completes
            // synchronously.
            BeginGetadmKontaktsIsRunning = true;
            // Fetches the existing children by IdPodmiotu through the data portal; unlike the
            // getter, it never creates a new empty collection.
            SELTENIX.ADM.BO.admKontakts.BeginGetChild(new admKontakts.admPodmiotCriteria(IdPodmiotu), (o, e) => {
                // Whatever object the portal returned is loaded without marking the parent dirty,
                // replacing any collection already held.
                LoadProperty<admKontakts>(admKontaktsProperty, e.Object);
                this.BeginGetadmKontaktsIsRunning = false;
                // The handler is optional. It receives this entity as sender and the portal's
                // result unchanged, including any Error.
                if (handlercompleted != null) handlercompleted(this, e);
            });
        }

        /// <summary>
        /// HistoriaArchiwizacjisProperty : Historia archiwizacji
        /// </summary>
        public static BusinessPropertyInfo<admHistoriaArchiwizacjis> HistoriaArchiwizacjisProperty = RegisterBusinessProperty<admHistoriaArchiwizacjis>(typeof(admPodmiot), new BusinessPropertyInfo<admHistoriaArchiwizacjis>("HistoriaArchiwizacjis"));


        /// <summary>
        /// Gets or sets the Historia archiwizacji object.
        /// </summary>
        public admHistoriaArchiwizacjis HistoriaArchiwizacjis {
            // Same server-only lazy rule as admKontakts: nothing loads on the client, and the load
            // itself leaves the parent clean.
            get {
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server
                    && GetProperty<admHistoriaArchiwizacjis>(HistoriaArchiwizacjisProperty) == null) {
                    // A new parent gets an empty history via NewChild; a saved one fetches its
                    // rows by IdPodmiotu with the shared Ctx.
                    if (!this.IsNew)
                        LoadProperty<admHistoriaArchiwizacjis>(HistoriaArchiwizacjisProperty, admHistoriaArchiwizacjis.GetChild(new admHistoriaArchiwizacjis.PodmiotCriteria(IdPodmiotu), Ctx));
                    else
                        LoadProperty<admHistoriaArchiwizacjis>(HistoriaArchiwizacjisProperty, admHistoriaArchiwizacjis.NewChild(new admHistoriaArchiwizacjis.PodmiotCriteria(IdPodmiotu), Ctx));
                }
                // May be null on the client until BeginGetHistoriaArchiwizacjis or the setter
                // fills it.
                return GetProperty<admHistoriaArchiwizacjis>(HistoriaArchiwizacjisProperty);
            }
            // Goes through SetProperty and so marks the parent dirty.
            set { SetProperty<admHistoriaArchiwizacjis>(HistoriaArchiwizacjisProperty, value); }
        }
        /// <summary>
        /// Casts through object as for contacts; the setter throws if the value is not an
        /// admHistoriaArchiwizacjis.
        /// </summary>
        IList<IadmHistoriaArchiwizacji> IadmPodmiot.HistoriaArchiwizacjis {
            get { return (IList<IadmHistoriaArchiwizacji>)(object)this.HistoriaArchiwizacjis; }
            set { this.HistoriaArchiwizacjis = (admHistoriaArchiwizacjis)value; }
        }
        /// <summary>
        /// True from the start of BeginGetHistoriaArchiwizacjis until its callback, which clears it
        /// before invoking the handler.
        /// </summary>
        public bool BeginGetHistoriaArchiwizacjisIsRunning = false;
        /// <summary>
        /// Asynchronous Get/Create of the child admHistoriaArchiwizacji object.
        /// </summary>
        /// <param name="handlercompleted">The method that should handle the async raised event.</param>
        public void BeginGetHistoriaArchiwizacjis(EventHandler<DataPortalResult<admHistoriaArchiwizacjis>> handlercompleted)
        {
            // Set before the portal call so it is already true if completion happens immediately.
            BeginGetHistoriaArchiwizacjisIsRunning = true;
            // Loads the stored history rows for this IdPodmiotu; no new-collection branch exists
            // here.
            admHistoriaArchiwizacjis.BeginGetChild(new admHistoriaArchiwizacjis.PodmiotCriteria(IdPodmiotu), (o, e) => {
                // The loaded history replaces any current one without dirtying the parent.
                LoadProperty<admHistoriaArchiwizacjis>(HistoriaArchiwizacjisProperty, e.Object);
                this.BeginGetHistoriaArchiwizacjisIsRunning = false;
                // The handler gets this entity as sender plus the unchanged result; a null handler
                // is skipped.
                if (handlercompleted != null) handlercompleted(this, e);
            });
        }

        /// <summary>
        /// Wraps CSLA's RegisterProperty and casts its return back to
        /// BusinessPropertyInfo&lt;P&gt;, so each static field keeps the derived type. Static
        /// initializers run in declaration order, so properties register in the order they appear
        /// above.
        /// </summary>
        protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info) {
            return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
        }
        #endregion

        #region IBusinessElement Members

        /// <summary>
        /// Returns underlying Business object.
        /// </summary>
        [Browsable(false)]
        public IadmPodmiot IBusiness {
            // Returns the entity itself, typed as its interface.
            get { return this; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Private, so instances come only from the factory methods and the data portal.
        /// </summary>
        private admPodmiot() {
        }

        #endregion

        #region Create

        /// <summary>
        /// Must keep its name because the CSLA data portal finds DataPortal_ methods by name
        /// through reflection.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Create() {
            // A new key is generated locally, so a new object is already identifiable before it is
            // ever inserted.
            LoadProperty<System.Guid>(IdPodmiotuProperty, System.Guid.NewGuid());
            // Runs all registered rules at once, so IsValid reflects the initial values before any
            // setter is called.
            this.ValidationRules.CheckRules();
        }

        /// <summary>
        /// Builds an object from a DAL record. The constructor leaves it new, so saving it inserts.
        /// MarkClean only clears the dirty flag, which means BeginSave returns at once without a
        /// portal call until a property changes.
        /// </summary>
        public static admPodmiot New(SELTENIX.ADM.Interfaces.IadmPodmiotDal data) {
            admPodmiot item = new admPodmiot();
            // Copies only the fifteen scalar fields; the child collections stay unloaded.
            item.LoadProperties(data);
            item.MarkClean();
            return item;
        }

        /// <summary>
        /// Copies every scalar field from data through each property info's Load, including the
        /// key. A null data throws NullReferenceException on the first line. Child collections are
        /// not touched.
        /// </summary>
        public void LoadProperties(SELTENIX.ADM.Interfaces.IadmPodmiotDal data) {
            IdPodmiotuProperty.Load(this, data.IdPodmiotu);
            TokenProperty.Load(this, data.Token);
            DataUtworzeniaProperty.Load(this, data.DataUtworzenia);
            DataOstatniejArchiwizacjiProperty.Load(this, data.DataOstatniejArchiwizacji);
            KodStatusuProperty.Load(this, data.KodStatusu);
            NIPProperty.Load(this, data.NIP);
            NazwaProperty.Load(this, data.Nazwa);
            NazwaBazyDanychProperty.Load(this, data.NazwaBazyDanych);
            UlicaLokalProperty.Load(this, data.UlicaLokal);
            KodPocztowyProperty.Load(this, data.KodPocztowy);
            MiejscowoscProperty.Load(this, data.Miejscowosc);
            DataOstatniejAktualizacjiProperty.Load(this, data.DataOstatniejAktualizacji);
            ProduktProperty.Load(this, data.Produkt);
            CzyDaneDemoProperty.Load(this, data.CzyDaneDemo);
            ZgodaNaPrzetwarzanieDanychProperty.Load(this, data.ZgodaNaPrzetwarzanieDanych);
        }

        /// <summary>
        /// Adds an optional full rule check after the copy, for callers who want broken rules to
        /// reflect the loaded values.
        /// </summary>
        public void LoadProperties(SELTENIX.ADM.Interfaces.IadmPodmiotDal data, bool checkRules) {
            LoadProperties(data);
            // CheckRules evaluates every rule, not only those of the properties just loaded.
            if (checkRules) this.ValidationRules.CheckRules();
        }

        #endregion

        #region ToString Override

        /// <summary>
        /// The text form is the key alone, so two objects with the same IdPodmiotu print
        /// identically.
        /// </summary>
        public override string ToString() {
            return IdPodmiotu.ToString();
        }

        #endregion

        #region Object Get and Exists

        /// <summary>
        /// CSLA uses this value as the object's identity; GetId and Uid expose the same Guid.
        /// </summary>
        protected override object GetIdValue() { return IdPodmiotu; }

        public object GetId() { return GetIdValue(); }

        /// <summary>
        /// Checks for a stored row with this key without loading the object.
        /// </summary>
        public static bool Exists(System.Guid IdPodmiotu) {
            ExistsCommand cmd = new ExistsCommand(IdPodmiotu);
            // The returned command must be assigned back, because when the portal runs remotely
            // the result arrives in a new instance and the original cmd keeps Exists false.
            cmd = DataPortal.Execute<ExistsCommand>(cmd);
            return cmd.Exists;
        }

        /// <summary>
        /// Serializable so the portal can send it to the server and back with its two public
        /// fields.
        /// </summary>
        [Serializable]
        public class ExistsCommand : CommandBase {

            /// <summary>
            /// Filled only by DataPortal_Execute; stays false until the command has run.
            /// </summary>
            public bool Exists;
            public System.Guid IdPodmiotu;

            public ExistsCommand(System.Guid IdPodmiotu) {
                this.IdPodmiotu = IdPodmiotu;
            }
            [SmartAssembly.Attributes.DoNotObfuscate]
            protected override void DataPortal_Execute() {
                // A fresh context is created and disposed for each check; it does not share any
                // entity's Ctx.
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext()) {
                    IQueryable<SELTENIX.ADM.BO.DAL.admPodmiot> query = ctx.admPodmiots.Where(c => c.IdPodmiotu == IdPodmiotu);
                    // Count() > 0 is true when at least one row matches; for a key column that
                    // means exactly one.
                    Exists = query.Count() > 0;
                }
            }
        }

        #endregion

        #region Validation

        /// <summary>
        /// Copies every field, key included, through SetProperty, so rules run for each value.
        /// MarkOld then sets the object to old and clean, while any broken rules from those calls
        /// remain.
        /// </summary>
        public void Fetch_Generated_DataPortal(admPodmiot data) {
            SetProperty<System.Guid>(IdPodmiotuProperty, data.IdPodmiotu);
            SetProperty<System.String>(TokenProperty, data.Token);
            SetProperty<System.DateTime?>(DataUtworzeniaProperty, data.DataUtworzenia);
            SetProperty<System.DateTime?>(DataOstatniejArchiwizacjiProperty, data.DataOstatniejArchiwizacji);
            SetProperty<System.Byte?>(KodStatusuProperty, data.KodStatusu);
            SetProperty<System.String>(NIPProperty, data.NIP);
            SetProperty<System.String>(NazwaProperty, data.Nazwa);
            SetProperty<System.String>(NazwaBazyDanychProperty, data.NazwaBazyDanych);
            SetProperty<System.String>(UlicaLokalProperty, data.UlicaLokal);
            SetProperty<System.String>(KodPocztowyProperty, data.KodPocztowy);
            SetProperty<System.String>(MiejscowoscProperty, data.Miejscowosc);
            SetProperty<System.DateTime?>(DataOstatniejAktualizacjiProperty, data.DataOstatniejAktualizacji);
            SetProperty<System.String>(ProduktProperty, data.Produkt);
            SetProperty<System.Boolean>(CzyDaneDemoProperty, data.CzyDaneDemo);
            SetProperty<System.Boolean>(ZgodaNaPrzetwarzanieDanychProperty, data.ZgodaNaPrzetwarzanieDanych);
            // After this call the object is treated as existing, so the next save updates rather
            // than inserts.
            this.MarkOld();
        }

        /// <summary>
        /// Same copy as above but with LoadProperty, so no rules run and no change notifications
        /// fire; MarkOld then leaves it old and clean.
        /// </summary>
        public void FetchThreadSafe_Generated(admPodmiot data) {
            LoadProperty<System.Guid>(IdPodmiotuProperty, data.IdPodmiotu);
            LoadProperty<System.String>(TokenProperty, data.Token);
            LoadProperty<System.DateTime?>(DataUtworzeniaProperty, data.DataUtworzenia);
            LoadProperty<System.DateTime?>(DataOstatniejArchiwizacjiProperty, data.DataOstatniejArchiwizacji);
            LoadProperty<System.Byte?>(KodStatusuProperty, data.KodStatusu);
            LoadProperty<System.String>(NIPProperty, data.NIP);
            LoadProperty<System.String>(NazwaProperty, data.Nazwa);
            LoadProperty<System.String>(NazwaBazyDanychProperty, data.NazwaBazyDanych);
            LoadProperty<System.String>(UlicaLokalProperty, data.UlicaLokal);
            LoadProperty<System.String>(KodPocztowyProperty, data.KodPocztowy);
            LoadProperty<System.String>(MiejscowoscProperty, data.Miejscowosc);
            LoadProperty<System.DateTime?>(DataOstatniejAktualizacjiProperty, data.DataOstatniejAktualizacji);
            LoadProperty<System.String>(ProduktProperty, data.Produkt);
            LoadProperty<System.Boolean>(CzyDaneDemoProperty, data.CzyDaneDemo);
            LoadProperty<System.Boolean>(ZgodaNaPrzetwarzanieDanychProperty, data.ZgodaNaPrzetwarzanieDanych);
            this.MarkOld();
        }

        /// <summary>
        /// hasBeenImplemented is always false here, so the call always delegates to the generated
        /// copy.
        /// </summary>
        public void FetchAsNew(admPodmiot data, string[] properties) {
            bool hasBeenImplemented = false;
            if (!hasBeenImplemented)
                FetchAsNew_Generated(data, properties);
        }

        /// <summary>
        /// Copies into this object without touching its key or its new state: a null properties
        /// copies all fourteen non-key fields, otherwise only names found in the array. For
        /// example, {"Nazwa","NIP"} copies just those two. Matching is exact and case-sensitive, so
        /// PropertyNames constants avoid typos.
        /// </summary>
        public void FetchAsNew_Generated(admPodmiot data, string[] properties) {
            if(properties == null || properties.Contains("Token")) SetProperty<System.String>(TokenProperty, data.Token);
            if(properties == null || properties.Contains("DataUtworzenia")) SetProperty<System.DateTime?>(DataUtworzeniaProperty, data.DataUtworzenia);
            if(properties == null || properties.Contains("DataOstatniejArchiwizacji")) SetProperty<System.DateTime?>(DataOstatniejArchiwizacjiProperty, data.DataOstatniejArchiwizacji);
            if(properties == null || properties.Contains("KodStatusu")) SetProperty<System.Byte?>(KodStatusuProperty, data.KodStatusu);
            if(properties == null || properties.Contains("NIP")) SetProperty<System.String>(NIPProperty, data.NIP);
            if(properties == null || properties.Contains("Nazwa")) SetProperty<System.String>(NazwaProperty, data.Nazwa);
            if(properties == null || properties.Contains("NazwaBazyDanych")) SetProperty<System.String>(NazwaBazyDanychProperty, data.NazwaBazyDanych);
            if(properties == null || properties.Contains("UlicaLokal")) SetProperty<System.String>(UlicaLokalProperty, data.UlicaLokal);
            if(properties == null || properties.Contains("KodPocztowy")) SetProperty<System.String>(KodPocztowyProperty, data.KodPocztowy);
            if(properties == null || properties.Contains("Miejscowosc")) SetProperty<System.String>(MiejscowoscProperty, data.Miejscowosc);
            if(properties == null || properties.Contains("DataOstatniejAktualizacji")) SetProperty<System.DateTime?>(DataOstatniejAktualizacjiProperty, data.DataOstatniejAktualizacji);
            if(properties == null || properties.Contains("Produkt")) SetProperty<System.String>(ProduktProperty, data.Produkt);
            if(properties == null || properties.Contains("CzyDaneDemo")) SetProperty<System.Boolean>(CzyDaneDemoProperty, data.CzyDaneDemo);
            if(properties == null || properties.Contains("ZgodaNaPrzetwarzanieDanych")) SetProperty<System.Boolean>(ZgodaNaPrzetwarzanieDanychProperty, data.ZgodaNaPrzetwarzanieDanych);
        }

        /// <summary>
        /// Called by Save in the other partial part to pull the saved result back into this
        /// instance. The final MarkOld leaves it existing and clean even though SetProperty was
        /// used.
        /// </summary>
        public override void Fetch(admPodmiot data) {
            bool hasBeenImplemented = false;
            if (!hasBeenImplemented)
                Fetch_Generated(data);
            this.MarkOld();
        }

        /// <summary>
        /// Only values that differ are passed to SetProperty; string comparisons use value
        /// equality, so equal text is skipped.
        /// </summary>
        public void Fetch_Generated(admPodmiot data) {
            if (IdPodmiotu != data.IdPodmiotu) SetProperty<System.Guid>(IdPodmiotuProperty, data.IdPodmiotu);
            if (Token != data.Token) SetProperty<System.String>(TokenProperty, data.Token);
            if (DataUtworzenia != data.DataUtworzenia) SetProperty<System.DateTime?>(DataUtworzeniaProperty, data.DataUtworzenia);
            if (DataOstatniejArchiwizacji != data.DataOstatniejArchiwizacji) SetProperty<System.DateTime?>(DataOstatniejArchiwizacjiProperty, data.DataOstatniejArchiwizacji);
            if (KodStatusu != data.KodStatusu) SetProperty<System.Byte?>(KodStatusuProperty, data.KodStatusu);
            if (NIP != data.NIP) SetProperty<System.String>(NIPProperty, data.NIP);
            if (Nazwa != data.Nazwa) SetProperty<System.String>(NazwaProperty, data.Nazwa);
            if (NazwaBazyDanych != data.NazwaBazyDanych) SetProperty<System.String>(NazwaBazyDanychProperty, data.NazwaBazyDanych);
            if (UlicaLokal != data.UlicaLokal) SetProperty<System.String>(UlicaLokalProperty, data.UlicaLokal);
            if (KodPocztowy != data.KodPocztowy) SetProperty<System.String>(KodPocztowyProperty, data.KodPocztowy);
            if (Miejscowosc != data.Miejscowosc) SetProperty<System.String>(MiejscowoscProperty, data.Miejscowosc);
            if (DataOstatniejAktualizacji != data.DataOstatniejAktualizacji) SetProperty<System.DateTime?>(DataOstatniejAktualizacjiProperty, data.DataOstatniejAktualizacji);
            if (Produkt != data.Produkt) SetProperty<System.String>(ProduktProperty, data.Produkt);
            if (CzyDaneDemo != data.CzyDaneDemo) SetProperty<System.Boolean>(CzyDaneDemoProperty, data.CzyDaneDemo);
            if (ZgodaNaPrzetwarzanieDanych != data.ZgodaNaPrzetwarzanieDanych) SetProperty<System.Boolean>(ZgodaNaPrzetwarzanieDanychProperty, data.ZgodaNaPrzetwarzanieDanych);

            // On the server the method returns before reading data's child properties, whose
            // getters would otherwise start a lazy load on data.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                return;

            // A null collection in data leaves the current one in place; a non-null one replaces
            // it through the setter.
            if (data.admKontakts != null) {
                this.admKontakts = data.admKontakts;
            }
            // Same rule for the archive history: replaced only when data carries one.
            if (data.HistoriaArchiwizacjis != null) {
                this.HistoriaArchiwizacjis = data.HistoriaArchiwizacjis;
            }
        }

        #endregion

        #region Schema Declaration

        /// <summary>
        /// Returns the table description registered for this type in Schema.Types.
        /// </summary>
        public static ITable SchemaTableDefinition() {
            return Schema.Types[typeof(SELTENIX.ADM.BO.admPodmiot)];
        }

        #endregion

        #region Properties Implementation

        /// <summary>
        /// Each constant equals the name registered for its property and the string checked in
        /// FetchAsNew_Generated, so renaming one without the other breaks partial copies.
        /// </summary>
        public static class PropertyNames {
            public const string IdPodmiotu = "IdPodmiotu";
            public const string Token = "Token";
            public const string DataUtworzenia = "DataUtworzenia";
            public const string DataOstatniejArchiwizacji = "DataOstatniejArchiwizacji";
            public const string KodStatusu = "KodStatusu";
            public const string NIP = "NIP";
            public const string Nazwa = "Nazwa";
            public const string NazwaBazyDanych = "NazwaBazyDanych";
            public const string UlicaLokal = "UlicaLokal";
            public const string KodPocztowy = "KodPocztowy";
            public const string Miejscowosc = "Miejscowosc";
            public const string DataOstatniejAktualizacji = "DataOstatniejAktualizacji";
            public const string Produkt = "Produkt";
            public const string CzyDaneDemo = "CzyDaneDemo";
            public const string ZgodaNaPrzetwarzanieDanych = "ZgodaNaPrzetwarzanieDanych";
            /// <summary>
            /// The two child names are listed too, but FetchAsNew_Generated has no branch for them,
            /// so passing them copies nothing.
            /// </summary>
            public const string admKontakts = "admKontakts";
            public const string HistoriaArchiwizacjis = "HistoriaArchiwizacjis";
        }
        #endregion

        #region Localization

        /// <summary>
        /// LocalizationKey for rule: DataUtworzeniaIncorrectDateValue
        /// </summary>
        public static LocalizationKey lkDataUtworzeniaIncorrectDateValueRuleKey = new LocalizationKey("SELTENIX.ADM") {
            PurposeEnum = LocalizationPurposeEnum.RuleErrorDescription,
            Key = "admPodmiot.DataUtworzenia.NieprawidlowaData",
            PL = "Nieprawidłowa data (DataUtworzenia)"
        };

        /// <summary>
        /// LocalizationKey for rule: DataOstatniejArchiwizacjiIncorrectDateValue
        /// </summary>
        public static LocalizationKey lkDataOstatniejArchiwizacjiIncorrectDateValueRuleKey = new LocalizationKey("SELTENIX.ADM") {
            PurposeEnum = LocalizationPurposeEnum.RuleErrorDescription,
            Key = "admPodmiot.DataOstatniejArchiwizacji.NieprawidlowaData",
            PL = "Nieprawidłowa data (DataOstatniejArchiwizacji)"
        };

        /// <summary>
        /// LocalizationKey for rule: NIPStringMaxLength
        /// </summary>
        public static LocalizationKey lkNIPStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ADM") {
            PurposeEnum = LocalizationPurposeEnum.RuleErrorDescription,
            Key = "admPodmiot.NIP.NieMozePrzekraczac50Znakow",
            PL = "Długość pola NIP nie może przekraczać 50 znaków"
        };

        /// <summary>
        /// LocalizationKey for rule: NazwaStringMaxLength
        /// </summary>
        public static LocalizationKey lkNazwaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ADM") {
            PurposeEnum = LocalizationPurposeEnum.RuleErrorDescription,
            Key = "admPodmiot.Nazwa.NieMozePrzekraczac200Znakow",
            PL = "Długość pola Nazwa nie może przekraczać 200 znaków"
        };

        /// <summary>
        /// LocalizationKey for rule: NazwaBazyDanychStringMaxLength
        /// </summary>
        public static LocalizationKey lkNazwaBazyDanychStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ADM") {
            PurposeEnum = LocalizationPurposeEnum.RuleErrorDescription,
            Key = "admPodmiot.NazwaBazyDanych.NieMozePrzekraczac100Znakow",
            PL = "Długość pola NazwaBazyDanych nie może przekraczać 100 znaków"
        };

        /// <summary>
        /// LocalizationKey for rule: UlicaLokalStringMaxLength
        /// </summary>
        public static LocalizationKey lkUlicaLokalStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ADM") {
            PurposeEnum = LocalizationPurposeEnum.RuleErrorDescription,
            Key = "admPodmiot.UlicaLokal.NieMozePrzekraczac200Znakow",
            PL = "Długość pola UlicaLokal nie może przekraczać 200 znaków"
        };

        /// <summary>
        /// LocalizationKey for rule: KodPocztowyStringMaxLength
        /// </summary>
        public static LocalizationKey lkKodPocztowyStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ADM") {
            PurposeEnum = LocalizationPurposeEnum.RuleErrorDescription,
            Key = "admPodmiot.KodPocztowy.NieMozePrzekraczac10Znakow",
            PL = "Długość pola KodPocztowy nie może przekraczać 10 znaków"
        };

        /// <summary>
        /// LocalizationKey for rule: MiejscowoscStringMaxLength
        /// </summary>
        public static LocalizationKey lkMiejscowoscStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ADM") {
            PurposeEnum = LocalizationPurposeEnum.RuleErrorDescription,
            Key = "admPodmiot.Miejscowosc.NieMozePrzekraczac100Znakow",
            PL = "Długość pola Miejscowosc nie może przekraczać 100 znaków"
        };

        /// <summary>
        /// LocalizationKey for rule: DataOstatniejAktualizacjiIncorrectDateValue
        /// </summary>
        public static LocalizationKey lkDataOstatniejAktualizacjiIncorrectDateValueRuleKey = new LocalizationKey("SELTENIX.ADM") {
            PurposeEnum = LocalizationPurposeEnum.RuleErrorDescription,
            Key = "admPodmiot.DataOstatniejAktualizacji.NieprawidlowaData",
            PL = "Nieprawidłowa data (DataOstatniejAktualizacji)"
        };

        /// <summary>
        /// LocalizationKey for rule: ProduktStringMaxLength
        /// </summary>
        public static LocalizationKey lkProduktStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ADM") {
            PurposeEnum = LocalizationPurposeEnum.RuleErrorDescription,
            Key = "admPodmiot.Produkt.NieMozePrzekraczac1000Znakow",
            PL = "Długość pola Produkt nie może przekraczać 1000 znaków"
        };

        /// <summary>
        /// Each message is produced by Localize() when this method runs, so rule texts carry
        /// whatever culture is current at registration. Limits: NIP 50, Nazwa 200, NazwaBazyDanych
        /// 100, UlicaLokal 200, KodPocztowy 10, Miejscowosc 100, Produkt 1000.
        /// </summary>
        protected override void AddBusinessRules() {
            // The three date properties share the IncorrectDateValue rule, each with its own
            // localized message.
            base.ValidationRules.AddRule(GinaRules.IncorrectDateValue, new GinaRules.GinaRuleArgs(DataUtworzeniaProperty, lkDataUtworzeniaIncorrectDateValueRuleKey.Localize()));
            base.ValidationRules.AddRule(GinaRules.IncorrectDateValue, new GinaRules.GinaRuleArgs(DataOstatniejArchiwizacjiProperty, lkDataOstatniejArchiwizacjiIncorrectDateValueRuleKey.Localize()));
            base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(NIPProperty, 50, lkNIPStringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(NazwaProperty, 200, lkNazwaStringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(NazwaBazyDanychProperty, 100, lkNazwaBazyDanychStringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(UlicaLokalProperty, 200, lkUlicaLokalStringMaxLengthRuleKey.Localize()));
            // With a limit of 10, a 10-character postal code passes and an 11-character one breaks
            // this rule.
            base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(KodPocztowyProperty, 10, lkKodPocztowyStringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(MiejscowoscProperty, 100, lkMiejscowoscStringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(GinaRules.IncorrectDateValue, new GinaRules.GinaRuleArgs(DataOstatniejAktualizacjiProperty, lkDataOstatniejAktualizacjiIncorrectDateValueRuleKey.Localize()));
            // Produkt has the largest limit; Token has no length rule at all.
            base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(ProduktProperty, 1000, lkProduktStringMaxLengthRuleKey.Localize()));
        }

        #endregion
    }
}
