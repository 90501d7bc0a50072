/*
 * Declares rapRaport's registered properties, its factory methods and its data access through the
 * CSLA data portal. Factories choose a path with IsServer: on the server they build the object and
 * call a DataPortal_* method in-process, optionally after assigning a caller's DaLinqDataContext
 * to Ctx; elsewhere they go through DataPortal. Writes use either stored procedures or LINQ to SQL
 * entities, depending on ConstantsBusinessEntities.CRUDbyProcedures. A TransactionScope is opened
 * only when no shared context is held in _Ctx. After a save or refresh, Fetch copies the returned
 * object's values back into the caller's instance, and any stored criteria later sets foreign keys
 * during update.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Transactions;
using System.ComponentModel;
using Csla;
using Csla.Reflection;
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.Report.BO.DAL;
using SELTENIX.ERP.Report.Interfaces;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Report.BO
{
    public partial class rapRaport
    {
        #region property infos

        /// <summary>
        /// Each property is registered once for the type. The returned info is the handle that
        /// GetProperty, SetProperty, LoadProperty and ReadProperty use, and its name string must
        /// match both the public property and its PropertyNames constant.
        /// </summary>
        public static BusinessPropertyInfo<long> IdRaportuProperty = RegisterBusinessProperty<long>(typeof(rapRaport), new BusinessPropertyInfo<long>("IdRaportu"));
        public static BusinessPropertyInfo<long> IdWidokuDanychProperty = RegisterBusinessProperty<long>(typeof(rapRaport), new BusinessPropertyInfo<long>("IdWidokuDanych"));
        public static BusinessPropertyInfo<string> DefinicjaRaportuProperty = RegisterBusinessProperty<string>(typeof(rapRaport), new BusinessPropertyInfo<string>("DefinicjaRaportu"));
        public static BusinessPropertyInfo<long> IdTypuRaportuProperty = RegisterBusinessProperty<long>(typeof(rapRaport), new BusinessPropertyInfo<long>("IdTypuRaportu"));
        public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(rapRaport), new BusinessPropertyInfo<string>("Nazwa"));
        public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(rapRaport), new BusinessPropertyInfo<string>("Opis"));
        public static BusinessPropertyInfo<long> IdGrupyRaportowProperty = RegisterBusinessProperty<long>(typeof(rapRaport), new BusinessPropertyInfo<long>("IdGrupyRaportow"));
        public static BusinessPropertyInfo<long> IdModuluProperty = RegisterBusinessProperty<long>(typeof(rapRaport), new BusinessPropertyInfo<long>("IdModulu"));
        public static BusinessPropertyInfo<string> ParametryProperty = RegisterBusinessProperty<string>(typeof(rapRaport), new BusinessPropertyInfo<string>("Parametry"));
        public static BusinessPropertyInfo<string> KonfiguracjaWywolaniaProperty = RegisterBusinessProperty<string>(typeof(rapRaport), new BusinessPropertyInfo<string>("KonfiguracjaWywolania"));
        public static BusinessPropertyInfo<string> KonfiguracjaPowiazanDokumentowProperty = RegisterBusinessProperty<string>(typeof(rapRaport), new BusinessPropertyInfo<string>("KonfiguracjaPowiazanDokumentow"));
        /// <summary>
        /// CzyAktywny is stored as a byte, not a bool. OnDataPortal_CreateAfter gives new objects
        /// the value of true.ToByte().
        /// </summary>
        public static BusinessPropertyInfo<byte> CzyAktywnyProperty = RegisterBusinessProperty<byte>(typeof(rapRaport), new BusinessPropertyInfo<byte>("CzyAktywny"));
        public static BusinessPropertyInfo<string> KluczProperty = RegisterBusinessProperty<string>(typeof(rapRaport), new BusinessPropertyInfo<string>("Klucz"));
        /// <summary>
        /// IdRodzajuWygladuRaportu is the only nullable foreign key. Lookup loading for
        /// rapRodzajWygladuRaportu is skipped whenever it has no value.
        /// </summary>
        public static BusinessPropertyInfo<int?> IdRodzajuWygladuRaportuProperty = RegisterBusinessProperty<int?>(typeof(rapRaport), new BusinessPropertyInfo<int?>("IdRodzajuWygladuRaportu"));
        public static BusinessPropertyInfo<string> AplikacjeProperty = RegisterBusinessProperty<string>(typeof(rapRaport), new BusinessPropertyInfo<string>("Aplikacje"));
        public static BusinessPropertyInfo<string> KodModuluBiznesowegoProperty = RegisterBusinessProperty<string>(typeof(rapRaport), new BusinessPropertyInfo<string>("KodModuluBiznesowego"));
        public static BusinessPropertyInfo<bool?> ZmodyfikowanyProperty = RegisterBusinessProperty<bool?>(typeof(rapRaport), new BusinessPropertyInfo<bool?>("Zmodyfikowany"));
        public static BusinessPropertyInfo<bool?> SystemowyProperty = RegisterBusinessProperty<bool?>(typeof(rapRaport), new BusinessPropertyInfo<bool?>("Systemowy"));
        public static BusinessPropertyInfo<DateTime?> DataUtworzeniaProperty = RegisterBusinessProperty<DateTime?>(typeof(rapRaport), new BusinessPropertyInfo<DateTime?>("DataUtworzenia"));
        public static BusinessPropertyInfo<DateTime?> DataModyfikacjiProperty = RegisterBusinessProperty<DateTime?>(typeof(rapRaport), new BusinessPropertyInfo<DateTime?>("DataModyfikacji"));
        public static BusinessPropertyInfo<string> FunkcjonalnosciProperty = RegisterBusinessProperty<string>(typeof(rapRaport), new BusinessPropertyInfo<string>("Funkcjonalnosci"));
        public static BusinessPropertyInfo<System.Guid?> GuidProperty = RegisterBusinessProperty<System.Guid?>(typeof(rapRaport), new BusinessPropertyInfo<System.Guid?>("Guid"));
        /// <summary>
        /// Each lookup property holds a related object. LookupPropertyName names the foreign-key
        /// property it pairs with; for example, rapModul pairs with IdModulu.
        /// </summary>
        public static BusinessPropertyInfo<rapGrupaRaportow> rapGrupaRaportowProperty = RegisterBusinessProperty<rapGrupaRaportow>(typeof(rapRaport), new LookupBusinessPropertyInfo<rapGrupaRaportow>("rapGrupaRaportow") { LookupPropertyName = "IdGrupyRaportow" });
        public static BusinessPropertyInfo<rapModul> rapModulProperty = RegisterBusinessProperty<rapModul>(typeof(rapRaport), new LookupBusinessPropertyInfo<rapModul>("rapModul") { LookupPropertyName = "IdModulu" });
        public static BusinessPropertyInfo<rapRodzajWygladuRaportu> rapRodzajWygladuRaportuProperty = RegisterBusinessProperty<rapRodzajWygladuRaportu>(typeof(rapRaport), new LookupBusinessPropertyInfo<rapRodzajWygladuRaportu>("rapRodzajWygladuRaportu") { LookupPropertyName = "IdRodzajuWygladuRaportu" });
        public static BusinessPropertyInfo<rapTypRaportu> rapTypRaportuProperty = RegisterBusinessProperty<rapTypRaportu>(typeof(rapRaport), new LookupBusinessPropertyInfo<rapTypRaportu>("rapTypRaportu") { LookupPropertyName = "IdTypuRaportu" });
        public static BusinessPropertyInfo<rapWidokDanych> rapWidokDanychProperty = RegisterBusinessProperty<rapWidokDanych>(typeof(rapRaport), new LookupBusinessPropertyInfo<rapWidokDanych>("rapWidokDanych") { LookupPropertyName = "IdWidokuDanych" });

        /// <summary>
        /// Wraps RegisterProperty and casts its result back to BusinessPropertyInfo&lt;P&gt;, so
        /// the static fields above keep the derived type rather than the base property-info type.
        /// </summary>
        protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty<P>(objectType, info);
        }

        #endregion property infos

        #region properties

        /// <summary>
        /// Hidden from data binding. It returns this same object, typed as IrapRaport, for callers
        /// that work through the interface.
        /// </summary>
        [Browsable(false)]
        public IrapRaport IBusiness
        {
            get { return this; }
        }

        /// <summary>
        /// There is no public setter. IdRaportu changes only through LoadProperty or SetProperty,
        /// during fetches, inserts and the Fetch copy methods.
        /// </summary>
        public long IdRaportu
        {
            get { return GetProperty(IdRaportuProperty); }
        }

        public long IdWidokuDanych
        {
            get { return GetProperty(IdWidokuDanychProperty); }
            set { SetProperty(IdWidokuDanychProperty, value); }
        }

        public string DefinicjaRaportu
        {
            get { return GetProperty(DefinicjaRaportuProperty); }
            set { SetProperty(DefinicjaRaportuProperty, value); }
        }

        public long IdTypuRaportu
        {
            get { return GetProperty(IdTypuRaportuProperty); }
            set { SetProperty(IdTypuRaportuProperty, value); }
        }

        public string Nazwa
        {
            get { return GetProperty(NazwaProperty); }
            set { SetProperty(NazwaProperty, value); }
        }

        public string Opis
        {
            get { return GetProperty(OpisProperty); }
            set { SetProperty(OpisProperty, value); }
        }

        public long IdGrupyRaportow
        {
            get { return GetProperty(IdGrupyRaportowProperty); }
            set { SetProperty(IdGrupyRaportowProperty, value); }
        }

        public long IdModulu
        {
            get { return GetProperty(IdModuluProperty); }
            set { SetProperty(IdModuluProperty, value); }
        }

        public string Parametry
        {
            get { return GetProperty(ParametryProperty); }
            set { SetProperty(ParametryProperty, value); }
        }

        public string KonfiguracjaWywolania
        {
            get { return GetProperty(KonfiguracjaWywolaniaProperty); }
            set { SetProperty(KonfiguracjaWywolaniaProperty, value); }
        }

        public string KonfiguracjaPowiazanDokumentow
        {
            get { return GetProperty(KonfiguracjaPowiazanDokumentowProperty); }
            set { SetProperty(KonfiguracjaPowiazanDokumentowProperty, value); }
        }

        public byte CzyAktywny
        {
            get { return GetProperty(CzyAktywnyProperty); }
            set { SetProperty(CzyAktywnyProperty, value); }
        }

        public string Klucz
        {
            get { return GetProperty(KluczProperty); }
            set { SetProperty(KluczProperty, value); }
        }

        public int? IdRodzajuWygladuRaportu
        {
            get { return GetProperty(IdRodzajuWygladuRaportuProperty); }
            set { SetProperty(IdRodzajuWygladuRaportuProperty, value); }
        }

        public string Aplikacje
        {
            get { return GetProperty(AplikacjeProperty); }
            set { SetProperty(AplikacjeProperty, value); }
        }

        public string KodModuluBiznesowego
        {
            get { return GetProperty(KodModuluBiznesowegoProperty); }
            set { SetProperty(KodModuluBiznesowegoProperty, value); }
        }

        public bool? Zmodyfikowany
        {
            get { return GetProperty(ZmodyfikowanyProperty); }
            set { SetProperty(ZmodyfikowanyProperty, value); }
        }

        public bool? Systemowy
        {
            get { return GetProperty(SystemowyProperty); }
            set { SetProperty(SystemowyProperty, value); }
        }

        public DateTime? DataUtworzenia
        {
            get { return GetProperty(DataUtworzeniaProperty); }
            set { SetProperty(DataUtworzeniaProperty, value); }
        }

        public DateTime? DataModyfikacji
        {
            get { return GetProperty(DataModyfikacjiProperty); }
            set { SetProperty(DataModyfikacjiProperty, value); }
        }

        public string Funkcjonalnosci
        {
            get { return GetProperty(FunkcjonalnosciProperty); }
            set { SetProperty(FunkcjonalnosciProperty, value); }
        }

        public System.Guid? Guid
        {
            get { return GetProperty(GuidProperty); }
            set { SetProperty(GuidProperty, value); }
        }

        public rapGrupaRaportow rapGrupaRaportow
        {
            get { return GetProperty(rapGrupaRaportowProperty); }
            set { SetProperty(rapGrupaRaportowProperty, value); }
        }

        /// <summary>
        /// These explicit interface members forward to the typed lookup properties. The setter
        /// casts the value, so passing an IrapGrupaRaportow that is not a rapGrupaRaportow throws
        /// InvalidCastException; null passes through the cast.
        /// </summary>
        IrapGrupaRaportow IrapRaport.rapGrupaRaportow
        {
            get { return rapGrupaRaportow; }
            set { rapGrupaRaportow = (rapGrupaRaportow)value; }
        }

        public rapModul rapModul
        {
            get { return GetProperty(rapModulProperty); }
            set { SetProperty(rapModulProperty, value); }
        }

        /// <summary>
        /// Same forwarding-and-cast pattern as IrapRaport.rapGrupaRaportow, applied to rapModul.
        /// </summary>
        IrapModul IrapRaport.rapModul
        {
            get { return rapModul; }
            set { rapModul = (rapModul)value; }
        }

        public rapRodzajWygladuRaportu rapRodzajWygladuRaportu
        {
            get { return GetProperty(rapRodzajWygladuRaportuProperty); }
            set { SetProperty(rapRodzajWygladuRaportuProperty, value); }
        }

        IrapRodzajWygladuRaportu IrapRaport.rapRodzajWygladuRaportu
        {
            get { return rapRodzajWygladuRaportu; }
            set { rapRodzajWygladuRaportu = (rapRodzajWygladuRaportu)value; }
        }

        public rapTypRaportu rapTypRaportu
        {
            get { return GetProperty(rapTypRaportuProperty); }
            set { SetProperty(rapTypRaportuProperty, value); }
        }

        IrapTypRaportu IrapRaport.rapTypRaportu
        {
            get { return rapTypRaportu; }
            set { rapTypRaportu = (rapTypRaportu)value; }
        }

        public rapWidokDanych rapWidokDanych
        {
            get { return GetProperty(rapWidokDanychProperty); }
            set { SetProperty(rapWidokDanychProperty, value); }
        }

        IrapWidokDanych IrapRaport.rapWidokDanych
        {
            get { return rapWidokDanych; }
            set { rapWidokDanych = (rapWidokDanych)value; }
        }

        #endregion properties

        #region factory methods

        /// <summary>
        /// The constructor is private, so instances come only from the factories below or from the
        /// data portal.
        /// </summary>
        private rapRaport()
        {
        }

        /// <summary>
        /// True when CSLA reports the server as the logical execution location. Factories then call
        /// the DataPortal_* methods directly instead of going through DataPortal.
        /// </summary>
        private static bool IsServer
        {
            get { return ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server; }
        }

        /// <summary>
        /// Builds a new root object locally, without the data portal. DataPortal_Create sets the
        /// defaults and checks the rules. MarkClean then clears the dirty flag, so an untouched new
        /// object reports no changes.
        /// </summary>
        public static rapRaport New()
        {
            var item = new rapRaport();
            item.DataPortal_Create();
            item.MarkClean();
            return item;
        }

        /// <summary>
        /// Same as New(), except ctx is assigned to Ctx first, so the create and later data access
        /// can run on the caller's context.
        /// </summary>
        internal static rapRaport New(DaLinqDataContext ctx)
        {
            var item = new rapRaport();
            item.Ctx = ctx;
            item.DataPortal_Create();
            item.MarkClean();
            return item;
        }

        /// <summary>
        /// Like New(), but MarkAsChild sets IsChild. Save_Generated then sends the object through
        /// DataPortal.Update instead of base.Save.
        /// </summary>
        public static rapRaport NewChild()
        {
            var item = new rapRaport();
            item.DataPortal_Create();
            item.MarkAsChild();
            item.MarkClean();
            return item;
        }

        internal static rapRaport NewChild(DaLinqDataContext ctx)
        {
            var item = new rapRaport();
            item.Ctx = ctx;
            item.DataPortal_Create();
            item.MarkAsChild();
            item.MarkClean();
            return item;
        }

        /// <summary>
        /// MethodCaller invokes the DataPortal_Create overload that best matches the criteria's
        /// runtime type. Unlike the other creators, this one skips MarkClean. It also stores
        /// criteria, so DataPortal_Update_Generated can later copy a parent id from it.
        /// </summary>
        internal static rapRaport NewChild(CriteriaBase criteria)
        {
            var item = new rapRaport();
            MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
            item.MarkAsChild();
            item.criteria = criteria;
            return item;
        }

        /// <summary>
        /// Same as NewChild(CriteriaBase), with ctx assigned before the create runs.
        /// </summary>
        internal static rapRaport NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            var item = new rapRaport();
            item.Ctx = ctx;
            MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
            item.MarkAsChild();
            item.criteria = criteria;
            return item;
        }

        /// <summary>
        /// Wraps existing DAL data in a new object. LoadProperties copies every column except
        /// IdRaportu, so the result keeps IdRaportu at its default, stays new, and would be
        /// inserted by Save rather than updated.
        /// </summary>
        public static rapRaport New(IrapRaportDal data)
        {
            var item = new rapRaport();
            item.LoadProperties(data);
            item.MarkClean();
            return item;
        }

        /// <summary>
        /// Asynchronous create through the data portal. The wrapper marks the created object clean
        /// before passing the result on. handlercompleted is still called when creation failed and
        /// result.Object is null.
        /// </summary>
        public static void BeginNew(EventHandler<DataPortalResult<rapRaport>> handlercompleted)
        {
            var dp = new DataPortal<rapRaport>();
            dp.CreateCompleted += (sender, result) =>
            {
                if (result.Object != null)
                    result.Object.MarkClean();
                handlercompleted(sender, result);
            };
            dp.BeginCreate();
        }

        /// <summary>
        /// Same as BeginNew, and also marks a successfully created object as a child.
        /// </summary>
        public static void BeginNewChild(EventHandler<DataPortalResult<rapRaport>> handlercompleted)
        {
            var dp = new DataPortal<rapRaport>();
            dp.CreateCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkAsChild();
                    result.Object.MarkClean();
                }
                handlercompleted(sender, result);
            };
            dp.BeginCreate();
        }

        /// <summary>
        /// The criteria goes to BeginCreate, so the create overload is chosen by its type. Unlike
        /// NewChild(CriteriaBase), this path does not store criteria on the created object.
        /// </summary>
        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<rapRaport>> handlercompleted)
        {
            var dp = new DataPortal<rapRaport>();
            dp.CreateCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkAsChild();
                    result.Object.MarkClean();
                }
                handlercompleted(sender, result);
            };
            dp.BeginCreate(criteria);
        }

        /// <summary>
        /// Fetches by any criteria. On the server, MethodCaller picks the DataPortal_Fetch overload
        /// from the criteria's runtime type; for example, a RaportDoWykonaniaCriteria reaches
        /// DataPortal_Fetch(RaportDoWykonaniaCriteria). Storing criteria afterwards lets an update
        /// reuse it, and MarkOld marks the object as existing and clean.
        /// </summary>
        internal static rapRaport Get(CriteriaBase criteria)
        {
            rapRaport item;
            if (IsServer)
            {
                item = new rapRaport();
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<rapRaport>(criteria);
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// ctx is used only in the server branch. Off the server it is ignored and DataPortal
        /// fetches normally.
        /// </summary>
        internal static rapRaport Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            rapRaport item;
            if (IsServer)
            {
                item = new rapRaport();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<rapRaport>(criteria);
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// The GetChild variants follow the same steps as Get, but first call MarkAsChild so the
        /// result can live inside a parent list.
        /// </summary>
        internal static rapRaport GetChild(CriteriaBase criteria)
        {
            rapRaport item;
            if (IsServer)
            {
                item = new rapRaport();
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<rapRaport>(criteria);
            item.MarkAsChild();
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }

        internal static rapRaport GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            rapRaport item;
            if (IsServer)
            {
                item = new rapRaport();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<rapRaport>(criteria);
            item.MarkAsChild();
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Fetches by a SQL WHERE fragment. DataPortal_Fetch(SqlQueryCriteria) takes the first
        /// matching row and throws LocalizationKeyException when there is none.
        /// </summary>
        public static rapRaport Get(SqlQueryCriteria criteria)
        {
            rapRaport item;
            if (IsServer)
            {
                item = new rapRaport();
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<rapRaport>(criteria);
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// DataPortal_Fetch_SqlQueryCriteria_Generated always opens its own context for the query,
        /// whatever was assigned to Ctx here.
        /// </summary>
        internal static rapRaport Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
        {
            rapRaport item;
            if (IsServer)
            {
                item = new rapRaport();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<rapRaport>(criteria);
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Fetches by primary key. Every DataPortal_Fetch(SingleCriteria) goes through
        /// OnDataPortalFetchBefore to DataPortal_FetchCustom. That path also loads the
        /// rapWidokDanych and rapTypRaportu lookups, stores criteria, and throws GinaException when
        /// the id no longer exists.
        /// </summary>
        public static rapRaport Get(long id)
        {
            rapRaport item;
            if (IsServer)
            {
                item = new rapRaport();
                item.DataPortal_Fetch(new SingleCriteria<rapRaport, long>(id));
            }
            else
                item = DataPortal.Fetch<rapRaport>(new SingleCriteria<rapRaport, long>(id));
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Same as Get(long), but the server branch runs on the caller's ctx and reaches the
        /// private fetch through MethodCaller.
        /// </summary>
        public static rapRaport Get(long id, DaLinqDataContext ctx)
        {
            rapRaport item;
            if (IsServer)
            {
                item = new rapRaport();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Fetch", new SingleCriteria<rapRaport, long>(id));
            }
            else
                item = DataPortal.Fetch<rapRaport>(new SingleCriteria<rapRaport, long>(id));
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Child version of Get(long). MarkAsChild is applied before MarkOld, on both the server
        /// path and the portal path.
        /// </summary>
        public static rapRaport GetChild(long id)
        {
            rapRaport item;
            if (IsServer)
            {
                item = new rapRaport();
                MethodCaller.CallMethod(item, "DataPortal_Fetch", new SingleCriteria<rapRaport, long>(id));
            }
            else
                item = DataPortal.Fetch<rapRaport>(new SingleCriteria<rapRaport, long>(id));
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        internal static rapRaport GetChild(long id, DaLinqDataContext ctx)
        {
            rapRaport item;
            if (IsServer)
            {
                item = new rapRaport();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Fetch", new SingleCriteria<rapRaport, long>(id));
            }
            else
                item = DataPortal.Fetch<rapRaport>(new SingleCriteria<rapRaport, long>(id));
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Copies all 22 values, including IdRaportu, from the DAL object without touching the
        /// database, and then marks the object old. New(IrapRaportDal), by contrast, leaves the id
        /// unset and the object new.
        /// </summary>
        internal static rapRaport Get(IrapRaportDal data)
        {
            var item = new rapRaport();
            item.DataPortal_Fetch(data);
            item.MarkOld();
            return item;
        }

        internal static rapRaport Get(IrapRaportDal data, DaLinqDataContext ctx)
        {
            var item = new rapRaport();
            item.Ctx = ctx;
            item.DataPortal_Fetch(data);
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Child version of Get(IrapRaportDal), used when a list builds its items from already
        /// loaded DAL rows.
        /// </summary>
        internal static rapRaport GetChild(IrapRaportDal data)
        {
            var item = new rapRaport();
            item.DataPortal_Fetch(data);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        internal static rapRaport GetChild(IrapRaportDal data, DaLinqDataContext ctx)
        {
            var item = new rapRaport();
            item.Ctx = ctx;
            item.DataPortal_Fetch(data);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Loads from the reader's current row. The reader must already be positioned on a row,
        /// with the 22 columns laid out from startindex in FieldListSqlFormated order. No
        /// connection or data portal is used.
        /// </summary>
        public static rapRaport Get(SqlDataReader datareader, int startindex)
        {
            var item = new rapRaport();
            item.DataPortal_Fetch(datareader, startindex);
            item.MarkOld();
            return item;
        }

        public static rapRaport GetChild(SqlDataReader datareader, int startindex)
        {
            var item = new rapRaport();
            item.DataPortal_Fetch(datareader, startindex);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Deletes at once rather than marking for deletion. The server runs DataPortal_DeleteSelf
        /// in-process, so the Systemowy, permission and IsEditable checks still apply.
        /// </summary>
        public static void Delete(rapRaport item)
        {
            if (IsServer)
                item.DataPortal_DeleteSelf();
            else
                DataPortal.Delete<rapRaport>(item);
        }

        /// <summary>
        /// ctx is assigned only when running on the server; otherwise the item travels through
        /// DataPortal.Delete.
        /// </summary>
        internal static void Delete(rapRaport item, DaLinqDataContext ctx)
        {
            if (IsServer)
            {
                item.Ctx = ctx;
                item.DataPortal_DeleteSelf();
            }
            else
                DataPortal.Delete<rapRaport>(item);
        }

        /// <summary>
        /// On the server, a throwaway instance is created only to host the criteria-based delete.
        /// </summary>
        internal static void Delete(CriteriaBase criteria)
        {
            if (IsServer)
            {
                var item = new rapRaport();
                item.DataPortal_Delete((object)criteria);
            }
            else
                DataPortal.Delete<rapRaport>(criteria);
        }

        /// <summary>
        /// MethodCaller selects DataPortal_Delete by criteria type. For example,
        /// SingleCriteria&lt;rapRaport, long&gt; reaches the overload that fetches the row and then
        /// deletes it.
        /// </summary>
        internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            if (IsServer)
            {
                var item = new rapRaport();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
            }
            else
                DataPortal.Delete<rapRaport>(criteria);
        }

        /// <summary>
        /// Runs ExistsCommand through the data portal. The result is read from the returned
        /// command, because Execute hands back the executed instance, which is a different object
        /// when the portal is remote.
        /// </summary>
        public static bool Exists(long IdRaportu)
        {
            var cmd = new ExistsCommand(IdRaportu);
            cmd = DataPortal.Execute<ExistsCommand>(cmd);
            return cmd.Exists;
        }

        #endregion factory methods

        #region async factory methods

        /// <summary>
        /// After an asynchronous fetch, a returned object is marked old. The handler always runs,
        /// with result.Error set if the fetch failed.
        /// </summary>
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<rapRaport>> handlercompleted)
        {
            var dp = new DataPortal<rapRaport>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                    result.Object.MarkOld();
                handlercompleted(sender, result);
            };
            dp.BeginFetch(criteria);
        }

        public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<rapRaport>> handlercompleted)
        {
            var dp = new DataPortal<rapRaport>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                    result.Object.MarkOld();
                handlercompleted(sender, result);
            };
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// Passes the handler straight to the data portal, with no marking or copying of the
        /// result.
        /// </summary>
        public static void BeginDelete(rapRaport item, EventHandler<DataPortalResult<rapRaport>> handlercompleted)
        {
            DataPortal.BeginDelete<rapRaport>(item, handlercompleted);
        }

        /// <summary>
        /// Sends a SingleCriteria built from the id, so the delete reaches
        /// DataPortal_Delete(SingleCriteria). That method fetches the row and then deletes it.
        /// </summary>
        public static void BeginDelete(long id, EventHandler<DataPortalResult<rapRaport>> handlercompleted)
        {
            var dp = new DataPortal<rapRaport>();
            dp.DeleteCompleted += handlercompleted;
            dp.BeginDelete(new SingleCriteria<rapRaport, long>(id));
        }

        /// <summary>
        /// Asynchronous child fetch: a returned object is marked as a child and then as old.
        /// </summary>
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<rapRaport>> handlercompleted)
        {
            var dp = new DataPortal<rapRaport>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkAsChild();
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(criteria);
        }

        public static void BeginGet(long id, EventHandler<DataPortalResult<rapRaport>> handlercompleted)
        {
            var dp = new DataPortal<rapRaport>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                    result.Object.MarkOld();
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<rapRaport, long>(id));
        }

        public static void BeginGetChild(long id, EventHandler<DataPortalResult<rapRaport>> handlercompleted)
        {
            var dp = new DataPortal<rapRaport>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkAsChild();
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<rapRaport, long>(id));
        }

        /// <summary>
        /// Refreshes this instance in place. It fetches by its own IdRaportu and copies the result
        /// in through Fetch before calling the handler, so the handler sees the updated values.
        /// </summary>
        public void BeginFetch(EventHandler<DataPortalResult<rapRaport>> handlercompleted)
        {
            var dp = new DataPortal<rapRaport>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                    Fetch(result.Object);
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<rapRaport, long>(IdRaportu));
        }

        /// <summary>
        /// An unchanged object completes at once, returning itself. When Validate returns false,
        /// nothing is sent. Otherwise the copy-back handler is attached before handlercompleted, so
        /// by the time the caller's handler runs, this instance already holds the saved values,
        /// such as a new IdRaportu.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<rapRaport>> handlercompleted)
        {
            if (!IsDirty)
            {
                handlercompleted(this, new DataPortalResult<rapRaport>(this, null, null));
                return;
            }
            if (!Validate(handlercompleted))
                return;
            var dp = new DataPortal<rapRaport>();
            dp.UpdateCompleted += (sender, result) =>
            {
                if (result.Object == null)
                    return;
                Fetch(result.Object);
            };
            dp.UpdateCompleted += handlercompleted;
            dp.BeginUpdate(this);
        }

        #endregion async factory methods

        #region save and delete

        /// <summary>
        /// Copies the saved result back into this instance, so references held elsewhere see the
        /// new id and cleared flags. On the server, saved is this same object, and the copy only
        /// calls MarkOld.
        /// </summary>
        public override rapRaport Save()
        {
            rapRaport saved = Save_Generated();
            Fetch(saved);
            return saved;
        }

        /// <summary>
        /// On the server, inserts or updates in-process depending on IsNew. A client-side root uses
        /// base.Save; a child is sent with DataPortal.Update, because it cannot be saved as a root.
        /// </summary>
        public rapRaport Save_Generated()
        {
            if (IsServer)
            {
                if (IsNew)
                    DataPortal_Insert();
                else
                    DataPortal_Update();
                return this;
            }
            if (!IsChild)
                return base.Save();
            return DataPortal.Update<rapRaport>(this);
        }

        /// <summary>
        /// Overrides the default mark-for-deletion behaviour: calling Delete removes the row
        /// immediately.
        /// </summary>
        public override void Delete()
        {
            Delete_Generated();
        }

        public void Delete_Generated()
        {
            if (IsServer)
                DataPortal_DeleteSelf();
            else
                DataPortal.Delete<rapRaport>(this);
        }

        /// <summary>
        /// Reloads by id and copies the values into this instance. Any unsaved edits are replaced
        /// by the database values, and the object ends up old.
        /// </summary>
        public void Fetch()
        {
            rapRaport fetched = Get((CriteriaBase)new SingleCriteria<rapRaport, long>(IdRaportu));
            Fetch(fetched);
        }

        #endregion save and delete

        #region identity

        /// <summary>
        /// Returns the id as text; a new object that has not been saved shows its default id.
        /// </summary>
        public override string ToString()
        {
            return IdRaportu.ToString();
        }

        /// <summary>
        /// Uid and GetId both return this value, so all three report the same identity.
        /// </summary>
        protected override object GetIdValue()
        {
            return IdRaportu;
        }

        public object GetId()
        {
            return GetIdValue();
        }

        public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
        {
            return SELTENIX.ERP.Report.BO.Schemas.Schema.Types[typeof(rapRaport)];
        }

        #endregion identity

        #region copying

        /// <summary>
        /// Copies every scalar with SetProperty, then reloads each lookup that has already been
        /// created, using the foreign keys just set. The order matters: GetChild must see the new
        /// ids. rapRodzajWygladuRaportu is reloaded only when its id has a value. MarkOld then
        /// clears the dirty state that SetProperty caused.
        /// </summary>
        public void Fetch_Generated_DataPortal(rapRaport data)
        {
            SetProperty(IdRaportuProperty, data.IdRaportu);
            SetProperty(IdWidokuDanychProperty, data.IdWidokuDanych);
            SetProperty(DefinicjaRaportuProperty, data.DefinicjaRaportu);
            SetProperty(IdTypuRaportuProperty, data.IdTypuRaportu);
            SetProperty(NazwaProperty, data.Nazwa);
            SetProperty(OpisProperty, data.Opis);
            SetProperty(IdGrupyRaportowProperty, data.IdGrupyRaportow);
            SetProperty(IdModuluProperty, data.IdModulu);
            SetProperty(ParametryProperty, data.Parametry);
            SetProperty(KonfiguracjaWywolaniaProperty, data.KonfiguracjaWywolania);
            SetProperty(KonfiguracjaPowiazanDokumentowProperty, data.KonfiguracjaPowiazanDokumentow);
            SetProperty(CzyAktywnyProperty, data.CzyAktywny);
            SetProperty(KluczProperty, data.Klucz);
            SetProperty(IdRodzajuWygladuRaportuProperty, data.IdRodzajuWygladuRaportu);
            SetProperty(AplikacjeProperty, data.Aplikacje);
            SetProperty(KodModuluBiznesowegoProperty, data.KodModuluBiznesowego);
            SetProperty(ZmodyfikowanyProperty, data.Zmodyfikowany);
            SetProperty(SystemowyProperty, data.Systemowy);
            SetProperty(DataUtworzeniaProperty, data.DataUtworzenia);
            SetProperty(DataModyfikacjiProperty, data.DataModyfikacji);
            SetProperty(FunkcjonalnosciProperty, data.Funkcjonalnosci);
            SetProperty(GuidProperty, data.Guid);
            if (FieldManager.FieldExists(rapGrupaRaportowProperty))
                SetProperty(rapGrupaRaportowProperty, rapGrupaRaportow.GetChild(IdGrupyRaportow));
            if (FieldManager.FieldExists(rapModulProperty))
                SetProperty(rapModulProperty, rapModul.GetChild(IdModulu));
            if (FieldManager.FieldExists(rapRodzajWygladuRaportuProperty))
            {
                if (IdRodzajuWygladuRaportu.HasValue)
                    SetProperty(rapRodzajWygladuRaportuProperty, rapRodzajWygladuRaportu.GetChild(IdRodzajuWygladuRaportu.Value));
            }
            if (FieldManager.FieldExists(rapTypRaportuProperty))
                SetProperty(rapTypRaportuProperty, rapTypRaportu.GetChild(IdTypuRaportu));
            if (FieldManager.FieldExists(rapWidokDanychProperty))
                SetProperty(rapWidokDanychProperty, rapWidokDanych.GetChild(IdWidokuDanych));
            MarkOld();
        }

        /// <summary>
        /// Uses LoadProperty, which skips the rules and change notifications that SetProperty
        /// triggers. Lookups are not touched; MarkOld leaves the object clean.
        /// </summary>
        public void FetchThreadSafe_Generated(rapRaport data)
        {
            LoadProperty(IdRaportuProperty, data.IdRaportu);
            LoadProperty(IdWidokuDanychProperty, data.IdWidokuDanych);
            LoadProperty(DefinicjaRaportuProperty, data.DefinicjaRaportu);
            LoadProperty(IdTypuRaportuProperty, data.IdTypuRaportu);
            LoadProperty(NazwaProperty, data.Nazwa);
            LoadProperty(OpisProperty, data.Opis);
            LoadProperty(IdGrupyRaportowProperty, data.IdGrupyRaportow);
            LoadProperty(IdModuluProperty, data.IdModulu);
            LoadProperty(ParametryProperty, data.Parametry);
            LoadProperty(KonfiguracjaWywolaniaProperty, data.KonfiguracjaWywolania);
            LoadProperty(KonfiguracjaPowiazanDokumentowProperty, data.KonfiguracjaPowiazanDokumentow);
            LoadProperty(CzyAktywnyProperty, data.CzyAktywny);
            LoadProperty(KluczProperty, data.Klucz);
            LoadProperty(IdRodzajuWygladuRaportuProperty, data.IdRodzajuWygladuRaportu);
            LoadProperty(AplikacjeProperty, data.Aplikacje);
            LoadProperty(KodModuluBiznesowegoProperty, data.KodModuluBiznesowego);
            LoadProperty(ZmodyfikowanyProperty, data.Zmodyfikowany);
            LoadProperty(SystemowyProperty, data.Systemowy);
            LoadProperty(DataUtworzeniaProperty, data.DataUtworzenia);
            LoadProperty(DataModyfikacjiProperty, data.DataModyfikacji);
            LoadProperty(FunkcjonalnosciProperty, data.Funkcjonalnosci);
            LoadProperty(GuidProperty, data.Guid);
            MarkOld();
        }

        /// <summary>
        /// Copies values from data into this object while keeping its own identity; see
        /// FetchAsNew_Generated.
        /// </summary>
        public void FetchAsNew(rapRaport data, string[] properties)
        {
            FetchAsNew_Generated(data, properties);
        }

        /// <summary>
        /// IdRaportu is never copied, so the target keeps its own identity. A null properties array
        /// copies every column; otherwise only the exact, case-sensitive names listed are copied.
        /// For example, {"Nazwa", "Opis"} copies just those two fields, and each one goes through
        /// SetProperty, so the copy marks the object dirty.
        /// </summary>
        public void FetchAsNew_Generated(rapRaport data, string[] properties)
        {
            if (properties == null || properties.Contains("IdWidokuDanych")) SetProperty(IdWidokuDanychProperty, data.IdWidokuDanych);
            if (properties == null || properties.Contains("DefinicjaRaportu")) SetProperty(DefinicjaRaportuProperty, data.DefinicjaRaportu);
            if (properties == null || properties.Contains("IdTypuRaportu")) SetProperty(IdTypuRaportuProperty, data.IdTypuRaportu);
            if (properties == null || properties.Contains("Nazwa")) SetProperty(NazwaProperty, data.Nazwa);
            if (properties == null || properties.Contains("Opis")) SetProperty(OpisProperty, data.Opis);
            if (properties == null || properties.Contains("IdGrupyRaportow")) SetProperty(IdGrupyRaportowProperty, data.IdGrupyRaportow);
            if (properties == null || properties.Contains("IdModulu")) SetProperty(IdModuluProperty, data.IdModulu);
            if (properties == null || properties.Contains("Parametry")) SetProperty(ParametryProperty, data.Parametry);
            if (properties == null || properties.Contains("KonfiguracjaWywolania")) SetProperty(KonfiguracjaWywolaniaProperty, data.KonfiguracjaWywolania);
            if (properties == null || properties.Contains("KonfiguracjaPowiazanDokumentow")) SetProperty(KonfiguracjaPowiazanDokumentowProperty, data.KonfiguracjaPowiazanDokumentow);
            if (properties == null || properties.Contains("CzyAktywny")) SetProperty(CzyAktywnyProperty, data.CzyAktywny);
            if (properties == null || properties.Contains("Klucz")) SetProperty(KluczProperty, data.Klucz);
            if (properties == null || properties.Contains("IdRodzajuWygladuRaportu")) SetProperty(IdRodzajuWygladuRaportuProperty, data.IdRodzajuWygladuRaportu);
            if (properties == null || properties.Contains("Aplikacje")) SetProperty(AplikacjeProperty, data.Aplikacje);
            if (properties == null || properties.Contains("KodModuluBiznesowego")) SetProperty(KodModuluBiznesowegoProperty, data.KodModuluBiznesowego);
            if (properties == null || properties.Contains("Zmodyfikowany")) SetProperty(ZmodyfikowanyProperty, data.Zmodyfikowany);
            if (properties == null || properties.Contains("Systemowy")) SetProperty(SystemowyProperty, data.Systemowy);
            if (properties == null || properties.Contains("DataUtworzenia")) SetProperty(DataUtworzeniaProperty, data.DataUtworzenia);
            if (properties == null || properties.Contains("DataModyfikacji")) SetProperty(DataModyfikacjiProperty, data.DataModyfikacji);
            if (properties == null || properties.Contains("Funkcjonalnosci")) SetProperty(FunkcjonalnosciProperty, data.Funkcjonalnosci);
            if (properties == null || properties.Contains("Guid")) SetProperty(GuidProperty, data.Guid);
        }

        /// <summary>
        /// Copies the changed values, then clears dirty and new with MarkOld, and carries over
        /// WasNew. That lets an object refreshed after an insert still report that it was created.
        /// </summary>
        public override void Fetch(rapRaport data)
        {
            Fetch_Generated(data);
            MarkOld();
            WasNew = data.WasNew;
        }

        /// <summary>
        /// Sets only the values that differ, which avoids needless change notifications; for
        /// example, an unchanged Nazwa raises no event. On the server it stops after the scalars.
        /// Elsewhere it also takes any non-null lookup objects from data, while lookups that are
        /// null in data keep their current value.
        /// </summary>
        public void Fetch_Generated(rapRaport data)
        {
            if (IdRaportu != data.IdRaportu) SetProperty(IdRaportuProperty, data.IdRaportu);
            if (IdWidokuDanych != data.IdWidokuDanych) SetProperty(IdWidokuDanychProperty, data.IdWidokuDanych);
            if (DefinicjaRaportu != data.DefinicjaRaportu) SetProperty(DefinicjaRaportuProperty, data.DefinicjaRaportu);
            if (IdTypuRaportu != data.IdTypuRaportu) SetProperty(IdTypuRaportuProperty, data.IdTypuRaportu);
            if (Nazwa != data.Nazwa) SetProperty(NazwaProperty, data.Nazwa);
            if (Opis != data.Opis) SetProperty(OpisProperty, data.Opis);
            if (IdGrupyRaportow != data.IdGrupyRaportow) SetProperty(IdGrupyRaportowProperty, data.IdGrupyRaportow);
            if (IdModulu != data.IdModulu) SetProperty(IdModuluProperty, data.IdModulu);
            if (Parametry != data.Parametry) SetProperty(ParametryProperty, data.Parametry);
            if (KonfiguracjaWywolania != data.KonfiguracjaWywolania) SetProperty(KonfiguracjaWywolaniaProperty, data.KonfiguracjaWywolania);
            if (KonfiguracjaPowiazanDokumentow != data.KonfiguracjaPowiazanDokumentow) SetProperty(KonfiguracjaPowiazanDokumentowProperty, data.KonfiguracjaPowiazanDokumentow);
            if (CzyAktywny != data.CzyAktywny) SetProperty(CzyAktywnyProperty, data.CzyAktywny);
            if (Klucz != data.Klucz) SetProperty(KluczProperty, data.Klucz);
            if (IdRodzajuWygladuRaportu != data.IdRodzajuWygladuRaportu) SetProperty(IdRodzajuWygladuRaportuProperty, data.IdRodzajuWygladuRaportu);
            if (Aplikacje != data.Aplikacje) SetProperty(AplikacjeProperty, data.Aplikacje);
            if (KodModuluBiznesowego != data.KodModuluBiznesowego) SetProperty(KodModuluBiznesowegoProperty, data.KodModuluBiznesowego);
            if (Zmodyfikowany != data.Zmodyfikowany) SetProperty(ZmodyfikowanyProperty, data.Zmodyfikowany);
            if (Systemowy != data.Systemowy) SetProperty(SystemowyProperty, data.Systemowy);
            if (DataUtworzenia != data.DataUtworzenia) SetProperty(DataUtworzeniaProperty, data.DataUtworzenia);
            if (DataModyfikacji != data.DataModyfikacji) SetProperty(DataModyfikacjiProperty, data.DataModyfikacji);
            if (Funkcjonalnosci != data.Funkcjonalnosci) SetProperty(FunkcjonalnosciProperty, data.Funkcjonalnosci);
            if (Guid != data.Guid) SetProperty(GuidProperty, data.Guid);
            if (IsServer)
                return;
            if (data.rapGrupaRaportow != null)
                rapGrupaRaportow = data.rapGrupaRaportow;
            if (data.rapModul != null)
                rapModul = data.rapModul;
            if (data.rapRodzajWygladuRaportu != null)
                rapRodzajWygladuRaportu = data.rapRodzajWygladuRaportu;
            if (data.rapTypRaportu != null)
                rapTypRaportu = data.rapTypRaportu;
            if (data.rapWidokDanych != null)
                rapWidokDanych = data.rapWidokDanych;
        }

        /// <summary>
        /// Loads every column except IdRaportu through each property info's Load.
        /// New(IrapRaportDal) relies on this to keep the object unsaved.
        /// </summary>
        public void LoadProperties(IrapRaportDal data)
        {
            IdWidokuDanychProperty.Load(this, data.IdWidokuDanych);
            DefinicjaRaportuProperty.Load(this, data.DefinicjaRaportu);
            IdTypuRaportuProperty.Load(this, data.IdTypuRaportu);
            NazwaProperty.Load(this, data.Nazwa);
            OpisProperty.Load(this, data.Opis);
            IdGrupyRaportowProperty.Load(this, data.IdGrupyRaportow);
            IdModuluProperty.Load(this, data.IdModulu);
            ParametryProperty.Load(this, data.Parametry);
            KonfiguracjaWywolaniaProperty.Load(this, data.KonfiguracjaWywolania);
            KonfiguracjaPowiazanDokumentowProperty.Load(this, data.KonfiguracjaPowiazanDokumentow);
            CzyAktywnyProperty.Load(this, data.CzyAktywny);
            KluczProperty.Load(this, data.Klucz);
            IdRodzajuWygladuRaportuProperty.Load(this, data.IdRodzajuWygladuRaportu);
            AplikacjeProperty.Load(this, data.Aplikacje);
            KodModuluBiznesowegoProperty.Load(this, data.KodModuluBiznesowego);
            ZmodyfikowanyProperty.Load(this, data.Zmodyfikowany);
            SystemowyProperty.Load(this, data.Systemowy);
            DataUtworzeniaProperty.Load(this, data.DataUtworzenia);
            DataModyfikacjiProperty.Load(this, data.DataModyfikacji);
            FunkcjonalnosciProperty.Load(this, data.Funkcjonalnosci);
            GuidProperty.Load(this, data.Guid);
        }

        /// <summary>
        /// When checkRules is true, all validation rules run after the load, so broken rules show
        /// up straight away.
        /// </summary>
        public void LoadProperties(IrapRaportDal data, bool checkRules)
        {
            LoadProperties(data);
            if (checkRules)
                ValidationRules.CheckRules();
        }

        #endregion copying

        #region parents

        /// <summary>
        /// Climbs to the parent only when this object sits in a rapRaports list. Otherwise it
        /// returns null.
        /// </summary>
        public rapGrupaRaportow GetParentrapGrupaRaportow()
        {
            var parent = Parent as rapRaports;
            return parent == null ? null : parent.GetParentrapGrupaRaportow();
        }

        public rapModul GetParentrapModul()
        {
            var parent = Parent as rapRaports;
            return parent == null ? null : parent.GetParentrapModul();
        }

        public rapRodzajWygladuRaportu GetParentrapRodzajWygladuRaportu()
        {
            var parent = Parent as rapRaports;
            return parent == null ? null : parent.GetParentrapRodzajWygladuRaportu();
        }

        public rapTypRaportu GetParentrapTypRaportu()
        {
            var parent = Parent as rapRaports;
            return parent == null ? null : parent.GetParentrapTypRaportu();
        }

        public rapWidokDanych GetParentrapWidokDanych()
        {
            var parent = Parent as rapRaports;
            return parent == null ? null : parent.GetParentrapWidokDanych();
        }

        #endregion parents

        #region data access

        /// <summary>
        /// Closes the connection only when it is open, so it can run in a finally block whether or
        /// not the work opened it.
        /// </summary>
        private static void CloseConnection(DaLinqDataContext ctx)
        {
            if (ctx.Connection.State == System.Data.ConnectionState.Open)
                ctx.Connection.Close();
        }

        /// <summary>
        /// The defaults are applied before CheckRules, so rules such as StringRequired on Klucz are
        /// evaluated against the filled-in object.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Create()
        {
            OnDataPortal_CreateAfter();
            ValidationRules.CheckRules();
        }

        [DoNotObfuscate]
        private void DataPortal_Create(CriteriaBase criteria)
        {
        }

        /// <summary>
        /// OnDataPortalFetchBefore always sets omit, so DataPortal_Fetch_Generated is never reached
        /// from here. The work is done by DataPortal_FetchCustom.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(SingleCriteria<rapRaport, long> criteria)
        {
            bool omit = false;
            OnDataPortalFetchBefore(criteria, ref omit);
            if (!omit)
                DataPortal_Fetch_Generated(criteria);
        }

        /// <summary>
        /// Uses _Ctx when a caller supplied one. Otherwise it opens a private context and closes
        /// its connection in finally, even when the fetch throws.
        /// </summary>
        internal void DataPortal_Fetch_Generated(SingleCriteria<rapRaport, long> criteria)
        {
            if (_Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    try
                    {
                        DataPortal_Fetch_Generated(criteria, ctx);
                    }
                    finally
                    {
                        CloseConnection(ctx);
                    }
                }
            }
            else
            {
                DataPortal_Fetch_Generated(criteria, _Ctx);
            }
        }

        /// <summary>
        /// Takes the first row with the id and throws LocalizationKeyException with
        /// lkElementNotFound when there is none. Lookups are left unloaded.
        /// </summary>
        private void DataPortal_Fetch_Generated(SingleCriteria<rapRaport, long> criteria, DaLinqDataContext ctx)
        {
            DAL.rapRaport data = ctx.rapRaports.Where(p => p.IdRaportu == criteria.Value).FirstOrDefault();
            if (data == null)
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
            LoadProperty(IdRaportuProperty, data.IdRaportu);
            LoadProperty(IdWidokuDanychProperty, data.IdWidokuDanych);
            LoadProperty(DefinicjaRaportuProperty, data.DefinicjaRaportu);
            LoadProperty(IdTypuRaportuProperty, data.IdTypuRaportu);
            LoadProperty(NazwaProperty, data.Nazwa);
            LoadProperty(OpisProperty, data.Opis);
            LoadProperty(IdGrupyRaportowProperty, data.IdGrupyRaportow);
            LoadProperty(IdModuluProperty, data.IdModulu);
            LoadProperty(ParametryProperty, data.Parametry);
            LoadProperty(KonfiguracjaWywolaniaProperty, data.KonfiguracjaWywolania);
            LoadProperty(KonfiguracjaPowiazanDokumentowProperty, data.KonfiguracjaPowiazanDokumentow);
            LoadProperty(CzyAktywnyProperty, data.CzyAktywny);
            LoadProperty(KluczProperty, data.Klucz);
            LoadProperty(IdRodzajuWygladuRaportuProperty, data.IdRodzajuWygladuRaportu);
            LoadProperty(AplikacjeProperty, data.Aplikacje);
            LoadProperty(KodModuluBiznesowegoProperty, data.KodModuluBiznesowego);
            LoadProperty(ZmodyfikowanyProperty, data.Zmodyfikowany);
            LoadProperty(SystemowyProperty, data.Systemowy);
            LoadProperty(DataUtworzeniaProperty, data.DataUtworzenia);
            LoadProperty(DataModyfikacjiProperty, data.DataModyfikacji);
            LoadProperty(FunkcjonalnosciProperty, data.Funkcjonalnosci);
            LoadProperty(GuidProperty, data.Guid);
        }

        /// <summary>
        /// Loads all 22 values, including IdRaportu, with LoadProperty, without marking anything
        /// dirty.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(IrapRaportDal data)
        {
            LoadProperty(IdRaportuProperty, data.IdRaportu);
            LoadProperty(IdWidokuDanychProperty, data.IdWidokuDanych);
            LoadProperty(DefinicjaRaportuProperty, data.DefinicjaRaportu);
            LoadProperty(IdTypuRaportuProperty, data.IdTypuRaportu);
            LoadProperty(NazwaProperty, data.Nazwa);
            LoadProperty(OpisProperty, data.Opis);
            LoadProperty(IdGrupyRaportowProperty, data.IdGrupyRaportow);
            LoadProperty(IdModuluProperty, data.IdModulu);
            LoadProperty(ParametryProperty, data.Parametry);
            LoadProperty(KonfiguracjaWywolaniaProperty, data.KonfiguracjaWywolania);
            LoadProperty(KonfiguracjaPowiazanDokumentowProperty, data.KonfiguracjaPowiazanDokumentow);
            LoadProperty(CzyAktywnyProperty, data.CzyAktywny);
            LoadProperty(KluczProperty, data.Klucz);
            LoadProperty(IdRodzajuWygladuRaportuProperty, data.IdRodzajuWygladuRaportu);
            LoadProperty(AplikacjeProperty, data.Aplikacje);
            LoadProperty(KodModuluBiznesowegoProperty, data.KodModuluBiznesowego);
            LoadProperty(ZmodyfikowanyProperty, data.Zmodyfikowany);
            LoadProperty(SystemowyProperty, data.Systemowy);
            LoadProperty(DataUtworzeniaProperty, data.DataUtworzenia);
            LoadProperty(DataModyfikacjiProperty, data.DataModyfikacji);
            LoadProperty(FunkcjonalnosciProperty, data.Funkcjonalnosci);
            LoadProperty(GuidProperty, data.Guid);
        }

        /// <summary>
        /// Columns are read by offset from startindex. For example, with startindex 5, IdRaportu is
        /// column 5 and Guid is column 26. Nullable columns are checked for DBNull. A DBNull in a
        /// non-nullable column, such as IdWidokuDanych, makes the cast throw InvalidCastException.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
        {
            LoadProperty(IdRaportuProperty, (long)datareader[startindex]);
            LoadProperty(IdWidokuDanychProperty, (long)datareader[1 + startindex]);
            LoadProperty(DefinicjaRaportuProperty, datareader[2 + startindex] == DBNull.Value ? null : (string)datareader[2 + startindex]);
            LoadProperty(IdTypuRaportuProperty, (long)datareader[3 + startindex]);
            LoadProperty(NazwaProperty, datareader[4 + startindex] == DBNull.Value ? null : (string)datareader[4 + startindex]);
            LoadProperty(OpisProperty, datareader[5 + startindex] == DBNull.Value ? null : (string)datareader[5 + startindex]);
            LoadProperty(IdGrupyRaportowProperty, (long)datareader[6 + startindex]);
            LoadProperty(IdModuluProperty, (long)datareader[7 + startindex]);
            LoadProperty(ParametryProperty, datareader[8 + startindex] == DBNull.Value ? null : (string)datareader[8 + startindex]);
            LoadProperty(KonfiguracjaWywolaniaProperty, datareader[9 + startindex] == DBNull.Value ? null : (string)datareader[9 + startindex]);
            LoadProperty(KonfiguracjaPowiazanDokumentowProperty, datareader[10 + startindex] == DBNull.Value ? null : (string)datareader[10 + startindex]);
            LoadProperty(CzyAktywnyProperty, (byte)datareader[11 + startindex]);
            LoadProperty(KluczProperty, datareader[12 + startindex] == DBNull.Value ? null : (string)datareader[12 + startindex]);
            LoadProperty(IdRodzajuWygladuRaportuProperty, datareader[13 + startindex] != DBNull.Value ? (int?)datareader[13 + startindex] : null);
            LoadProperty(AplikacjeProperty, datareader[14 + startindex] == DBNull.Value ? null : (string)datareader[14 + startindex]);
            LoadProperty(KodModuluBiznesowegoProperty, datareader[15 + startindex] == DBNull.Value ? null : (string)datareader[15 + startindex]);
            LoadProperty(ZmodyfikowanyProperty, datareader[16 + startindex] != DBNull.Value ? (bool?)datareader[16 + startindex] : null);
            LoadProperty(SystemowyProperty, datareader[17 + startindex] != DBNull.Value ? (bool?)datareader[17 + startindex] : null);
            LoadProperty(DataUtworzeniaProperty, datareader[18 + startindex] != DBNull.Value ? (DateTime?)datareader[18 + startindex] : null);
            LoadProperty(DataModyfikacjiProperty, datareader[19 + startindex] != DBNull.Value ? (DateTime?)datareader[19 + startindex] : null);
            LoadProperty(FunkcjonalnosciProperty, datareader[20 + startindex] == DBNull.Value ? null : (string)datareader[20 + startindex]);
            LoadProperty(GuidProperty, datareader[21 + startindex] != DBNull.Value ? (System.Guid?)datareader[21 + startindex] : null);
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            DataPortal_Fetch_SqlQueryCriteria_Generated(value);
        }

        /// <summary>
        /// Stores the criteria, then appends value.SqlQuery as the WHERE clause of a query on
        /// [dbo].[rapRaport]. Only the first row is used, and it always runs on a newly opened
        /// context, not on _Ctx.
        /// </summary>
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
        {
            criteria = value;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                DAL.rapRaport data = ctx.ExecuteQuery<DAL.rapRaport>("select * from [dbo].[rapRaport] where " + value.SqlQuery).FirstOrDefault();
                if (data == null)
                    throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
                LoadProperty(IdRaportuProperty, data.IdRaportu);
                LoadProperty(IdWidokuDanychProperty, data.IdWidokuDanych);
                LoadProperty(DefinicjaRaportuProperty, data.DefinicjaRaportu);
                LoadProperty(IdTypuRaportuProperty, data.IdTypuRaportu);
                LoadProperty(NazwaProperty, data.Nazwa);
                LoadProperty(OpisProperty, data.Opis);
                LoadProperty(IdGrupyRaportowProperty, data.IdGrupyRaportow);
                LoadProperty(IdModuluProperty, data.IdModulu);
                LoadProperty(ParametryProperty, data.Parametry);
                LoadProperty(KonfiguracjaWywolaniaProperty, data.KonfiguracjaWywolania);
                LoadProperty(KonfiguracjaPowiazanDokumentowProperty, data.KonfiguracjaPowiazanDokumentow);
                LoadProperty(CzyAktywnyProperty, data.CzyAktywny);
                LoadProperty(KluczProperty, data.Klucz);
                LoadProperty(IdRodzajuWygladuRaportuProperty, data.IdRodzajuWygladuRaportu);
                LoadProperty(AplikacjeProperty, data.Aplikacje);
                LoadProperty(KodModuluBiznesowegoProperty, data.KodModuluBiznesowego);
                LoadProperty(ZmodyfikowanyProperty, data.Zmodyfikowany);
                LoadProperty(SystemowyProperty, data.Systemowy);
                LoadProperty(DataUtworzeniaProperty, data.DataUtworzenia);
                LoadProperty(DataModyfikacjiProperty, data.DataModyfikacji);
                LoadProperty(FunkcjonalnosciProperty, data.Funkcjonalnosci);
                LoadProperty(GuidProperty, data.Guid);
            }
        }

        /// <summary>
        /// OnDataPortal_InsertBefore stamps the dates and Zmodyfikowany first. It never sets omit,
        /// so the insert always follows.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Insert()
        {
            bool omit = false;
            OnDataPortal_InsertBefore(ref omit);
            if (!omit)
                DataPortal_Insert_Generated();
        }

        /// <summary>
        /// Without a shared context, it opens a transaction and a context. The permission check
        /// runs after the write but before scope.Complete, so if the check throws, the scope is
        /// never completed and the insert is not committed. With a shared context, the caller's
        /// scope governs.
        /// </summary>
        protected void DataPortal_Insert_Generated()
        {
            if (_Ctx == null)
            {
                using (TransactionScope scope = TransactionScopeNew(BoOperationEnum.Insert))
                {
                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        // _Ctx points at the private context only while the write runs. The
                        // finally block clears it, so the object never keeps a reference to a
                        // disposed context.
                        _Ctx = ctx;
                        try
                        {
                            DataPortal_Insert_Generated(ctx);
                        }
                        finally
                        {
                            _Ctx = null;
                            CloseConnection(ctx);
                        }
                    }
                    BoServerPermissions.CheckOne(this, "Create");
                    scope.Complete();
                }
            }
            else
            {
                DataPortal_Insert_Generated(_Ctx);
                BoServerPermissions.CheckOne(this, "Create");
            }
            // WasNew makes a later update check the Create permission, and Fetch carries the flag
            // over to the caller's copy.
            WasNew = true;
        }

        internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
        {
            // Chooses the stored-procedure path or the entity path for every insert, according to
            // the global CRUDbyProcedures setting.
            if (ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Insert_Procedure_Generated(ctx);
            else
                DataPortal_Insert_Entity_Generated(ctx);
        }

        /// <summary>
        /// addrapRaport returns the new id through the ref argument and receives the current user
        /// id parsed with int.Parse. A non-numeric UserId throws FormatException before anything is
        /// written.
        /// </summary>
        internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
        {
            long? idRaportu = null;
            ctx.addrapRaport(ref idRaportu,
                ReadProperty(IdWidokuDanychProperty),
                ReadProperty(DefinicjaRaportuProperty),
                ReadProperty(IdTypuRaportuProperty),
                ReadProperty(NazwaProperty),
                ReadProperty(OpisProperty),
                ReadProperty(IdGrupyRaportowProperty),
                ReadProperty(IdModuluProperty),
                ReadProperty(ParametryProperty),
                ReadProperty(KonfiguracjaWywolaniaProperty),
                ReadProperty(KonfiguracjaPowiazanDokumentowProperty),
                ReadProperty(CzyAktywnyProperty),
                ReadProperty(KluczProperty),
                ReadProperty(IdRodzajuWygladuRaportuProperty),
                ReadProperty(AplikacjeProperty),
                ReadProperty(KodModuluBiznesowegoProperty),
                ReadProperty(ZmodyfikowanyProperty),
                ReadProperty(SystemowyProperty),
                ReadProperty(DataUtworzeniaProperty),
                ReadProperty(DataModyfikacjiProperty),
                ReadProperty(FunkcjonalnosciProperty),
                ReadProperty(GuidProperty),
                int.Parse(CurrentSession.User.UserId));
            // Reading .Value throws InvalidOperationException if the procedure left the output id
            // null.
            LoadProperty(IdRaportuProperty, idRaportu.Value);
            OnDataPortalInsertAfter(ctx);
        }

        /// <summary>
        /// The entity path copies every property, including the current IdRaportu, into a new DAL
        /// row.
        /// </summary>
        internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
        {
            // LINQ to SQL refuses SubmitChanges while object tracking is off, so tracking is
            // switched on before the insert.
            ctx.ObjectTrackingEnabled = true;
            var data = new DAL.rapRaport();
            data.IdRaportu = ReadProperty(IdRaportuProperty);
            data.IdWidokuDanych = ReadProperty(IdWidokuDanychProperty);
            data.DefinicjaRaportu = ReadProperty(DefinicjaRaportuProperty);
            data.IdTypuRaportu = ReadProperty(IdTypuRaportuProperty);
            data.Nazwa = ReadProperty(NazwaProperty);
            data.Opis = ReadProperty(OpisProperty);
            data.IdGrupyRaportow = ReadProperty(IdGrupyRaportowProperty);
            data.IdModulu = ReadProperty(IdModuluProperty);
            data.Parametry = ReadProperty(ParametryProperty);
            data.KonfiguracjaWywolania = ReadProperty(KonfiguracjaWywolaniaProperty);
            data.KonfiguracjaPowiazanDokumentow = ReadProperty(KonfiguracjaPowiazanDokumentowProperty);
            data.CzyAktywny = ReadProperty(CzyAktywnyProperty);
            data.Klucz = ReadProperty(KluczProperty);
            data.IdRodzajuWygladuRaportu = ReadProperty(IdRodzajuWygladuRaportuProperty);
            data.Aplikacje = ReadProperty(AplikacjeProperty);
            data.KodModuluBiznesowego = ReadProperty(KodModuluBiznesowegoProperty);
            data.Zmodyfikowany = ReadProperty(ZmodyfikowanyProperty);
            data.Systemowy = ReadProperty(SystemowyProperty);
            data.DataUtworzenia = ReadProperty(DataUtworzeniaProperty);
            data.DataModyfikacji = ReadProperty(DataModyfikacjiProperty);
            data.Funkcjonalnosci = ReadProperty(FunkcjonalnosciProperty);
            data.Guid = ReadProperty(GuidProperty);
            ctx.rapRaports.InsertOnSubmit(data);
            ctx.SubmitChanges();
            // The id is read back from the entity after submit, so any value the database assigned
            // ends up in the business object.
            LoadProperty(IdRaportuProperty, data.IdRaportu);
            OnDataPortalInsertAfter(ctx);
        }

        [DoNotObfuscate]
        protected override void DataPortal_Update()
        {
            DataPortal_Update_Generated();
        }

        /// <summary>
        /// When the object was fetched through one of rapRaports' parent criteria, that parent's id
        /// is written into the matching foreign key before saving. For example, rapModulCriteria
        /// with IdModulu 7 sets IdModulu to 7. The types are compared exactly, so subclasses of
        /// these criteria are not recognised.
        /// </summary>
        protected void DataPortal_Update_Generated()
        {
            if (criteria != null)
            {
                if (criteria.GetType() == typeof(rapRaports.rapGrupaRaportowCriteria))
                    LoadProperty(IdGrupyRaportowProperty, ((rapRaports.rapGrupaRaportowCriteria)criteria).IdGrupyRaportow);
                if (criteria.GetType() == typeof(rapRaports.rapModulCriteria))
                    LoadProperty(IdModuluProperty, ((rapRaports.rapModulCriteria)criteria).IdModulu);
                if (criteria.GetType() == typeof(rapRaports.rapRodzajWygladuRaportuCriteria))
                    LoadProperty(IdRodzajuWygladuRaportuProperty, (int?)((rapRaports.rapRodzajWygladuRaportuCriteria)criteria).IdRodzajuWygladuRaportu);
                if (criteria.GetType() == typeof(rapRaports.rapTypRaportuCriteria))
                    LoadProperty(IdTypuRaportuProperty, ((rapRaports.rapTypRaportuCriteria)criteria).IdTypuRaportu);
                if (criteria.GetType() == typeof(rapRaports.rapWidokDanychCriteria))
                    LoadProperty(IdWidokuDanychProperty, ((rapRaports.rapWidokDanychCriteria)criteria).IdWidokuDanych);
            }
            // Uses the same transaction and _Ctx pattern as insert, with the Update operation
            // kind.
            if (_Ctx == null)
            {
                using (TransactionScope scope = TransactionScopeNew(BoOperationEnum.Update))
                {
                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        _Ctx = ctx;
                        try
                        {
                            DataPortal_Update_Generated(ctx);
                        }
                        finally
                        {
                            _Ctx = null;
                            CloseConnection(ctx);
                        }
                    }
                    // An object that was inserted earlier in its life is checked against Create;
                    // otherwise it is checked against Update.
                    if (WasNew)
                        BoServerPermissions.CheckOne(this, "Create");
                    else
                        BoServerPermissions.CheckOne(this, "Update");
                    scope.Complete();
                }
            }
            else
            {
                DataPortal_Update_Generated(_Ctx);
                if (WasNew)
                    BoServerPermissions.CheckOne(this, "Create");
                else
                    BoServerPermissions.CheckOne(this, "Update");
            }
        }

        internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
        {
            if (ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Update_Procedure_Generated(ctx);
            else
                DataPortal_Update_Entity_Generated(ctx);
        }

        /// <summary>
        /// OnDataPortalUpdateBefore stamps DataModyfikacji through the public setters before the
        /// IsSelfDirty test, so the stamp counts toward it. The procedure receives every column
        /// plus the parsed user id.
        /// </summary>
        internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
        {
            OnDataPortalUpdateBefore(ctx);
            // When the object itself is unchanged, no write happens, but OnDataPortalUpdateAfter
            // still runs.
            if (IsSelfDirty)
            {
                ctx.updaterapRaport(
                    ReadProperty(IdRaportuProperty),
                    ReadProperty(IdWidokuDanychProperty),
                    ReadProperty(DefinicjaRaportuProperty),
                    ReadProperty(IdTypuRaportuProperty),
                    ReadProperty(NazwaProperty),
                    ReadProperty(OpisProperty),
                    ReadProperty(IdGrupyRaportowProperty),
                    ReadProperty(IdModuluProperty),
                    ReadProperty(ParametryProperty),
                    ReadProperty(KonfiguracjaWywolaniaProperty),
                    ReadProperty(KonfiguracjaPowiazanDokumentowProperty),
                    ReadProperty(CzyAktywnyProperty),
                    ReadProperty(KluczProperty),
                    ReadProperty(IdRodzajuWygladuRaportuProperty),
                    ReadProperty(AplikacjeProperty),
                    ReadProperty(KodModuluBiznesowegoProperty),
                    ReadProperty(ZmodyfikowanyProperty),
                    ReadProperty(SystemowyProperty),
                    ReadProperty(DataUtworzeniaProperty),
                    ReadProperty(DataModyfikacjiProperty),
                    ReadProperty(FunkcjonalnosciProperty),
                    ReadProperty(GuidProperty),
                    int.Parse(CurrentSession.User.UserId));
            }
            OnDataPortalUpdateAfter(ctx);
        }

        /// <summary>
        /// The entity path loads the tracked row, overwrites every column and submits the changes.
        /// </summary>
        internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
        {
            OnDataPortalUpdateBefore(ctx);
            if (IsSelfDirty)
            {
                ctx.ObjectTrackingEnabled = true;
                // Single throws if no row, or more than one row, has this id.
                DAL.rapRaport data = ctx.rapRaports.Single(o => o.IdRaportu == IdRaportu);
                data.IdRaportu = ReadProperty(IdRaportuProperty);
                data.IdWidokuDanych = ReadProperty(IdWidokuDanychProperty);
                data.DefinicjaRaportu = ReadProperty(DefinicjaRaportuProperty);
                data.IdTypuRaportu = ReadProperty(IdTypuRaportuProperty);
                data.Nazwa = ReadProperty(NazwaProperty);
                data.Opis = ReadProperty(OpisProperty);
                data.IdGrupyRaportow = ReadProperty(IdGrupyRaportowProperty);
                data.IdModulu = ReadProperty(IdModuluProperty);
                data.Parametry = ReadProperty(ParametryProperty);
                data.KonfiguracjaWywolania = ReadProperty(KonfiguracjaWywolaniaProperty);
                data.KonfiguracjaPowiazanDokumentow = ReadProperty(KonfiguracjaPowiazanDokumentowProperty);
                data.CzyAktywny = ReadProperty(CzyAktywnyProperty);
                data.Klucz = ReadProperty(KluczProperty);
                data.IdRodzajuWygladuRaportu = ReadProperty(IdRodzajuWygladuRaportuProperty);
                data.Aplikacje = ReadProperty(AplikacjeProperty);
                data.KodModuluBiznesowego = ReadProperty(KodModuluBiznesowegoProperty);
                data.Zmodyfikowany = ReadProperty(ZmodyfikowanyProperty);
                data.Systemowy = ReadProperty(SystemowyProperty);
                data.DataUtworzenia = ReadProperty(DataUtworzeniaProperty);
                data.DataModyfikacji = ReadProperty(DataModyfikacjiProperty);
                data.Funkcjonalnosci = ReadProperty(FunkcjonalnosciProperty);
                data.Guid = ReadProperty(GuidProperty);
                ctx.SubmitChanges();
                LoadProperty(IdRaportuProperty, data.IdRaportu);
            }
            OnDataPortalUpdateAfter(ctx);
        }

        /// <summary>
        /// OnDataPortal_DeleteSelfBefore throws for system reports and never sets omit.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_DeleteSelf()
        {
            bool omit = false;
            OnDataPortal_DeleteSelfBefore(ref omit);
            if (!omit)
                DataPortal_DeleteSelf_Generated();
        }

        /// <summary>
        /// The Delete permission is checked before any transaction or context is opened, so a
        /// refused delete touches nothing.
        /// </summary>
        protected void DataPortal_DeleteSelf_Generated()
        {
            BoServerPermissions.CheckOne(this, "Delete");
            if (_Ctx == null)
            {
                using (TransactionScope scope = TransactionScopeNew(BoOperationEnum.Delete))
                {
                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        _Ctx = ctx;
                        try
                        {
                            DataPortal_DeleteSelf_Generated(ctx);
                        }
                        finally
                        {
                            _Ctx = null;
                            CloseConnection(ctx);
                        }
                    }
                    scope.Complete();
                }
            }
            else
            {
                DataPortal_DeleteSelf_Generated(_Ctx);
            }
        }

        /// <summary>
        /// A non-editable object is refused with a BussinesException whose text joins every message
        /// from __messages, one per line.
        /// </summary>
        internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
        {
            if (!IsEditable)
            {
                var messages = new StringBuilder();
                foreach (IGinaMessage message in __messages)
                    messages.AppendLine(message.Message);
                throw new BussinesException(messages.ToString());
            }
            // DataPortal_SkasujPowiazaneZalaczniki runs on the same context before
            // deleterapRaport. Deletion always goes through the procedure, whatever
            // CRUDbyProcedures says.
            DataPortal_SkasujPowiazaneZalaczniki(ctx, IdRaportu);
            ctx.deleterapRaport(ReadProperty(IdRaportuProperty));
        }

        /// <summary>
        /// Fetches the row by id and then calls Delete. Delete goes through Delete_Generated and
        /// DataPortal_DeleteSelf, so the system and permission checks still apply.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Delete(SingleCriteria<rapRaport, long> uniqueIdentifier)
        {
            rapRaport item = Get(uniqueIdentifier.Value);
            item.Delete();
        }

        [DoNotObfuscate]
        private void DataPortal_Delete(rapRaport item)
        {
            item.DataPortal_DeleteSelf();
        }

        /// <summary>
        /// The child data-portal hooks call the root methods, so a report saved inside a parent
        /// list gets the same timestamps, permission checks and criteria handling as a root save.
        /// </summary>
        private void Child_Fetch(IrapRaportDal data)
        {
            DataPortal_Fetch(data);
        }

        private void Child_Insert()
        {
            DataPortal_Insert();
        }

        private void Child_Update()
        {
            DataPortal_Update();
        }

        private void Child_DeleteSelf()
        {
            DataPortal_DeleteSelf();
        }

        #endregion data access

        /// <summary>
        /// These name constants match the registered property names and can be used where names are
        /// passed as strings, such as FetchAsNew's properties array.
        /// </summary>
        public static class PropertyNames
        {
            public const string IdRaportu = "IdRaportu";
            public const string IdWidokuDanych = "IdWidokuDanych";
            public const string DefinicjaRaportu = "DefinicjaRaportu";
            public const string IdTypuRaportu = "IdTypuRaportu";
            public const string Nazwa = "Nazwa";
            public const string Opis = "Opis";
            public const string IdGrupyRaportow = "IdGrupyRaportow";
            public const string IdModulu = "IdModulu";
            public const string Parametry = "Parametry";
            public const string KonfiguracjaWywolania = "KonfiguracjaWywolania";
            public const string KonfiguracjaPowiazanDokumentow = "KonfiguracjaPowiazanDokumentow";
            public const string CzyAktywny = "CzyAktywny";
            public const string Klucz = "Klucz";
            public const string IdRodzajuWygladuRaportu = "IdRodzajuWygladuRaportu";
            public const string Aplikacje = "Aplikacje";
            public const string KodModuluBiznesowego = "KodModuluBiznesowego";
            public const string Zmodyfikowany = "Zmodyfikowany";
            public const string Systemowy = "Systemowy";
            public const string DataUtworzenia = "DataUtworzenia";
            public const string DataModyfikacji = "DataModyfikacji";
            public const string Funkcjonalnosci = "Funkcjonalnosci";
            public const string Guid = "Guid";
            public const string rapGrupaRaportow = "rapGrupaRaportow";
            public const string rapModul = "rapModul";
            public const string rapRodzajWygladuRaportu = "rapRodzajWygladuRaportu";
            public const string rapTypRaportu = "rapTypRaportu";
            public const string rapWidokDanych = "rapWidokDanych";
        }
    }
}
