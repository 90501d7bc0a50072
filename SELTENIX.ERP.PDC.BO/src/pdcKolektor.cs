/*
 * Holds one pdcKolektor row of table [dbo].[pdcKolektor] as a CSLA editable business object with
 * six persisted columns, plus a lookup to its pdcDefinicjaKolektora and two display-only
 * definition fields. Static factories choose between running data access in the current process,
 * when the logical location is Server, and going through the CSLA DataPortal; either way the
 * object is then marked old, child or clean. Insert, update and delete each open their own LINQ
 * context and transaction scope when _Ctx is null, or reuse the caller's _Ctx. Each then switches
 * between stored procedures and entity tracking according to
 * ConstantsBusinessEntities.CRUDbyProcedures. Save and the async save and refresh methods copy the
 * returned object back into this instance with Fetch, so existing references stay current.
 */
using System;
using System.Transactions;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using SELTENIX.ERP.PDC.BO.DAL;
using SELTENIX.ERP.PDC.BO.Simple;
using SELTENIX.ERP.PDC.Interfaces;
using Csla;
using Csla.Core;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.PDC.BO.Schemas;
using Csla.Data;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.ERP.CslaExtensions.Validation;
using SmartAssembly.Attributes;
using SELTENIX.ERP.PDC.BO;

namespace SELTENIX.ERP.PDC.BO
{
    /// <summary>
    /// Data reprezentowany w wierszach tej tabeli to konkretne urządzenie.
    ///. Komentarz zapisany dla obiektu typu [dbo].[pdcKolektor]
    /// </summary>
    [Serializable]

    public class pdcKolektor : BOBase<pdcKolektor> , IpdcKolektor, IpdcKolektorDal, IBusinessElement, IUid, IFieldsProvider, ISimpleObjectProvider
    {

        /// <summary>
        /// Number of persisted columns per row. It must match the six entries in
        /// FieldListSqlFormated and the six reader positions (startindex through startindex + 5)
        /// read by DataPortal_Fetch(SqlDataReader, int), so all three change together.
        /// </summary>
        public const int FieldCount = 6;

        /// <summary>
        /// Column list for a SELECT, with {0} as a table alias. With alias "k" the first entry
        /// becomes "k.IdKolektora k_IdKolektora", and the others follow in the same order that the
        /// reader-based fetch expects by position.
        /// </summary>
        public const string FieldListSqlFormated = "\r\n{0}.IdKolektora {0}_IdKolektora\r\n,{0}.IdDefinicjiKolektora {0}_IdDefinicjiKolektora\r\n,{0}.Nazwa {0}_Nazwa\r\n,{0}.NrPortu {0}_NrPortu\r\n,{0}.SzybkoscTransmisji {0}_SzybkoscTransmisji\r\n,{0}.IdUzytkownika {0}_IdUzytkownika";

        #region Properties

        #region PropertyNames

        /// <summary>
        /// These strings are the registered property names. FetchAsNew_Generated compares
        /// caller-supplied names against them, so a caller must pass exactly these spellings for a
        /// column to be copied.
        /// </summary>
        public static class PropertyNames
        {
            public const string IdKolektora = "IdKolektora";
            public const string IdDefinicjiKolektora = "IdDefinicjiKolektora";
            public const string Nazwa = "Nazwa";
            public const string NrPortu = "NrPortu";
            public const string SzybkoscTransmisji = "SzybkoscTransmisji";
            public const string IdUzytkownika = "IdUzytkownika";
            public const string pdcDefinicjaKolektora = "pdcDefinicjaKolektora";
        }

        #endregion PropertyNames

        #region IdKolektora

        /// <summary>
        /// IdKolektora has only a getter, so its value comes in only through the fetch paths and
        /// through the key read back after an insert.
        /// </summary>
        public static BusinessPropertyInfo<int> IdKolektoraProperty = RegisterBusinessProperty<int>(typeof(pdcKolektor), new BusinessPropertyInfo<int>(PropertyNames.IdKolektora));

        /// <summary>
        /// lp
        ///&nbsp;
        /// </summary>
        public int IdKolektora
        {
            get { return GetProperty(IdKolektoraProperty); }
        }

        #endregion //IdKolektora

        #region IdDefinicjiKolektora

        public static BusinessPropertyInfo<int> IdDefinicjiKolektoraProperty = RegisterBusinessProperty<int>(typeof(pdcKolektor), new BusinessPropertyInfo<int>(PropertyNames.IdDefinicjiKolektora));

        /// <summary>
        /// Podaj nr definicji
        ///
        ///Nr definicji do listy definicji kolektorów ([pdcDefinicjaKolektora]).
        ///&nbsp;
        /// </summary>
        public int IdDefinicjiKolektora
        {
            get { return GetProperty(IdDefinicjiKolektoraProperty); }
            set { SetProperty(IdDefinicjiKolektoraProperty, value); }
        }

        #endregion //IdDefinicjiKolektora

        #region Nazwa

        public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(pdcKolektor), new BusinessPropertyInfo<string>(PropertyNames.Nazwa));

        /// <summary>
        /// Nazwa
        ///
        ///Własna nazwa kolektora. Przykładowe nazwy urządzeń „kolektorów”: Hobby, Topaz, Psion.
        ///&nbsp;
        /// </summary>
        public string Nazwa
        {
            get { return GetProperty(NazwaProperty); }
            set { SetProperty(NazwaProperty, value); }
        }

        #endregion //Nazwa

        #region NrPortu

        /// <summary>
        /// Nullable column. The reader-based fetch turns DBNull into null here instead of casting
        /// it.
        /// </summary>
        public static BusinessPropertyInfo<int?> NrPortuProperty = RegisterBusinessProperty<int?>(typeof(pdcKolektor), new BusinessPropertyInfo<int?>(PropertyNames.NrPortu));

        /// <summary>
        /// Nr portu COM
        ///
        ///Numer portu COM (1,2,3, …) łączenia się ze stacją roboczą np. COM1
        ///&nbsp;
        /// </summary>
        public int? NrPortu
        {
            get { return GetProperty(NrPortuProperty); }
            set { SetProperty(NrPortuProperty, value); }
        }

        #endregion //NrPortu

        #region SzybkoscTransmisji

        public static BusinessPropertyInfo<int?> SzybkoscTransmisjiProperty = RegisterBusinessProperty<int?>(typeof(pdcKolektor), new BusinessPropertyInfo<int?>(PropertyNames.SzybkoscTransmisji));

        /// <summary>
        /// Szybkość transmisji
        ///
        ///Szybkość transmisji danych z/do stacji roboczej.
        ///&nbsp;
        /// </summary>
        public int? SzybkoscTransmisji
        {
            get { return GetProperty(SzybkoscTransmisjiProperty); }
            set { SetProperty(SzybkoscTransmisjiProperty, value); }
        }

        #endregion //SzybkoscTransmisji

        #region IdUzytkownika

        public static BusinessPropertyInfo<int?> IdUzytkownikaProperty = RegisterBusinessProperty<int?>(typeof(pdcKolektor), new BusinessPropertyInfo<int?>(PropertyNames.IdUzytkownika));

        /// <summary>
        /// Użytkownik
        ///
        ///Użytkownik ostatnio modyfikujący pole nazwa lub opis.
        ///&nbsp;
        /// </summary>
        public int? IdUzytkownika
        {
            get { return GetProperty(IdUzytkownikaProperty); }
            set { SetProperty(IdUzytkownikaProperty, value); }
        }

        #endregion //IdUzytkownika

        #region pdcDefinicjaKolektora

        /// <summary>
        /// Registers the lookup object separately from IdDefinicjiKolektora. Only
        /// Fetch_Generated_DataPortal rebuilds it from the id, and only when the field already
        /// exists, so elsewhere the two can differ until one of them is set.
        /// </summary>
        public static BusinessPropertyInfo<pdcDefinicjaKolektora> pdcDefinicjaKolektoraProperty = RegisterBusinessProperty<pdcDefinicjaKolektora>(typeof(pdcKolektor), new LookupBusinessPropertyInfo<pdcDefinicjaKolektora>(PropertyNames.pdcDefinicjaKolektora) { LookupPropertyName = "IdDefinicji" });

        public pdcDefinicjaKolektora pdcDefinicjaKolektora
        {
            get { return GetProperty(pdcDefinicjaKolektoraProperty); }
            set { SetProperty(pdcDefinicjaKolektoraProperty, value); }
        }

        /// <summary>
        /// Explicit interface access to the lookup. The setter casts to the concrete
        /// pdcDefinicjaKolektora, so assigning any other IpdcDefinicjaKolektora implementation
        /// throws InvalidCastException.
        /// </summary>
        IpdcDefinicjaKolektora IpdcKolektor.pdcDefinicjaKolektora
        {
            get { return pdcDefinicjaKolektora; }
            set { pdcDefinicjaKolektora = (pdcDefinicjaKolektora)value; }
        }

        #endregion //pdcDefinicjaKolektora

        /// <summary>
        /// Wraps CSLA RegisterProperty and casts the result back to the typed BusinessPropertyInfo,
        /// so the static property fields keep their generic type for GetProperty, SetProperty and
        /// Load.
        /// </summary>
        protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty(objectType, info);
        }

        #endregion Properties

        #region ToString

        /// <summary>
        /// Returns only the key as text, so a row with IdKolektora 17 shows as "17" and an unsaved
        /// object shows as "0".
        /// </summary>
        public override string ToString()
        {
            return IdKolektora.ToString();
        }

        #endregion ToString

        #region GetId()

        /// <summary>
        /// The key used for identity by GetId and Uid. It is the boxed IdKolektora, which stays 0
        /// until an insert loads the value returned by the database.
        /// </summary>
        protected override object GetIdValue()
        {
            return IdKolektora;
        }

        public object GetId()
        {
            return GetIdValue();
        }

        #endregion GetId()

        #region Exists

        /// <summary>
        /// Asks the data portal whether a row with this key exists, without loading the object.
        /// </summary>
        public static bool Exists(int IdKolektora)
        {
            var command = new ExistsCommand(IdKolektora);

            // DataPortal.Execute can return a different instance from the one passed in, so the
            // result is read from the returned command and not from the original variable.
            command = DataPortal.Execute<ExistsCommand>(command);
            return command.Exists;
        }

        #endregion Exists

        /// <summary>
        /// Dodaje wszelkie implementowane reguły walidacyjne
        /// Adds all impemented business rules
        /// </summary>
        protected override void AddBusinessRules()
        {
            // IdDefinicjiKolektora is validated by the IntRequired rule, with its message taken
            // from lkIdDefinicjiKolektoraRequiredRuleKey.
            ValidationRules.AddRule(GinaRules.IntRequired, new GinaRules.GinaRuleArgs(IdDefinicjiKolektoraProperty, lkIdDefinicjiKolektoraRequiredRuleKey.Localize()));
            // Nazwa may hold at most 100 characters. A 101-character value breaks this rule, and
            // the object becomes invalid until the value is shortened.
            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(NazwaProperty, 100, lkNazwaStringMaxLengthRuleKey.Localize()));
        }

        #region DataPortal methods

        #region Fetch_Generated_DataPortal

        /// <summary>
        /// Copies every column from another instance through SetProperty, so rules and change
        /// notifications run, then marks the object old. Note that IdKolektora is copied too.
        /// </summary>
        public void Fetch_Generated_DataPortal(pdcKolektor data)
        {
            SetProperty(IdKolektoraProperty, data.IdKolektora);
            SetProperty(IdDefinicjiKolektoraProperty, data.IdDefinicjiKolektora);
            SetProperty(NazwaProperty, data.Nazwa);
            SetProperty(NrPortuProperty, data.NrPortu);
            SetProperty(SzybkoscTransmisjiProperty, data.SzybkoscTransmisji);
            SetProperty(IdUzytkownikaProperty, data.IdUzytkownika);
            // The lookup is rebuilt from the freshly copied IdDefinicjiKolektora only if it has
            // already been created in the field manager, so a lookup that was never read is not
            // loaded here.
            if (FieldManager.FieldExists(pdcDefinicjaKolektoraProperty))
            {
                SetProperty(pdcDefinicjaKolektoraProperty, pdcDefinicjaKolektora.GetChild(IdDefinicjiKolektora));
            }
            // MarkOld comes last because the SetProperty calls above mark the object dirty, and
            // the copy should leave it as an unchanged existing row.
            MarkOld();
        }

        #endregion //Fetch_Generated_DataPortal

        #region FetchThreadSafe_Generated

        /// <summary>
        /// Copies the same six columns through LoadProperty, which skips rule checks and change
        /// notifications. It also leaves the lookup untouched, unlike Fetch_Generated_DataPortal.
        /// </summary>
        public void FetchThreadSafe_Generated(pdcKolektor data)
        {
            LoadProperty(IdKolektoraProperty, data.IdKolektora);
            LoadProperty(IdDefinicjiKolektoraProperty, data.IdDefinicjiKolektora);
            LoadProperty(NazwaProperty, data.Nazwa);
            LoadProperty(NrPortuProperty, data.NrPortu);
            LoadProperty(SzybkoscTransmisjiProperty, data.SzybkoscTransmisji);
            LoadProperty(IdUzytkownikaProperty, data.IdUzytkownika);
            MarkOld();
        }

        #endregion //FetchThreadSafe_Generated

        /// <summary>
        /// Fetchs the aux fields only as new.
        /// </summary>
        /// <param name="data">Ef entity.</param>
        public void FetchAsNew(pdcKolektor data, string[] properties)
        {
            // Delegates to FetchAsNew_Generated. The key and the old/new state are left as they
            // are, so a new object stays new and saves as an insert.
            FetchAsNew_Generated(data, properties);
        }

        #region FetchAsNew_Generated

        /// <summary>
        /// Copies the editable columns but never IdKolektora. A null properties array copies all
        /// five. With properties = { "Nazwa" }, only Nazwa is set; the other four keep their
        /// current values.
        /// </summary>
        public void FetchAsNew_Generated(pdcKolektor data, string[] properties)
        {
            if (properties == null || properties.Contains(IdDefinicjiKolektoraProperty.Name)) SetProperty(IdDefinicjiKolektoraProperty, data.IdDefinicjiKolektora);
            if (properties == null || properties.Contains(NazwaProperty.Name)) SetProperty(NazwaProperty, data.Nazwa);
            if (properties == null || properties.Contains(NrPortuProperty.Name)) SetProperty(NrPortuProperty, data.NrPortu);
            if (properties == null || properties.Contains(SzybkoscTransmisjiProperty.Name)) SetProperty(SzybkoscTransmisjiProperty, data.SzybkoscTransmisji);
            if (properties == null || properties.Contains(IdUzytkownikaProperty.Name)) SetProperty(IdUzytkownikaProperty, data.IdUzytkownika);
        }

        #endregion //FetchAsNew_Generated

        /// <summary>
        /// Fetches the specified pdcKolektor into the bo.
        /// </summary>
        /// <param name="data">The pdcKolektor.</param>
        public override void Fetch(pdcKolektor data)
        {
            // Refreshes this instance from another one, typically the object returned by a save or
            // a fetch. The object ends up old, and it carries the other object's WasNew flag.
            Fetch_Generated(data);
            MarkOld();
            // WasNew is carried across so that DataPortal_Update_Generated later checks the Create
            // permission, instead of Update, for an object whose insert happened in the copied
            // instance.
            WasNew = data.WasNew;
        }
        #region Fetch_Generated

        /// <summary>
        /// Sets a property only when its value differs. An identical incoming object therefore
        /// raises no change notifications and leaves the dirty state alone.
        /// </summary>
        public void Fetch_Generated(pdcKolektor data)
        {
            if (IdKolektora != data.IdKolektora) SetProperty(IdKolektoraProperty, data.IdKolektora);
            if (IdDefinicjiKolektora != data.IdDefinicjiKolektora) SetProperty(IdDefinicjiKolektoraProperty, data.IdDefinicjiKolektora);
            if (Nazwa != data.Nazwa) SetProperty(NazwaProperty, data.Nazwa);
            if (NrPortu != data.NrPortu) SetProperty(NrPortuProperty, data.NrPortu);
            if (SzybkoscTransmisji != data.SzybkoscTransmisji) SetProperty(SzybkoscTransmisjiProperty, data.SzybkoscTransmisji);
            if (IdUzytkownika != data.IdUzytkownika) SetProperty(IdUzytkownikaProperty, data.IdUzytkownika);
            // On the server, the lookup object is not copied, and the method stops after the plain
            // columns.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) return;
            // A null lookup on the incoming object never clears the one already held here.
            if (null != data.pdcDefinicjaKolektora)
            {
                pdcDefinicjaKolektora = data.pdcDefinicjaKolektora;
            }
        }

        #endregion //Fetch_Generated

        #endregion //DataPortal methods

        #region SchemaTableDefinition

        /// <summary>
        /// Returns the table schema definition for this business object.
        /// </summary>
        public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
        {
            // Looks up the schema description registered for this type in Schema.Types.
            return Schema.Types[typeof(pdcKolektor)];
        }

        #endregion //SchemaTableDefinition

        #region GetParentpdcDefinicjaKolektora

        /// <summary>
        /// Walks up through the owning pdcKolektors list. It returns null when the object has no
        /// parent or its parent is not that list type.
        /// </summary>
        public pdcDefinicjaKolektora GetParentpdcDefinicjaKolektora()
        {
            if ((Parent == null) || !(Parent is pdcKolektors)) return null;
            return ((pdcKolektors)Parent).GetParentpdcDefinicjaKolektora();
        }

        #endregion //GetParentpdcDefinicjaKolektora

        #region DataPortal

        #region DataPortal_Create
        [DoNotObfuscateAttribute()]
        protected override void DataPortal_Create()
        {
            // The parameterless create only runs the validation rules, so rule results for the
            // default values are in place before the caller edits anything.
            ValidationRules.CheckRules(); 
        }

        #endregion //DataPortal_Create

        #region LoadProperties

        /// <summary>
        /// Builds a new object from a DAL record. IdKolektora is not taken from the record, and the
        /// object stays new, so saving it inserts a row whose key comes from the database.
        /// </summary>
        public static pdcKolektor New(IpdcKolektorDal data)
        {
            pdcKolektor item = new pdcKolektor();
            item.LoadProperties(data);
            // MarkClean clears the dirty flag raised by loading, but IsNew stays set.
            item.MarkClean();
            return item;
        }

        /// <summary>
        /// Loads the five editable columns. It skips IdKolektora, so an existing key in data is
        /// never carried over.
        /// </summary>
        public void LoadProperties(IpdcKolektorDal data)
        {
            IdDefinicjiKolektoraProperty.Load(this, data.IdDefinicjiKolektora);
            NazwaProperty.Load(this, data.Nazwa);
            NrPortuProperty.Load(this, data.NrPortu);
            SzybkoscTransmisjiProperty.Load(this, data.SzybkoscTransmisji);
            IdUzytkownikaProperty.Load(this, data.IdUzytkownika);
        }

        /// <summary>
        /// Same load, with an optional rule check afterwards, for callers that need IsValid to
        /// reflect the loaded values at once.
        /// </summary>
        public void LoadProperties(IpdcKolektorDal data, bool checkRules)
        {
            LoadProperties(data);
            if (checkRules) ValidationRules.CheckRules();
        }

        #endregion //LoadProperties

        #endregion //DataPortal

        #region DataPortal static methods

        #region New

        /// <summary>
        /// Asynchronous create with a definition criteria. The handler receives the object exactly
        /// as the portal returns it, without the MarkClean or MarkAsChild applied by the other
        /// BeginNew variants.
        /// </summary>
        public static void BeginNew(pdcKolektor.DefinicjaCriteria criteria, EventHandler<DataPortalResult<pdcKolektor>> handlercompleted)
        {
            DataPortal<pdcKolektor> dp = new DataPortal<pdcKolektor>();
            dp.CreateCompleted += handlercompleted;
            dp.BeginCreate(criteria);
        }

        /// <summary>
        /// Create new Kolektor object initialized with default values.
        /// Tworzy nowy obiekt typu Kolektor z wartościami domyślnymi.
        /// 
        /// </summary>
        /// <returns>
        /// New Kolektor object initialized with default values.
        /// Nowy obiekt typu Kolektor z wartościami domyślnymi
        /// </returns>
        public static pdcKolektor New(pdcKolektor.DefinicjaCriteria criteria)
        {
            // Runs through the data portal, which reaches DataPortal_Create(DefinicjaCriteria) and
            // fills Nazwa, the definition fields and the defaults.
            pdcKolektor item = DataPortal.Create<pdcKolektor>(criteria);
            return item;
        }


        /// <summary>
        /// Exposes this object through its business interface. It is hidden from designer property
        /// grids by Browsable(false).
        /// </summary>
        [Browsable(false)]
        public IpdcKolektor IBusiness
        {
            get { return this; }
        }


        /// <summary>
        /// Create new Kolektor object initialized with default values.
        /// Tworzy nowy obiekt typu Kolektor z wartościami domyślnymi.
        /// 
        /// </summary>
        /// <returns>
        /// New Kolektor object initialized with default values.
        /// Nowy obiekt typu Kolektor z wartościami domyślnymi
        /// </returns>
        public static pdcKolektor New()
        {
            // Calls the parameterless DataPortal_Create directly in the current process, with no
            // portal round trip, so none of the definition-based defaults are applied.
            pdcKolektor item = null;
            bool cancel = false;
            if (cancel) return item;
            item = new pdcKolektor();
            item.DataPortal_Create();
            item.MarkClean();
            return item;
        }

        /// <summary>
        /// Same as New(), but the object shares the caller's LINQ context, so its later insert or
        /// update runs inside that context instead of opening a new one.
        /// </summary>
        internal static pdcKolektor New(SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            pdcKolektor item = null;
            bool cancel = false;
            if (cancel) return item;
            item = new pdcKolektor();
            item.Ctx = ctx;
            item.DataPortal_Create();
            item.MarkClean();
            return item;
        }
        /// <summary>
        /// Create new Kolektor object as a child, initialized with default values.
        /// Tworzy nowy obiekt typu Kolektor jako dziecko z wartościami domyślnymi.
        /// 
        /// </summary>
        /// <returns>
        /// New child Kolektor object initialized with default values.
        /// Nowy obiekt typu Kolektor jako dziecko z wartościami domyślnymi
        /// </returns>
        public static pdcKolektor NewChild()
        {
            pdcKolektor item = null;
            bool cancel = false;
            if (cancel) return item;
            // Creates the object the same way as New() and marks it as a child, so it is saved
            // through its parent list rather than on its own.
            item = new pdcKolektor();
            item.DataPortal_Create();
            item.MarkAsChild();
            item.MarkClean();
            return item;
        }
        internal static pdcKolektor NewChild(SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            pdcKolektor item = null;
            bool cancel = false;
            if (cancel) return item;
            item = new pdcKolektor();
            item.Ctx = ctx;
            item.DataPortal_Create();
            item.MarkAsChild();
            item.MarkClean();
            return item;
        }
        /// <summary>
        /// Invokes DataPortal_Create by reflection, with the overload matched to the criteria's
        /// runtime type. A DefinicjaCriteria fills definition defaults, while any other
        /// CriteriaBase reaches the empty overload.
        /// </summary>
        internal static pdcKolektor NewChild(Csla.CriteriaBase criteria)
        {
            pdcKolektor item = null;
            bool cancel = false;
            if (cancel) return item;
            item = new pdcKolektor();
            Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
            item.MarkAsChild();
            // The object is not marked clean here. The criteria is kept so that
            // DataPortal_Update_Generated can take IdDefinicjiKolektora from a
            // pdcDefinicjaKolektoraCriteria when the object is saved.
            item.criteria = criteria;
            return item;
        }
        internal static pdcKolektor NewChild(Csla.CriteriaBase criteria, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            pdcKolektor item = null;
            bool cancel = false;
            if (cancel) return item;
            item = new pdcKolektor();
            item.Ctx = ctx;
            Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
            item.MarkAsChild();
            item.criteria = criteria;
            return item;
        }
        /// <summary>
        /// Asynchronously create new Kolektor object initialized with default values.
        /// Tworzy nowy obiekt typu Kolektor z wartościami domyślnymi.
        /// </summary>
        /// <param name="handlercompleted">
        /// Delegate method executed when object will be completly read.
        /// Metoda wywoływana pod koniec wczytywania obiektu.
        /// 
        /// </param>
        public static void BeginNew(EventHandler<DataPortalResult<pdcKolektor>> handlercompleted)
        {
            DataPortal<pdcKolektor> dp = new DataPortal<pdcKolektor>();
            // The newly created root object is marked clean before the caller's handler runs. On a
            // failed create, r.Object is null, and the handler still runs with the error.
            dp.CreateCompleted += (o, r) =>
            {
                if (r.Object != null)
                {
                    r.Object.MarkClean();
                }
                handlercompleted(o, r);
            };
            dp.BeginCreate();
        }
        /// <summary>
        /// Asynchronously create new Kolektor object as a child, initialized with default values.
        /// Tworzy nowy obiekt typu Kolektor jako dziecko z wartościami domyślnymi.
        /// </summary>
        /// <param name="handlercompleted">
        /// Delegate method executed when object will be completly read.
        /// Metoda wywoływana pod koniec wczytywania obiektu.
        /// 
        /// </param>
        public static void BeginNewChild(EventHandler<DataPortalResult<pdcKolektor>> handlercompleted)
        {
            DataPortal<pdcKolektor> dp = new DataPortal<pdcKolektor>();
            dp.CreateCompleted += (o, r) =>
            {
                if (r.Object != null)
                {
                    // Marks the object as a child and clean before the handler sees it, matching
                    // the synchronous NewChild.
                    r.Object.MarkAsChild();
                    r.Object.MarkClean();
                }
                handlercompleted(o, r);
            };
            dp.BeginCreate();
        }
        /// <summary>
        /// Asynchronously create new Kolektor object as a child, initialized with default values.
        /// Tworzy nowy obiekt typu Kolektor jako dziecko z wartościami domyślnymi.
        /// </summary>
        /// <param name="criteria">
        /// Creation criteria.
        /// Kryteria tworzenia.
        /// 
        /// </param>
        /// <param name="handlercompleted">
        /// Delegate method executed when object will be completly read.
        /// Metoda wywoływana pod koniec wczytywania obiektu.
        /// 
        /// </param>
        public static void BeginNewChild(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<pdcKolektor>> handlercompleted)
        {
            DataPortal<pdcKolektor> dp = new DataPortal<pdcKolektor>();
            dp.CreateCompleted += (o, r) =>
            {
                if (r.Object != null)
                {
                    r.Object.MarkAsChild();
                    r.Object.MarkClean();
                }
                handlercompleted(o, r);
            };
            dp.BeginCreate(criteria);
        }
        #endregion //New

        #region Get

        #region Get_ByCriteria

        /// <summary>
        /// On the server, the matching DataPortal_Fetch overload is invoked by reflection on a new
        /// instance. Elsewhere the request goes through DataPortal.Fetch. Both paths end with the
        /// criteria stored and the object marked old.
        /// </summary>
        internal static pdcKolektor Get(Csla.CriteriaBase criteria)
        {
            pdcKolektor item = null;
            bool cancel = false;
            if (cancel) return item;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new pdcKolektor();
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else item = DataPortal.Fetch<pdcKolektor>(criteria);
            // Storing the criteria lets a later update read the parent definition id from it.
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }
        #endregion //Get_ByCriteria

        #region Get_ByCriteria_NeedDB

        /// <summary>
        /// Server-side fetch that shares the caller's LINQ context. Off the server, the context is
        /// not used, and the portal fetch opens its own.
        /// </summary>
        internal static pdcKolektor Get(Csla.CriteriaBase criteria, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            pdcKolektor item = null;
            bool cancel = false;
            if (cancel) return item;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new pdcKolektor();
                item.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else item = DataPortal.Fetch<pdcKolektor>(criteria);
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }
        #endregion //Get_ByCriteria_NeedDB

        /// <summary>
        /// Fetches a child Kolektor object based on the specified criteria.
        /// Pobiera obiekt potomny typu Kolektor używając wskazanych kryteriów.
        /// </summary>
        /// <param name="criteria">
        /// The criteria that determines which object should be returned.
        /// Kryteria określające który obiekt należy zwrócić.
        /// </param>
        /// <returns>
        /// A child Kolektor object.
        /// Obiekt potomny typu Kolektor.
        /// </returns>
        internal static pdcKolektor GetChild(Csla.CriteriaBase criteria)
        {
            pdcKolektor item = null;
            bool cancel = false;
            if (cancel) return item;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new pdcKolektor();
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else item = DataPortal.Fetch<pdcKolektor>(criteria);
            // Child fetch: the object is saved only through its parent, and it is marked old so
            // that saving it updates rather than inserts.
            item.MarkAsChild();
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }

        #region GetChild_ByCriteria_NeedDB

        internal static pdcKolektor GetChild(Csla.CriteriaBase criteria, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            pdcKolektor item = null;
            bool cancel = false;
            if (cancel) return item;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new pdcKolektor();
                item.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else item = DataPortal.Fetch<pdcKolektor>(criteria);
            item.MarkAsChild();
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }

        #endregion //GetChild_ByCriteria_NeedDB

        /// <summary>
        /// Fetches a Kolektor object based on the specified SQL.
        /// Pobiera obiekt typu Kolektor używając wskazanego SQL
        /// </summary>
        public static pdcKolektor Get(SqlQueryCriteria criteria)
        {
            // Fetches by a raw WHERE fragment in SqlQueryCriteria. See
            // DataPortal_Fetch_SqlQueryCriteria_Generated for the query it builds.
            pdcKolektor item = null;
            bool cancel = false;
            if (cancel) return item;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new pdcKolektor();
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else item = DataPortal.Fetch<pdcKolektor>(criteria);
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }


        internal static pdcKolektor Get(SqlQueryCriteria criteria, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            pdcKolektor item = null;
            bool cancel = false;
            if (cancel) return item;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new pdcKolektor();
                item.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else item = DataPortal.Fetch<pdcKolektor>(criteria);
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }
        #endregion //Get

        #region Delete


        /// <summary>
        /// On the server, deletes directly through DataPortal_DeleteSelf, with its permission and
        /// editability checks. Elsewhere the delete is sent through the data portal.
        /// </summary>
        public static void Delete(pdcKolektor item)
        {
            bool cancel = false;
            if (cancel) return;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.DataPortal_DeleteSelf();
            }
            else DataPortal.Delete<pdcKolektor>(item);
        }

        internal static void Delete(pdcKolektor item, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            bool cancel = false;
            if (cancel) return;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                // The shared context is attached before the delete, so the delete joins the
                // caller's context and transaction instead of opening its own.
                item.Ctx = ctx;
                item.DataPortal_DeleteSelf();
            }
            else DataPortal.Delete<pdcKolektor>(item);
        }

        /// <summary>
        /// On the server, a blank instance receives the criteria through reflection. For a
        /// SingleCriteria, DataPortal_Delete then fetches the row by key and deletes it through the
        /// normal delete path.
        /// </summary>
        internal static void Delete(Csla.CriteriaBase criteria)
        {
            bool cancel = false;
            if (cancel) return;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                pdcKolektor item = new pdcKolektor();
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
            }
            else DataPortal.Delete<pdcKolektor>(criteria);
        }
        internal static void Delete(Csla.CriteriaBase criteria, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            bool cancel = false;
            if (cancel) return;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                pdcKolektor item = new pdcKolektor();
                item.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
            }
            else DataPortal.Delete<pdcKolektor>(criteria);
        }

        #endregion //Delete

        #region Save
        /// <summary>
        /// Saves, then copies the saved result back into this instance through Fetch. Callers
        /// holding this reference therefore see the new IdKolektora and the old state even when the
        /// portal returned a different instance.
        /// </summary>
        public override pdcKolektor Save()
        {
            pdcKolektor retItem = null;
            bool cancel = false;
            if (!cancel) retItem = Save_Generated();
            // Fetch marks this object old and copies WasNew, so a second Save updates instead of
            // inserting again.
            Fetch(retItem);    
            return retItem;
        }

        #region Save_Generated

        /// <summary>
        /// On the server, insert or update runs directly on this instance and returns it. Off the
        /// server, a root object uses the inherited Save and a child object calls
        /// DataPortal.Update, which saves the child without requiring it to be a root.
        /// </summary>
        public pdcKolektor Save_Generated()
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                // IsNew picks the operation: objects from New or NewChild insert, and fetched
                // objects, which are marked old, update.
                if (IsNew) DataPortal_Insert();
                else DataPortal_Update();
                return this;
            }
            else
            {
                pdcKolektor retItem = null;
                if (!IsChild)
                {
                    retItem = base.Save();
                }
                else
                {
                    retItem = DataPortal.Update(this);

                }
                return retItem;
            }
        }

        #endregion //Save_Generated

        #endregion //Save

        #region Delete
        /// <summary>
        /// Deletes this object immediately. On the server it goes through DataPortal_DeleteSelf,
        /// and elsewhere through the portal.
        /// </summary>
        public override void Delete()
        {
            bool cancel = false;
            if (!cancel) Delete_Generated();
        }

        #region Delete_Generated

        public void Delete_Generated()
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                DataPortal_DeleteSelf();
            }
            else DataPortal.Delete<pdcKolektor>(this);
        }

        #endregion //Delete_Generated

        #endregion //Delete

        #endregion //DataPortal static methods

        #region DataPortal instance methods

        #region Get

        #region Get_Generated

        /// <summary>
        /// Fetches a Kolektor object based on the specified Id.
        /// Pobiera obiekt typu Kolektor używając wskazanego Id
        /// </summary>
        /// <param name="id">
        /// Value of the IdKolektora for the business object to fetch.
        /// Wartość Id obiektu biznesowego, który ma zostać pobrany.
        /// </param>
        /// <returns>
        /// A Kolektor object.
        /// Obiekt typu Kolektor.
        /// </returns>
        public static pdcKolektor Get(int id)
        {
            pdcKolektor item = null;
            bool cancel = false;
            if (cancel) return item;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new pdcKolektor();
                // On the server, the private fetch is called directly on the new instance, so no
                // reflection is needed for this overload.
                item.DataPortal_Fetch(new Csla.SingleCriteria<pdcKolektor, int>(id));
            }
            else item = DataPortal.Fetch<pdcKolektor>(new Csla.SingleCriteria<pdcKolektor, int>(id));
            // MarkOld makes a later Save update the fetched row rather than insert a copy.
            item.MarkOld();
            return item;
        }
        #endregion //Get_Generated

        #region Get_ById_NeedDB

        /// <summary>
        /// Fetches a Kolektor object based on the specified Id.
        /// Pobiera obiekt typu Kolektor używając wskazanego Id
        /// </summary>
        /// <param name="id">
        /// Value of the IdKolektora for the business object to fetch.
        /// Wartość Id obiektu biznesowego, który ma zostać pobrany.
        /// </param>
        /// <returns>
        /// A Kolektor object.
        /// Obiekt typu Kolektor.
        /// </returns>
        public static pdcKolektor Get(int id, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            pdcKolektor item = null;
            bool cancel = false;
            if (cancel) return item;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new pdcKolektor();
                item.Ctx = ctx;
                // The criteria is built here because the reflection call needs it as a value. Off
                // the server, the context argument is not used.
                Csla.SingleCriteria<pdcKolektor, int> criteria = new Csla.SingleCriteria<pdcKolektor, int>(id);
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else item = DataPortal.Fetch<pdcKolektor>(new Csla.SingleCriteria<pdcKolektor, int>(id));
            item.MarkOld();
            return item;
        }
        #endregion //Get_ById_NeedDB

        /// <summary>
        /// Fetches a child Kolektor object based on the specified Id.
        /// Pobiera obiekt potomny typu Kolektor używając wskazanego Id
        /// </summary>
        /// <param name="id">
        /// Value of the IdKolektora for the business object to fetch.
        /// Wartość Id obiektu biznesowego, który ma zostać pobrany.
        /// </param>
        /// <returns>
        /// A Kolektor object.
        /// Obiekt typu Kolektor.
        /// </returns>
        public static pdcKolektor GetChild(int id)
        {
            pdcKolektor item = null;
            bool cancel = false;
            if (cancel) return item;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new pdcKolektor();
                Csla.SingleCriteria<pdcKolektor, int> criteria = new Csla.SingleCriteria<pdcKolektor, int>(id);
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else item = DataPortal.Fetch<pdcKolektor>(new Csla.SingleCriteria<pdcKolektor, int>(id));
            // Marks the object as a child and old, so it is saved through its parent list as an
            // update.
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }
        #region GetChild_ById_NeedDB

        internal static pdcKolektor GetChild(int id, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            pdcKolektor item = null;
            bool cancel = false;
            if (cancel) return item;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new pdcKolektor();
                item.Ctx = ctx;
                Csla.SingleCriteria<pdcKolektor, int> criteria = new Csla.SingleCriteria<pdcKolektor, int>(id);
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else item = DataPortal.Fetch<pdcKolektor>(new Csla.SingleCriteria<pdcKolektor, int>(id));
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }
        #endregion //GetChild_ById_NeedDB
        /// <summary>
        /// Refreshes the Kolektor object based on its Id.
        /// Odświeża obiekt typu Kolektor używając jego Id.
        /// </summary>
        public void Fetch()
        {
            // Reloads the row with the same key through the criteria-based Get and copies it into
            // this instance. Existing references see the refreshed values, and a missing row
            // throws from the fetch.
            pdcKolektor temp = Get(new Csla.SingleCriteria<pdcKolektor, int>(IdKolektora));
            Fetch(temp);
        }
        /// <summary>
        /// Builds an old object from an already loaded DAL record, without any database access.
        /// </summary>
        internal static pdcKolektor Get(IpdcKolektorDal data)
        {
            pdcKolektor retItem = new pdcKolektor();
            retItem.DataPortal_Fetch(data);
            retItem.MarkOld();
            return retItem;
        }

        internal static pdcKolektor Get(IpdcKolektorDal data, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            pdcKolektor retItem = new pdcKolektor();
            retItem.Ctx = ctx;
            retItem.DataPortal_Fetch(data);
            retItem.MarkOld();
            return retItem;
        }
        /// <summary>
        /// Fetches a child Kolektor object based on dataReader.
        /// Pobiera obiekt potomny typu Kolektor używając dataReader.
        /// </summary>
        internal static pdcKolektor GetChild(IpdcKolektorDal data)
        {
            pdcKolektor retItem = new pdcKolektor();
            retItem.DataPortal_Fetch(data);
            retItem.MarkAsChild();
            retItem.MarkOld();
            return retItem;
        }

        internal static pdcKolektor GetChild(IpdcKolektorDal data, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            pdcKolektor retItem = new pdcKolektor();
            retItem.Ctx = ctx;
            retItem.DataPortal_Fetch(data);
            retItem.MarkAsChild();
            retItem.MarkOld();
            return retItem;
        }

        #endregion //Get

        /// <summary>
        /// The constructor is private, so every instance comes from the factories above, which set
        /// the new, child and clean state.
        /// </summary>
        private pdcKolektor()
        {
            /* require use of factory methods */
        }


        #region Save

        /// <summary>
        /// Asynchronously saves this Kolektor object.
        /// Zapisuje asynchronicznie obiekt Kolektor.
        /// 
        /// </summary>
        /// <param name="handlercompleted">
        /// Delegate method executed when saving will be completed.
        /// Metoda wywoływana na zakończenie zapisu obiektu.
        /// 
        /// 
        /// </param>
        public void BeginSave(EventHandler<DataPortalResult<pdcKolektor>> handlercompleted)
        {
            // Asynchronous save. An unchanged object skips the portal and calls the handler at
            // once, on the calling thread, with this object and no error.
            bool cancel = false;
            if (cancel) return;
            if (!this.IsDirty)
            {
                handlercompleted(this, new Csla.DataPortalResult<pdcKolektor>(this, null, null));
                return;
            }
                
            // If Validate returns false, nothing is saved and the method returns.
            if (!Validate(handlercompleted)) return;
            Csla.DataPortal<pdcKolektor> dp = new Csla.DataPortal<pdcKolektor>();
            // This handler is subscribed before the caller's, so the saved values are copied into
            // this instance before the caller's handler runs. A failed save leaves this object
            // unchanged.
            dp.UpdateCompleted += new EventHandler<DataPortalResult<pdcKolektor>>((sender, result) =>
            {
                if (result.Object == null)
                    return;
                Fetch(result.Object);
            });
            dp.UpdateCompleted += handlercompleted;
            dp.BeginUpdate(this);
        }

        #endregion //Save

        #region Get
        #region Get_ByCriteria

        /// <summary>
        /// Asynchronously fetches Kolektor object based on the report criteria.
        /// Pobiera asynchronicznie obiekt typu Kolektor używając kryteriów raportu.
        /// 
        /// </summary>
        /// <param name="handlercompleted">
        /// Delegate method executed when object will be completly read.
        /// Metoda wywoływana pod koniec wczytywania obiektu.
        /// 
        /// 
        /// </param>
        public static void BeginGet(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<pdcKolektor>> handlercompleted)
        {
            // Asynchronous fetch by criteria. The result is marked old before the handler runs, so
            // a later save updates it.
            DataPortal<pdcKolektor> dp = new DataPortal<pdcKolektor>();
            dp.FetchCompleted += (o, r) =>
            {
                if (r.Object != null)
                {
                    r.Object.MarkOld();
                }
                handlercompleted(o, r);
            };
            dp.BeginFetch(criteria);
        }
        #endregion //Get_ByCriteria

        /// <summary>
        /// Asynchronously fetches SQL based object based on the Sql criteria.
        /// Pobiera asynchronicznie obiekt używając kryteriów SQL
        /// </summary>
        /// <param name="handlercompleted">
        /// Delegate method executed when object will be completly read.
        /// Metoda wywoływana pod koniec wczytywania obiektu.
        /// 
        /// 
        /// </param>
        public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<pdcKolektor>> handlercompleted)
        {
            DataPortal<pdcKolektor> dp = new DataPortal<pdcKolektor>();
            dp.FetchCompleted += (o, r) =>
            {
                if (r.Object != null)
                {
                    r.Object.MarkOld();
                }
                handlercompleted(o, r);
            };
            dp.BeginFetch(criteria);
        }

        #endregion //Get

        #region Delete

        /// <summary>
        /// Asynchronously deletes Kolektor object.
        /// Usuwa  asynchronicznie obiekt  typu Kolektor.
        /// 
        /// </summary>
        /// <param name="item">
        /// Object to be deleted.
        /// Obiekt, który ma być usunięty.
        /// </param>
        /// <param name="handlercompleted">
        /// Delegate method executed when object will be completly read.
        /// Metoda wywoływana pod koniec wczytywania obiektu.
        /// 
        /// 
        /// </param>
        public static void BeginDelete(pdcKolektor item, EventHandler<DataPortalResult<pdcKolektor>> handlercompleted)
        {
            // Hands the object to the asynchronous portal delete, and the handler receives the
            // portal result.
            DataPortal.BeginDelete<pdcKolektor>(item, handlercompleted);
        }

        /// <summary>
        /// Asynchronously deletes Kolektor object.
        /// Usuwa  asynchronicznie obiekt  typu Kolektor.
        /// 
        /// </summary>
        /// <param name="id">
        /// Id of the object to be deleted.
        /// Id obiektu, który ma być usunięty.
        /// </param>
        /// <param name="handlercompleted">
        /// Delegate method executed when object will be completly read.
        /// Metoda wywoływana pod koniec wczytywania obiektu.
        /// 
        /// 
        /// </param>
        public static void BeginDelete(int id, EventHandler<DataPortalResult<pdcKolektor>> handlercompleted)
        {
            // Deletes by key without loading the object first on the calling side. The portal
            // resolves the key into a fetch followed by a delete.
            Csla.DataPortal<pdcKolektor> dp = new Csla.DataPortal<pdcKolektor>();
            dp.DeleteCompleted += handlercompleted;
            dp.BeginDelete(new Csla.SingleCriteria<pdcKolektor, int>(id));
        }


        #endregion //Delete

        #region GetChild

        #region GetChild_ByCriteria

        /// <summary>
        /// Asynchronously fetches a child Kolektor object based on the specified criteria.
        /// Pobiera asynchronicznie obiekt potomny typu Kolektor używając wskazanych kryteriów.
        /// 
        /// </summary>
        /// <param name="handlercompleted">
        /// Delegate method executed when object will be completly read.
        /// Metoda wywoływana pod koniec wczytywania obiektu.
        /// 
        /// </param>
        public static void BeginGetChild(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<pdcKolektor>> handlercompleted)
        {
            // The child object is marked as a child and old inside the completion handler, before
            // the caller's handler sees it.
            DataPortal<pdcKolektor> dp = new DataPortal<pdcKolektor>();
            dp.FetchCompleted += (o, r) =>
            {
                if (r.Object != null)
                {
                    r.Object.MarkAsChild();
                    r.Object.MarkOld();
                }
                handlercompleted(o, r);
            };
            dp.BeginFetch(criteria);
        }
        #endregion //GetChild_ByCriteria

        #endregion //GetChild
        #region GetById

        #region GetById_ByIdOrRow

        /// <summary>
        /// Asynchronously fetches Kolektor object based on the specified ID.
        /// Pobiera asynchronicznie obiekt typu Kolektor używając wskazanego ID.
        /// 
        /// </summary>
        /// <param name="handlercompleted">
        /// Delegate method executed when object will be completly read.
        /// Metoda wywoływana pod koniec wczytywania obiektu.
        /// 
        /// </param>
        public static void BeginGet(int id, EventHandler<DataPortalResult<pdcKolektor>> handlercompleted)
        {
            DataPortal<pdcKolektor> dp = new DataPortal<pdcKolektor>();
            dp.FetchCompleted += (o, r) =>
            {
                if (r.Object != null)
                {
                    r.Object.MarkOld();
                }
                handlercompleted(o, r);
            };
            dp.BeginFetch(new Csla.SingleCriteria<pdcKolektor, int>(id));
        }

        #endregion //GetById_ByIdOrRow

        /// <summary>
        /// Asynchronously fetches a child Kolektor object based on the specified ID.
        /// Pobiera obiekt potomny typu Kolektor używając wskazanego ID.
        /// 
        /// </summary>
        /// <param name="handlercompleted">
        /// Delegate method executed when object will be completly read.
        /// Metoda wywoływana pod koniec wczytywania obiektu.
        /// 
        /// </param>
        public static void BeginGetChild(int id, EventHandler<DataPortalResult<pdcKolektor>> handlercompleted)
        {
            DataPortal<pdcKolektor> dp = new DataPortal<pdcKolektor>();
            dp.FetchCompleted += (o, r) =>
            {
                if (r.Object != null)
                {
                    r.Object.MarkAsChild();
                    r.Object.MarkOld();
                }
                handlercompleted(o, r);
            };
            dp.BeginFetch(new Csla.SingleCriteria<pdcKolektor, int>(id));
        }
        #endregion //GetById

        #region Refresh

        /// <summary>
        /// Asynchronously refreshes the Kolektor object from the database based
        /// on its primary key property IdKolektora.
        /// Odświeża asynchronicznie obiekt typu Kolektor z bazy używając jego głównego pola
        /// IdKolektora.
        /// 
        /// </summary>
        /// <param name="handlercompleted">
        /// Delegate method executed when object will be completly read.
        /// Metoda wywoływana pod koniec wczytywania obiektu.
        /// 
        /// 
        /// </param>
        public void BeginFetch(EventHandler<DataPortalResult<pdcKolektor>> handlercompleted)
        {
            // Asynchronous refresh by this object's own key. On success the fetched values are
            // copied into this instance before the handler runs, and on failure the handler gets
            // the error with this instance untouched.
            DataPortal<pdcKolektor> dp = new DataPortal<pdcKolektor>();
            dp.FetchCompleted += (o, r) =>
            {
                if (r.Object != null)
                {
                    Fetch(r.Object);
                }
                handlercompleted(o, r);
            };
            dp.BeginFetch(new Csla.SingleCriteria<pdcKolektor, int>(IdKolektora));
        }

        #endregion //Refresh

        #endregion //DataPortal instance methods


        #region Properties

        /// <summary>
        /// Display-only definition fields. Only DataPortal_Create(DefinicjaCriteria) fills them;
        /// they are not among the six persisted columns, and insert and update never write them.
        /// </summary>
        public static BusinessPropertyInfo<string> NazwaDefinicjiProperty = RegisterBusinessProperty<string>(typeof(pdcKolektor), new BusinessPropertyInfo<string>("NazwaDefinicji"));
        public static BusinessPropertyInfo<string> KodDefinicjiProperty = RegisterBusinessProperty<string>(typeof(pdcKolektor), new BusinessPropertyInfo<string>("KodDefinicji"));

        public string NazwaDefinicji { get { return (string)GetProperty(NazwaDefinicjiProperty); } set { SetProperty(NazwaDefinicjiProperty, value); } }
        public string KodDefinicji { get { return (string)GetProperty(KodDefinicjiProperty); } set { SetProperty(KodDefinicjiProperty, value); } }

        #endregion

        #region DataPortal_Delete, DataPortal_Fetch, DataPortal_Insert, DataPortal_Update


        #region DataPortal_Fetch

        [DoNotObfuscateAttribute()]
        private void DataPortal_Fetch(Csla.SingleCriteria<pdcKolektor, int> criteria)
        {
            DataPortal_Fetch_Generated(criteria);
        }

        #region DataPortal_Fetch_Generated

        /// <summary>
        /// Opens a context only when _Ctx is null, and closes its connection in finally even if the
        /// lookup throws. With a shared _Ctx, the connection is left to its owner.
        /// </summary>
        internal void DataPortal_Fetch_Generated(Csla.SingleCriteria<pdcKolektor, int> criteria)
        {
            if (this._Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    try
                    {
                        DataPortal_Fetch_Generated(criteria, ctx);
                    }
                    finally
                    {
                        if (ctx.Connection.State == System.Data.ConnectionState.Open)
                        {
                            ctx.Connection.Close();
                        }
                    }
                }
            }
            else
            {
                DataPortal_Fetch_Generated(criteria, this._Ctx);
            }
        }

        private void DataPortal_Fetch_Generated(Csla.SingleCriteria<pdcKolektor, int> criteria, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {

            // Reads the single row with the requested key. FirstOrDefault yields null instead of
            // throwing when no row exists.
            SELTENIX.ERP.PDC.BO.DAL.pdcKolektor data = ctx.pdcKolektors.Where(p => p.IdKolektora == criteria.Value).FirstOrDefault();
            // A missing key raises LocalizationKeyException with lkElementNotFound, so the Get
            // factories never return an empty object.
            if (null == data) throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
            LoadProperty(IdKolektoraProperty, data.IdKolektora);
            LoadProperty(IdDefinicjiKolektoraProperty, data.IdDefinicjiKolektora);
            LoadProperty(NazwaProperty, data.Nazwa);
            LoadProperty(NrPortuProperty, data.NrPortu);
            LoadProperty(SzybkoscTransmisjiProperty, data.SzybkoscTransmisji);
            LoadProperty(IdUzytkownikaProperty, data.IdUzytkownika);
        }
        #endregion //DataPortal_Fetch_Generated

        [DoNotObfuscateAttribute()]
        private void DataPortal_Fetch(IpdcKolektorDal data)
        {
            // Loads all six columns, including the key, from a DAL record through LoadProperty,
            // with no rule checks and no dirty marking.
            LoadProperty(IdKolektoraProperty, data.IdKolektora);
            LoadProperty(IdDefinicjiKolektoraProperty, data.IdDefinicjiKolektora);
            LoadProperty(NazwaProperty, data.Nazwa);
            LoadProperty(NrPortuProperty, data.NrPortu);
            LoadProperty(SzybkoscTransmisjiProperty, data.SzybkoscTransmisji);
            LoadProperty(IdUzytkownikaProperty, data.IdUzytkownika);
        }

        #region Get

        /// <summary>
        /// Builds an old object from the current reader row, reading six columns from startindex
        /// onward.
        /// </summary>
        public static pdcKolektor Get(SqlDataReader datareader, int startindex)
        {
            pdcKolektor retItem = new pdcKolektor();
            retItem.DataPortal_Fetch(datareader, startindex);
            retItem.MarkOld();
            return retItem;
        }

        #endregion //Get
        #region GetChild

        public static pdcKolektor GetChild(SqlDataReader datareader, int startindex)
        {
            pdcKolektor retItem = new pdcKolektor();
            retItem.DataPortal_Fetch(datareader, startindex);
            retItem.MarkAsChild();
            retItem.MarkOld();
            return retItem;
        }

        #endregion //GetChild
        [DoNotObfuscateAttribute()]
        private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
        {
            // Columns are read by position. With startindex 6, IdKolektora comes from column 6 and
            // IdUzytkownika from column 11, matching the order of FieldListSqlFormated. The first
            // two are cast directly and cannot be DBNull.
            LoadProperty(IdKolektoraProperty, (int)datareader[startindex]);
            LoadProperty(IdDefinicjiKolektoraProperty, (int)datareader[1 + startindex]);
            // Nullable columns check for DBNull before casting, so a NULL reaches the property as
            // null instead of failing the cast.
            LoadProperty(NazwaProperty, datareader[2 + startindex] == System.DBNull.Value ? null : (string)datareader[2 + startindex]);
            LoadProperty(NrPortuProperty, datareader[3 + startindex] == System.DBNull.Value ? (int?)null : (int?)datareader[3 + startindex]);
            LoadProperty(SzybkoscTransmisjiProperty, datareader[4 + startindex] == System.DBNull.Value ? (int?)null : (int?)datareader[4 + startindex]);
            LoadProperty(IdUzytkownikaProperty, datareader[5 + startindex] == System.DBNull.Value ? (int?)null : (int?)datareader[5 + startindex]);
        }

        [DoNotObfuscateAttribute()]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            DataPortal_Fetch_SqlQueryCriteria_Generated(value);
        }
        #region DataPortal_Fetch_SqlQueryCriteria_Generated

        /// <summary>
        /// Stores the criteria and always opens its own context, whatever _Ctx holds.
        /// </summary>
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
        {
            this.criteria = value;
            using (SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // value.SqlQuery is appended after "where". It must be a complete condition, such
                // as "IdKolektora = 5", and only the first matching row is used.
                SELTENIX.ERP.PDC.BO.DAL.pdcKolektor data = ctx.ExecuteQuery<SELTENIX.ERP.PDC.BO.DAL.pdcKolektor>(
                    "select * from [dbo].[pdcKolektor] where " + value.SqlQuery).FirstOrDefault();
                if (null == data) throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
                LoadProperty(IdKolektoraProperty, data.IdKolektora);
                LoadProperty(IdDefinicjiKolektoraProperty, data.IdDefinicjiKolektora);
                LoadProperty(NazwaProperty, data.Nazwa);
                LoadProperty(NrPortuProperty, data.NrPortu);
                LoadProperty(SzybkoscTransmisjiProperty, data.SzybkoscTransmisji);
                LoadProperty(IdUzytkownikaProperty, data.IdUzytkownika);
            }
        }

        #endregion //DataPortal_Fetch_SqlQueryCriteria_Generated
        #region Child Data Access

        /// <summary>
        /// CSLA child fetch entry point. It loads from a DAL record exactly like the private
        /// DataPortal_Fetch.
        /// </summary>
        private void Child_Fetch(IpdcKolektorDal data)
        {
            DataPortal_Fetch(data);
        }
        #endregion //Child Data Access

        #endregion //DataPortal_Fetch

        #region DataPortal_Insert

        [DoNotObfuscateAttribute()]
        protected override void DataPortal_Insert()
        {
            DataPortal_Insert_Generated();
        }

        #region DataPortal_Insert_Generated

        /// <summary>
        /// With no shared context, the insert runs in its own transaction scope and context. With a
        /// shared _Ctx, it runs in the caller's context and leaves transaction completion to the
        /// caller.
        /// </summary>
        protected void DataPortal_Insert_Generated()
        {
            if (this._Ctx == null)
            {
                using (System.Transactions.TransactionScope tr = TransactionScopeNew(BoOperationEnum.Insert))
                {
                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        // _Ctx points at the new context during the insert so that code reached
                        // from here reuses it. It is cleared in finally so the object does not
                        // keep a disposed context.
                        this._Ctx = ctx;
                        try
                        {
                            DataPortal_Insert_Generated(ctx);
                        }
                        finally
                        {
                            _Ctx = null;
                            if (ctx.Connection.State == System.Data.ConnectionState.Open)
                            {
                                ctx.Connection.Close();
                            }
                        }
                    }
                    // The Create permission check runs after the row is written but before
                    // Complete. If it throws, the scope is disposed without Complete, and the
                    // insert rolls back.
                    BoServerPermissions.CheckOne(this, "Create");
                    tr.Complete();
                }
            }
            else
            {
                DataPortal_Insert_Generated(this._Ctx);
                BoServerPermissions.CheckOne(this, "Create");
            }
            // WasNew is set after a successful insert. Later updates of this object then check the
            // Create permission instead of Update.
            WasNew = true;
        }



        internal void DataPortal_Insert_Generated(SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            // A global switch chooses between the stored procedure path and the entity-tracking
            // path. Both must produce the same row and key.
            if (ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Insert_Procedure_Generated(ctx);
            else
                DataPortal_Insert_Entity_Generated(ctx);
        }
        #endregion //DataPortal_Insert_Generated

        #region Insert_Procedure_Generated

        internal void DataPortal_Insert_Procedure_Generated(SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            int? outParam_IdKolektora = null;

            // The procedure returns the new key through the ref parameter, and its last argument
            // is the current session user id. That id must parse as an int, or int.Parse throws
            // before anything is written.
            ctx.addpdcKolektor(ref outParam_IdKolektora,
             ReadProperty(IdDefinicjiKolektoraProperty),
             ReadProperty(NazwaProperty),
             ReadProperty(NrPortuProperty),
             ReadProperty(SzybkoscTransmisjiProperty),
             ReadProperty(IdUzytkownikaProperty), int.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId));
            // .Value throws InvalidOperationException if the procedure left the key null.
            LoadProperty(IdKolektoraProperty, outParam_IdKolektora.Value);
        }
        #endregion //DataPortal_Insert_Procedure_Generated

        #region DataPortal_Insert_Entity_Generated

        internal void DataPortal_Insert_Entity_Generated(SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            // Object tracking has to be on for InsertOnSubmit and SubmitChanges to write the
            // entity.
            ctx.ObjectTrackingEnabled = true;
            SELTENIX.ERP.PDC.BO.DAL.pdcKolektor item = new SELTENIX.ERP.PDC.BO.DAL.pdcKolektor();
            item.IdKolektora = ReadProperty(IdKolektoraProperty);
            item.IdDefinicjiKolektora = ReadProperty(IdDefinicjiKolektoraProperty);
            item.Nazwa = ReadProperty(NazwaProperty);
            item.NrPortu = ReadProperty(NrPortuProperty);
            item.SzybkoscTransmisji = ReadProperty(SzybkoscTransmisjiProperty);
            item.IdUzytkownika = ReadProperty(IdUzytkownikaProperty);
            ctx.pdcKolektors.InsertOnSubmit(item);
            ctx.SubmitChanges();
            // The key is read back from the entity after SubmitChanges, so any value the database
            // assigns reaches the business object and GetIdValue.
            LoadProperty(IdKolektoraProperty, item.IdKolektora);
        }
        #endregion //DataPortal_Insert_Entity_Generated

        #region Child Data Access
        /// <summary>
        /// CSLA child insert hook. It runs the same root insert, which reuses _Ctx when the parent
        /// has set it.
        /// </summary>
        private void Child_Insert()
        {
            DataPortal_Insert();
        }

        #endregion //Child Data Access
        #endregion //DataPortal_Insert

        #region DataPortal_Update

        [DoNotObfuscateAttribute()]
        protected override void DataPortal_Update()
        {
            DataPortal_Update_Generated();
        }
        #region DataPortal_Update_Generated

        protected void DataPortal_Update_Generated()
        {
            // When the object was created or fetched with a parent's
            // pdcDefinicjaKolektoraCriteria, the definition id is forced from that criteria before
            // saving. The exact type comparison means subclasses of that criteria are not matched.
            if (this.criteria != null)
            {
                if (this.criteria.GetType() == typeof(pdcKolektors.pdcDefinicjaKolektoraCriteria))
                {
                    pdcKolektors.pdcDefinicjaKolektoraCriteria crit = (pdcKolektors.pdcDefinicjaKolektoraCriteria)this.criteria;
                    LoadProperty(IdDefinicjiKolektoraProperty, crit.IdDefinicji);
                }
            }
            if (this._Ctx == null)
            {
                using (System.Transactions.TransactionScope tr = TransactionScopeNew(BoOperationEnum.Update))
                {
                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        this._Ctx = ctx;
                        try
                        {
                            DataPortal_Update_Generated(ctx);
                        }
                        finally
                        {
                            _Ctx = null;
                            if (ctx.Connection.State == System.Data.ConnectionState.Open)
                            {
                                ctx.Connection.Close();
                            }
                        }
                    }
                    // Checks the Create permission if this object was inserted earlier in its
                    // life, and the Update permission otherwise. Either check runs before
                    // Complete, so a failure rolls back the update.
                    if (this.WasNew) BoServerPermissions.CheckOne(this, "Create");
                    else BoServerPermissions.CheckOne(this, "Update");
                    tr.Complete();
                }
            }
            else
            {
                // Shared-context path: same update and permission check, with transaction
                // completion left to the owner of _Ctx.
                DataPortal_Update_Generated(this._Ctx);
                if (this.WasNew) BoServerPermissions.CheckOne(this, "Create");
                else BoServerPermissions.CheckOne(this, "Update");
            }
        }

        internal void DataPortal_Update_Generated(SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            if (ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Update_Procedure_Generated(ctx);
            else
                DataPortal_Update_Entity_Generated(ctx);

        }
        #endregion //DataPortal_Update_Generated

        #region DataPortal_Update_Procedure_Generated

        internal void DataPortal_Update_Procedure_Generated(SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            // The procedure runs only when this object's own fields changed, so an unchanged
            // object causes no database call.
            if (IsSelfDirty)
            {
                ctx.updatepdcKolektor(
                        ReadProperty(IdKolektoraProperty),
                        ReadProperty(IdDefinicjiKolektoraProperty),
                        ReadProperty(NazwaProperty),
                        ReadProperty(NrPortuProperty),
                        ReadProperty(SzybkoscTransmisjiProperty),
                        ReadProperty(IdUzytkownikaProperty), int.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId));
            }
        }
        #endregion //DataPortal_Update_Procedure_Generated
        #region DataPortal_Update_Entity_Generated

        internal void DataPortal_Update_Entity_Generated(SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            if (IsSelfDirty)
            {
                ctx.ObjectTrackingEnabled = true;
                // Single throws when no row or more than one row has this key, so an update of a
                // row that is already gone fails instead of silently doing nothing.
                SELTENIX.ERP.PDC.BO.DAL.pdcKolektor item = ctx.pdcKolektors.Single(o => o.IdKolektora == this.IdKolektora);
                item.IdKolektora = ReadProperty(IdKolektoraProperty);
                item.IdDefinicjiKolektora = ReadProperty(IdDefinicjiKolektoraProperty);
                item.Nazwa = ReadProperty(NazwaProperty);
                item.NrPortu = ReadProperty(NrPortuProperty);
                item.SzybkoscTransmisji = ReadProperty(SzybkoscTransmisjiProperty);
                item.IdUzytkownika = ReadProperty(IdUzytkownikaProperty);
                ctx.SubmitChanges();
                // The key is reloaded from the tracked entity after the submit, keeping it in step
                // with the database.
                LoadProperty(IdKolektoraProperty, item.IdKolektora);
            }
        }
        #endregion //DataPortal_Update_Entity_Generated

        #region Child Data Access
        /// <summary>
        /// CSLA child update hook. It runs the root update, so permission checks and the parent
        /// criteria rule apply to children too.
        /// </summary>
        private void Child_Update()
        {
            DataPortal_Update();

        }

        #endregion //Child Data Access
        #endregion //DataPortal_Update

        #region DataPortal_DeleteSelf, Delete

        #region DataPortal_DeleteSelf

        [DoNotObfuscateAttribute()]
        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_DeleteSelf_Generated();
        }
        #region DataPortal_DeleteSelf_Generated

        protected void DataPortal_DeleteSelf_Generated()
        {
            // The Delete permission is checked before any context or transaction is opened, so a
            // refused delete touches nothing.
            SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, "Delete");
            if (this._Ctx == null)
            {

                using (System.Transactions.TransactionScope tr = TransactionScopeNew(BoOperationEnum.Delete))
                {
                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        this._Ctx = ctx;
                        try
                        {
                            DataPortal_DeleteSelf_Generated(ctx);
                        }
                        finally
                        {
                            _Ctx = null;
                            if (ctx.Connection.State == System.Data.ConnectionState.Open)
                            {
                                ctx.Connection.Close();
                            }
                        }
                    }
                    tr.Complete();
                }
            }
            else
            {
                DataPortal_DeleteSelf_Generated(this._Ctx);
            }



        }

        internal void DataPortal_DeleteSelf_Generated(SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            // A non-editable object refuses deletion. The text of every message in __messages, one
            // per line, goes into the BussinesException.
            if (!this.IsEditable)
            {
                System.Text.StringBuilder message = new StringBuilder();
                foreach (IGinaMessage m in __messages)
                {
                    message.AppendLine(m.Message);
                }
                throw new SELTENIX.Core.Interfaces.BussinesException(message.ToString());
            }
            // DataPortal_SkasujPowiazaneZalaczniki runs with the same context and key before the
            // row delete, so both steps share one transaction when the outer scope is used.
            DataPortal_SkasujPowiazaneZalaczniki(ctx, this.IdKolektora);

            // Deletes through the context's deletepdcKolektor call with the current key.
            ctx.deletepdcKolektor(ReadProperty(IdKolektoraProperty));
        }

        #endregion //DataPortal_DeleteSelf_Generated

        #region Child Data Access

        /// <summary>
        /// CSLA child delete hook. It reuses the full delete path with its permission and
        /// editability checks.
        /// </summary>
        private void Child_DeleteSelf()
        {
            DataPortal_DeleteSelf();
        }

        #endregion //Child Data Access
        #endregion //DataPortal_DeleteSelf

        #region Delete

        [DoNotObfuscateAttribute()]
        private void DataPortal_Delete(Csla.SingleCriteria<pdcKolektor, int> uniqueIdentifier)
        {
            // Deleting by key first loads the object, so the delete goes through Delete with the
            // same checks as an object-based delete. A missing key throws from the fetch.
            pdcKolektor obj = pdcKolektor.Get(uniqueIdentifier.Value);
            obj.Delete();
        }

        #endregion //Delete
        #endregion //DataPortal_DeleteSelf, Delete

        #region Entity casting

        [DoNotObfuscateAttribute()]
        private void DataPortal_Delete(pdcKolektor item)
        {
            // Portal delete of a whole object. It runs that object's own DataPortal_DeleteSelf.
            item.DataPortal_DeleteSelf();
        }


        #endregion //Entity casting

        #endregion //DataPortal_Delete, DataPortal_Fetch, DataPortal_Insert, DataPortal_Update

        #region Framework COPY
        [DoNotObfuscateAttribute()]
        private void DataPortal_Create(pdcKolektor.DefinicjaCriteria criteria)
        {
            // The definition is loaded with criteria.IdDefinicji. Its Nazwa fills both
            // NazwaDefinicji and Nazwa, so a new collector starts out named after its definition.
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                SELTENIX.ERP.PDC.BO.pdcDefinicjaKolektora p = pdcDefinicjaKolektora.GetChild(criteria.IdDefinicji);
                NazwaDefinicjiProperty.Load(this, p.Nazwa);
                NazwaProperty.Load(this, p.Nazwa);
                KodDefinicjiProperty.Load(this, p.Kod);
            }
            IdDefinicjiKolektoraProperty.Load(this, criteria.IdDefinicji);
            // New collectors start with SzybkoscTransmisji 1 and NrPortu 0, and rules are checked
            // after all defaults are loaded.
            SzybkoscTransmisjiProperty.Load(this, 1);
            NrPortuProperty.Load(this, 0);
            ValidationRules.CheckRules();
        }

        /// <summary>
        /// Portal create for any other CriteriaBase. It loads nothing and runs no rules, so the
        /// object keeps its type defaults.
        /// </summary>
        [DoNotObfuscateAttribute()]
        private void DataPortal_Create(Csla.CriteriaBase criteria)
        {
        }

        ///<summary>
        /// Creates new object and converts to  Simple object.
        /// Tworzy nowy obiekt i konwertuje do obiektu Simple.
        /// </summary>
        public SELTENIX.Core.Interfaces.IBusinessSimpleElement MakeSimpleObject()
        {
            // Builds the simple counterpart in three passes: plain columns, then foreign-key
            // objects, then child lists.
            SELTENIX.ERP.PDC.BO.Simple.pdcKolektorSimple item = new SELTENIX.ERP.PDC.BO.Simple.pdcKolektorSimple();
            LoadColumnToSimple(ref item);
            LoadFKTablesToSimple(ref item);
            LoadListsToSimple(ref item);
            return item;
        }

        public void LoadColumnToSimple(ref SELTENIX.ERP.PDC.BO.Simple.pdcKolektorSimple simple)
        {
            simple.IdKolektora = this.IdKolektora;
            simple.IdDefinicjiKolektora = this.IdDefinicjiKolektora;
            simple.Nazwa = this.Nazwa;
            simple.NrPortu = this.NrPortu;
            simple.SzybkoscTransmisji = this.SzybkoscTransmisji;
            simple.IdUzytkownika = this.IdUzytkownika;
        }

        public void LoadFKTablesToSimple(ref SELTENIX.ERP.PDC.BO.Simple.pdcKolektorSimple simple)
        {
            // The related definition is given a fresh, empty pdcDefinicjaKolektoraSimple; no
            // values are copied from the lookup.
            simple.pdcDefinicjaKolektora = new SELTENIX.ERP.PDC.BO.Simple.pdcDefinicjaKolektoraSimple();
        }


        /// <summary>
        /// There are no child lists, so this pass leaves the simple object unchanged.
        /// </summary>
        public void LoadListsToSimple(ref SELTENIX.ERP.PDC.BO.Simple.pdcKolektorSimple simple)
        {
        }
        #endregion //Framework COPY

        #region FieldProvider

        #region Criteria

        /// <summary>
        /// Serializable so that it can travel through the data portal. It selects the
        /// DataPortal_Create overload that applies definition defaults.
        /// </summary>
        [Serializable]
        public class DefinicjaCriteria : Csla.CriteriaBase
        {
            private int _IdDefinicji;

            public int IdDefinicji
            {
                get { return _IdDefinicji; }
            }

            public DefinicjaCriteria(int iddefinicji)
                : base(typeof(pdcKolektor.DefinicjaCriteria))
            {
                _IdDefinicji = iddefinicji;
            }
        }
        #endregion //Criteria

        #region ExistsCommand

        [Serializable()]
        public class ExistsCommand : CommandBase
        {
            /// <summary>
            /// Result of the command, filled on the portal side and read from the returned command
            /// instance.
            /// </summary>
            public bool Exists;

            public int IdKolektora;

            public ExistsCommand(int IdKolektora)
            {
                this.IdKolektora = IdKolektora;
            }

            [DoNotObfuscateAttribute()]
            protected override void DataPortal_Execute()
            {
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {

                    // Counts the rows with the given key in a fresh context, and reports true for
                    // any count above zero.
                    var o = ctx.pdcKolektors.Where(c => c.IdKolektora == IdKolektora);
                    Exists = (o.Count() > 0);
                }
            }
        }

        #endregion //ExistsCommand
        #region Business Rules


        /// <summary>
        /// Localized message for the required rule on IdDefinicjiKolektora. Key holds the lookup
        /// identifier and PL the Polish text.
        /// </summary>
        public static LocalizationKey lkIdDefinicjiKolektoraRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.PDC")
        {
            PurposeEnum = LocalizationPurposeEnum.BusinessRule,
            Key = "pdcKolektor.IdDefinicjiKolektora.JestWymagane",
            PL = "Należy podać IdDefinicjiKolektora",
        };

        /// <summary>
        /// Localized message for the 100-character limit on Nazwa. The limit in the text must stay
        /// equal to the limit passed to the rule.
        /// </summary>
        public static LocalizationKey lkNazwaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.PDC")
        {
            PurposeEnum = LocalizationPurposeEnum.BusinessRule,
            Key = "pdcKolektor.Nazwa.NieMozePrzekraczac100Znakow",
            PL = "Długość pola Nazwa nie może przekraczać 100 znaków",
        };
        #endregion //Business Rules

        #region IBusinessElement

        /// <summary>
        /// Exposes CSLA's field manager so that generic code can enumerate this object's fields.
        /// </summary>
        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            return FieldManager;
        }

        /// <summary>
        /// Makes the protected CSLA MarkAsChild public, so that other classes can turn a created
        /// object into a child before adding it to a list.
        /// </summary>
        public new void MarkAsChild()
        {
            base.MarkAsChild();
        }

        [Browsable(false)]
        public new bool IsChild
        {
            get { return base.IsChild; }
        }

        /// <summary>
        /// Generic identity for IUid. It is the boxed IdKolektora, the same value returned by
        /// GetId.
        /// </summary>
        [Browsable(false)]
        public object Uid
        {
            get
            {
                return GetIdValue();
            }
        }

        #region LookupText

        /// <summary>
        /// Lookup lists show Nazwa, which may be null.
        /// </summary>
        public string LookupText
        {
            get { return Nazwa; }
        }

        #endregion //LookupText

        /// <summary>
        /// Saves through the overridden Save, so the saved values are also copied back into this
        /// instance.
        /// </summary>
        public IBusinessElement SaveEntity()
        {
            return Save();
        }

        public IBusinessElement CloneEntity()
        {
            return this.Clone();
        }

        public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            // Adapts the typed async save to the IBusinessElement handler, passing through the
            // object, error and user state.
            BeginSave((object o, DataPortalResult<pdcKolektor> r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
        }

        public void ReFetchEntity()
        {
            Fetch();
        }

        public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            // Adapts the async refresh the same way. The cast to IBusinessElement is a plain
            // reference conversion because pdcKolektor implements that interface.
            BeginFetch((o, r) => handler(o, new DataPortalResult<IBusinessElement>((IBusinessElement)r.Object, r.Error, r.UserState)));
        }

        public void DeleteEntity()
        {
            // Calls the static Delete with this object, so the permission and editability checks
            // run.
            Delete(this);
        }



        public bool IsEntityValid()
        {
            return this.IsValid;
        }

        public bool IsEntitySavable()
        {
            // Returns true in every case; whether a save is allowed is left to IsValid and the
            // permission checks.
            return true;
        }

        public bool IsEntityDirty()
        {
            return this.IsDirty;
        }
        #endregion //IBusinessElement

        #endregion //FieldProvider
    }
}
