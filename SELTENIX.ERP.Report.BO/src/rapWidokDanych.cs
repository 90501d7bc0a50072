/*
 * Wraps one row of the report data views as a Csla business object. The factories create, fetch or
 * delete it, either in place on the server or through the data portal. Load copies a data-layer
 * row into the registered properties, and the DataPortal_ methods write it back through
 * data-context procedures that also receive the current user's id. Every write goes through Run,
 * which keeps one data context in _Ctx so that nested work joins the same context and transaction.
 * The object also turns its Parametry XML into parameter operators for IDataView; these are built
 * on first read and can be rebuilt on demand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Transactions;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.BO.DAL;
using SELTENIX.ERP.Report.Interfaces;

namespace SELTENIX.ERP.Report.BO
{
    /// <summary>
    /// Data view the reports read (dbo.rapWidokDanych) as a business object, on the module pattern of rapModul: stored through the
    /// data base's add/update/delete procedures with the user's id, with the reports that use it.
    /// </summary>
    [Serializable]
    public partial class rapWidokDanych : BOBase<rapWidokDanych>, IBusinessElement, IUid, IFieldsProvider, IrapWidokDanych, IrapWidokDanychDal, IDataView
    {
        /// <summary>
        /// Each static field registers one managed property, and the accessors, Load and the
        /// data-portal methods below all go through these fields. The string passed in is the
        /// property's registered name.
        /// </summary>
        public static BusinessPropertyInfo<long> IdWidokuDanychProperty = RegisterBusinessProperty<long>(typeof(rapWidokDanych), new BusinessPropertyInfo<long>("IdWidokuDanych"));
        public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(rapWidokDanych), new BusinessPropertyInfo<string>("Nazwa"));
        public static BusinessPropertyInfo<string> QueryProperty = RegisterBusinessProperty<string>(typeof(rapWidokDanych), new BusinessPropertyInfo<string>("Query"));
        public static BusinessPropertyInfo<string> SchemaProperty = RegisterBusinessProperty<string>(typeof(rapWidokDanych), new BusinessPropertyInfo<string>("Schema"));
        public static BusinessPropertyInfo<string> ParametryProperty = RegisterBusinessProperty<string>(typeof(rapWidokDanych), new BusinessPropertyInfo<string>("Parametry"));
        public static BusinessPropertyInfo<string> KonfiguracjaZrodlaDanychProperty = RegisterBusinessProperty<string>(typeof(rapWidokDanych), new BusinessPropertyInfo<string>("KonfiguracjaZrodlaDanych"));
        public static BusinessPropertyInfo<string> AplikacjeProperty = RegisterBusinessProperty<string>(typeof(rapWidokDanych), new BusinessPropertyInfo<string>("Aplikacje"));
        public static BusinessPropertyInfo<string> KodModuluBiznesowegoProperty = RegisterBusinessProperty<string>(typeof(rapWidokDanych), new BusinessPropertyInfo<string>("KodModuluBiznesowego"));
        public static BusinessPropertyInfo<bool?> ZmodyfikowanyProperty = RegisterBusinessProperty<bool?>(typeof(rapWidokDanych), new BusinessPropertyInfo<bool?>("Zmodyfikowany"));
        public static BusinessPropertyInfo<bool?> SystemowyProperty = RegisterBusinessProperty<bool?>(typeof(rapWidokDanych), new BusinessPropertyInfo<bool?>("Systemowy"));
        public static BusinessPropertyInfo<DateTime?> DataUtworzeniaProperty = RegisterBusinessProperty<DateTime?>(typeof(rapWidokDanych), new BusinessPropertyInfo<DateTime?>("DataUtworzenia"));
        public static BusinessPropertyInfo<DateTime?> DataModyfikacjiProperty = RegisterBusinessProperty<DateTime?>(typeof(rapWidokDanych), new BusinessPropertyInfo<DateTime?>("DataModyfikacji"));
        public static BusinessPropertyInfo<int?> IdZapytaniaProperty = RegisterBusinessProperty<int?>(typeof(rapWidokDanych), new BusinessPropertyInfo<int?>("IdZapytania"));
        public static BusinessPropertyInfo<Guid?> GuidProperty = RegisterBusinessProperty<Guid?>(typeof(rapWidokDanych), new BusinessPropertyInfo<Guid?>("Guid"));

        /// <summary>
        /// The child report list is not filled by Load. Its getter loads it lazily, and only when
        /// running on the server.
        /// </summary>
        public static BusinessPropertyInfo<rapRaports> rapRaportsProperty = RegisterBusinessProperty<rapRaports>(typeof(rapWidokDanych), new BusinessPropertyInfo<rapRaports>("rapRaports"));

        /// <summary>
        /// Casts the result of Csla's RegisterProperty back to the exact BusinessPropertyInfo type
        /// that was passed in. This lets each static field keep its typed info.
        /// </summary>
        protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty<P>(objectType, info);
        }

        /// <summary>
        /// A private constructor, so instances come only from the factories below or from the data
        /// portal.
        /// </summary>
        private rapWidokDanych()
        {
        }

        /// <summary>
        /// Read-only. The id is set only by Load or by DataPortal_Insert from the insert
        /// procedure's output id.
        /// </summary>
        public long IdWidokuDanych
        {
            get { return GetProperty(IdWidokuDanychProperty); }
        }

        public string Nazwa
        {
            get { return GetProperty(NazwaProperty); }
            set { SetProperty(NazwaProperty, value); }
        }

        public string Query
        {
            get { return GetProperty(QueryProperty); }
            set { SetProperty(QueryProperty, value); }
        }

        public string Schema
        {
            get { return GetProperty(SchemaProperty); }
            set { SetProperty(SchemaProperty, value); }
        }

        public string Parametry
        {
            get { return GetProperty(ParametryProperty); }
            set { SetProperty(ParametryProperty, value); }
        }

        public string KonfiguracjaZrodlaDanych
        {
            get { return GetProperty(KonfiguracjaZrodlaDanychProperty); }
            set { SetProperty(KonfiguracjaZrodlaDanychProperty, value); }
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

        public int? IdZapytania
        {
            get { return GetProperty(IdZapytaniaProperty); }
            set { SetProperty(IdZapytaniaProperty, value); }
        }

        public Guid? Guid
        {
            get { return GetProperty(GuidProperty); }
            set { SetProperty(GuidProperty, value); }
        }

        /// <summary>
        /// The reports that use this entry; on the server read on first use.
        /// </summary>
        public rapRaports rapRaports
        {
            get
            {
                // On the client the stored value is returned as is, and it may be null. A new
                // entry gets an empty child list whose criteria carry the current IdWidokuDanych,
                // which is still 0 unless something has loaded it.
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server && GetProperty(rapRaportsProperty) == null)
                {
                    if (!IsNew)
                        LoadProperty(rapRaportsProperty, rapRaports.GetChild(new rapRaports.rapWidokDanychCriteria(IdWidokuDanych), Ctx));
                    else
                        LoadProperty(rapRaportsProperty, rapRaports.NewChild(new rapRaports.rapWidokDanychCriteria(IdWidokuDanych), Ctx));
                }
                return GetProperty(rapRaportsProperty);
            }
            set { SetProperty(rapRaportsProperty, value); }
        }

        IList<IrapRaport> IrapWidokDanych.rapRaports
        {
            // The getter relies on rapRaports implementing IList<IrapRaport>. The setter accepts
            // only a rapRaports instance; any other list throws InvalidCastException.
            get { return (IList<IrapRaport>)this.rapRaports; }
            set { this.rapRaports = (rapRaports)value; }
        }

        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            return FieldManager;
        }

        public object Uid
        {
            // Returns the id, so an unsaved new entry reports 0.
            get { return GetIdValue(); }
        }

        public string LookupText
        {
            get { return Nazwa; }
        }

        public bool IsEntityDirty()
        {
            return IsDirty;
        }

        protected override object GetIdValue()
        {
            // ReadProperty reads the field directly, without the property authorization that
            // GetProperty applies.
            return ReadProperty(IdWidokuDanychProperty);
        }

        #region factory methods

        /// <summary>
        /// Runs DataPortal_Create locally, without the portal, so only validation rules run.
        /// MarkClean then stops a fresh object counting as dirty until it is edited, although IsNew
        /// stays true.
        /// </summary>
        public static rapWidokDanych New()
        {
            var item = new rapWidokDanych();
            item.DataPortal_Create();
            item.MarkClean();
            return item;
        }

        public static rapWidokDanych NewChild()
        {
            var item = New();
            item.MarkAsChild();
            return item;
        }

        /// <summary>
        /// Remembers the criteria the child was made for.
        /// </summary>
        internal static rapWidokDanych NewChild(CriteriaBase criteria)
        {
            var item = NewChild();
            item.criteria = criteria;
            return item;
        }

        /// <summary>
        /// The asynchronous counterpart of New. It goes through the data portal, and the result
        /// arrives in the handler.
        /// </summary>
        public static void BeginNew(EventHandler<DataPortalResult<rapWidokDanych>> handlercompleted)
        {
            var dp = new DataPortal<rapWidokDanych>();
            dp.CreateCompleted += handlercompleted;
            dp.BeginCreate();
        }

        /// <summary>
        /// Reads the entry in place on the server, through the data portal elsewhere, as a child.
        /// </summary>
        public static rapWidokDanych GetChild(long id)
        {
            rapWidokDanych item;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapWidokDanych();
                // Calls the fetch directly, with no portal round-trip. A missing row throws from
                // DataPortal_Fetch, just as it does through the portal.
                item.DataPortal_Fetch(new SingleCriteria<rapWidokDanych, long>(id));
            }
            else
                item = DataPortal.Fetch<rapWidokDanych>(new SingleCriteria<rapWidokDanych, long>(id));
            item.MarkAsChild();
            return item;
        }

        /// <summary>
        /// MarkOld is needed because the row already exists. Without it, the next save would call
        /// the insert procedure instead of the update procedure.
        /// </summary>
        internal static rapWidokDanych GetChild(IrapWidokDanychDal data)
        {
            var item = new rapWidokDanych();
            item.Load(data);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        public static void BeginGet(long id, EventHandler<DataPortalResult<rapWidokDanych>> handlercompleted)
        {
            var dp = new DataPortal<rapWidokDanych>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(new SingleCriteria<rapWidokDanych, long>(id));
        }

        /// <summary>
        /// The portal picks a DataPortal_Delete overload by criteria type: SingleCriteria with long
        /// or with object. Any other criteria type matches neither overload.
        /// </summary>
        public static void Delete(CriteriaBase criteria)
        {
            DataPortal.Delete<rapWidokDanych>(criteria);
        }

        public static void BeginDelete(long id, EventHandler<DataPortalResult<rapWidokDanych>> handlercompleted)
        {
            var dp = new DataPortal<rapWidokDanych>();
            dp.DeleteCompleted += handlercompleted;
            dp.BeginDelete(new SingleCriteria<rapWidokDanych, long>(id));
        }

        #endregion factory methods

        #region data access

        /// <summary>
        /// LoadProperty sets values without running rules or marking the object dirty, so a freshly
        /// loaded object stays clean.
        /// </summary>
        private void Load(IrapWidokDanychDal data)
        {
            LoadProperty(IdWidokuDanychProperty, data.IdWidokuDanych);
            LoadProperty(NazwaProperty, data.Nazwa);
            LoadProperty(QueryProperty, data.Query);
            LoadProperty(SchemaProperty, data.Schema);
            LoadProperty(ParametryProperty, data.Parametry);
            LoadProperty(KonfiguracjaZrodlaDanychProperty, data.KonfiguracjaZrodlaDanych);
            LoadProperty(AplikacjeProperty, data.Aplikacje);
            LoadProperty(KodModuluBiznesowegoProperty, data.KodModuluBiznesowego);
            LoadProperty(ZmodyfikowanyProperty, data.Zmodyfikowany);
            LoadProperty(SystemowyProperty, data.Systemowy);
            LoadProperty(DataUtworzeniaProperty, data.DataUtworzenia);
            LoadProperty(DataModyfikacjiProperty, data.DataModyfikacji);
            LoadProperty(IdZapytaniaProperty, data.IdZapytania);
            LoadProperty(GuidProperty, data.Guid);
        }

        protected override void DataPortal_Create()
        {
            ValidationRules.CheckRules();
        }

        private void DataPortal_Fetch(SingleCriteria<rapWidokDanych, long> criteria)
        {
            this.criteria = criteria;
            // Opens its own context outside Run, so the read takes no transaction scope.
            // FirstOrDefault gives null for an unknown id, which becomes a GinaException carrying
            // the localized message.
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                DAL.rapWidokDanych data = ctx.rapWidokDanychs.FirstOrDefault(p => p.IdWidokuDanych == criteria.Value);
                if (data == null)
                    throw new GinaException(rapRaport.lkElementZostalWMiedzyczasieUsuniety.Localize());
                Load(data);
            }
        }

        private static int UserId
        {
            // Parses the session user's id string on every read. A non-numeric or out-of-range
            // value throws FormatException or OverflowException.
            get { return int.Parse(Ops.CurrentSession.User.UserId); }
        }

        protected override void DataPortal_Insert()
        {
            // The insert procedure returns the new id through the ref argument. id.Value throws if
            // the procedure leaves it null. The child reports are saved after the row exists, in
            // the same context. A failing permission check throws inside Run, before the
            // transaction is completed.
            Run(BoOperationEnum.Insert, ctx =>
            {
                long? id = null;
                ctx.addrapWidokDanych(ref id, ReadProperty(NazwaProperty), ReadProperty(QueryProperty), ReadProperty(SchemaProperty), ReadProperty(ParametryProperty), ReadProperty(KonfiguracjaZrodlaDanychProperty), ReadProperty(AplikacjeProperty), ReadProperty(KodModuluBiznesowegoProperty), ReadProperty(ZmodyfikowanyProperty), ReadProperty(SystemowyProperty), ReadProperty(DataUtworzeniaProperty), ReadProperty(DataModyfikacjiProperty), ReadProperty(IdZapytaniaProperty), ReadProperty(GuidProperty), UserId);
                LoadProperty(IdWidokuDanychProperty, id.Value);
                if (ReadProperty(rapRaportsProperty) != null)
                    ReadProperty(rapRaportsProperty).Save(ctx);
                BoServerPermissions.CheckOne(this, BoServerPermissions.Create);
            });
            // Set after a successful insert. DataPortal_Update reads it to check the Create
            // permission instead of the Update permission.
            WasNew = true;
        }

        protected override void DataPortal_Update()
        {
            Run(BoOperationEnum.Update, ctx =>
            {
                // Children are saved first. The update procedure runs only when this object's own
                // fields changed, so a save that touched only the child reports skips it.
                if (ReadProperty(rapRaportsProperty) != null)
                    ReadProperty(rapRaportsProperty).Save(ctx);
                if (IsSelfDirty)
                    ctx.updaterapWidokDanych(ReadProperty(IdWidokuDanychProperty), ReadProperty(NazwaProperty), ReadProperty(QueryProperty), ReadProperty(SchemaProperty), ReadProperty(ParametryProperty), ReadProperty(KonfiguracjaZrodlaDanychProperty), ReadProperty(AplikacjeProperty), ReadProperty(KodModuluBiznesowegoProperty), ReadProperty(ZmodyfikowanyProperty), ReadProperty(SystemowyProperty), ReadProperty(DataUtworzeniaProperty), ReadProperty(DataModyfikacjiProperty), ReadProperty(IdZapytaniaProperty), ReadProperty(GuidProperty), UserId);
                BoServerPermissions.CheckOne(this, WasNew ? BoServerPermissions.Create : BoServerPermissions.Update);
            });
        }

        protected override void DataPortal_DeleteSelf()
        {
            Run(BoOperationEnum.Delete, ctx =>
            {
                // A non-editable entry is not deleted. Instead the text of each message in
                // __messages becomes one line of the thrown exception.
                if (!IsEditable)
                {
                    var strb = new StringBuilder();
                    foreach (IGinaMessage m in __messages)
                        strb.AppendLine(m.Message);
                    throw new BussinesException(strb.ToString());
                }
                // Linked attachments are removed before the row itself, in the same context and
                // transaction.
                DataPortal_SkasujPowiazaneZalaczniki(ctx, IdWidokuDanych);
                ctx.deleterapWidokDanych(ReadProperty(IdWidokuDanychProperty));
            });
        }

        private void DataPortal_Delete(SingleCriteria<rapWidokDanych, object> criteria)
        {
            // The object id is converted to long, so for example int 5 or string "5" both delete
            // row 5, while a non-numeric value throws. Unlike DataPortal_DeleteSelf, both criteria
            // deletes run only the delete procedure.
            Run(BoOperationEnum.Delete, ctx => ctx.deleterapWidokDanych((long)Convert.ChangeType(criteria.Value, typeof(long))));
        }

        private void DataPortal_Delete(SingleCriteria<rapWidokDanych, long> criteria)
        {
            Run(BoOperationEnum.Delete, ctx => ctx.deleterapWidokDanych(criteria.Value));
        }

        /// <summary>
        /// Runs a change in the caller's data context, or in a new one within its own transaction.
        /// </summary>
        private void Run(BoOperationEnum operation, Action<DaLinqDataContext> change)
        {
            // Reentrant path: an outer Run already owns the context and the transaction scope. The
            // change therefore joins them and completes nothing itself.
            if (_Ctx != null)
            {
                change(_Ctx);
                return;
            }
            using (TransactionScope tr = TransactionScopeNew(operation))
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    // Publishing the context in _Ctx lets nested calls during the change reuse it.
                    // The finally block clears _Ctx even on failure, so a disposed context is
                    // never left behind for the next call.
                    _Ctx = ctx;
                    try
                    {
                        change(ctx);
                    }
                    finally
                    {
                        _Ctx = null;
                    }
                }
                // Reached only when the change returns normally. An exception skips Complete, and
                // disposing the scope rolls all of its writes back.
                tr.Complete();
            }
        }

        #endregion data access

        #region IDataView

        /// <summary>
        /// Kept out of undo snapshots and out of serialization. After crossing the data portal it
        /// is null again and is rebuilt on the next read.
        /// </summary>
        [NotUndoable, NonSerialized]
        ExtendedDictionary<string, IParamOperator> paramOperators;

        /// <summary>
        /// The view's parameters, made from its Parametry (as rapRaport makes the report's) on first use.
        /// </summary>
        public ExtendedDictionary<string, IParamOperator> ParamOperators
        {
            get
            {
                if (paramOperators == null)
                    MakeParamOperators();
                return paramOperators;
            }
        }

        /// <summary>
        /// Makes the view's parameters anew from its Parametry: of two parameters with one name the
        /// one fitting the running application wins.
        /// </summary>
        public void MakeParamOperators()
        {
            paramOperators = new ExtendedDictionary<string, IParamOperator>();
            var xmlDoc = new System.Xml.XmlDocument();
            // With no resolver, the parser does not fetch external entities or DTDs.
            xmlDoc.XmlResolver = null;
            // Parametry is a sequence of Param elements with no root, so it is wrapped in one. A
            // null Parametry gives "<Pars></Pars>" and so an empty dictionary. Malformed XML
            // throws after the empty dictionary is already assigned, so later reads return that
            // empty or partial dictionary instead of retrying.
            xmlDoc.LoadXml("<Pars>" + Parametry + "</Pars>");
            // GetElementsByTagName matches Param elements at any depth, in document order.
            foreach (System.Xml.XmlNode paramNode in xmlDoc.GetElementsByTagName("Param"))
            {
                var specification = new SELTENIX.Core.Interfaces.Params.FilterSpec(paramNode);
                // Each operator is created by reflection from the type named in its specification,
                // so that type needs a public parameterless constructor.
                var filterOperator = (IParamOperator)Activator.CreateInstance(specification.OperatorType);
                SELTENIX.Core.Interfaces.Params.Helpers.InitFromSpecification(filterOperator, specification);
                // The first parameter with a name is kept. A later one with the same name replaces
                // it only when its AppVars fit the running application. For example, if X appears
                // twice and only the second fits, the second wins; if the second does not fit, the
                // first stays.
                if (!paramOperators.ContainsKey(filterOperator.Name))
                    paramOperators.Add(filterOperator.Name, filterOperator);
                else if (AppVarsAttribute.CheckFits(filterOperator.AppVars))
                    paramOperators[filterOperator.Name] = filterOperator;
            }
        }

        /// <summary>
        /// Exposes rule checking so callers can revalidate after setting values.
        /// </summary>
        public void CheckRules()
        {
            ValidationRules.CheckRules();
        }

        #endregion IDataView
    }
}
