/*
 * Property definitions, rules and data access for intDefinicja. Five column properties map to the
 * intDefinicja table, and three child lists are keyed by IdDefinicji. On the server the list
 * getters load or create a list on first read; clients fill them with the BeginGet methods or
 * Fetch. Insert and update use stored procedures or LINQ to SQL entities depending on
 * ConstantsBusinessEntities.CRUDbyProcedures, while delete always calls its procedure. Each opens
 * its own transaction and context unless _Ctx already holds one. The copy methods differ in change
 * tracking: SetProperty runs rules and marks the object dirty, LoadProperty does not.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Csla;
using Csla.Core;
using Csla.Serialization;
using Csla.Validation;
using System.ComponentModel.DataAnnotations;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.CslaExtensions.Validation;
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.Core.Interfaces.Schema;
using SmartAssembly.Attributes;
using SELTENIX.ERP.Int.BO.DAL;
using SELTENIX.ERP.Int.Interfaces;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace SELTENIX.ERP.Int.BO
{
    public partial class intDefinicja : BOBase<intDefinicja>
    {
        /// <summary>
        /// Number of columns in FieldListSqlFormated and read by the data reader fetch, so a reader
        /// row holding several entities can advance startindex by this amount.
        /// </summary>
        public const int FieldCount = 5;
        /// <summary>
        /// Select column list with {0} replaced by a table alias. The column order matches the
        /// offsets read by DataPortal_Fetch(SqlDataReader, int). Example: alias d gives
        /// "d.IdDefinicji d_IdDefinicji", then "d.Nazwa d_Nazwa", and so on through Opis.
        /// </summary>
        public const string FieldListSqlFormated = "\r\n{0}.IdDefinicji {0}_IdDefinicji\r\n,{0}.Nazwa {0}_Nazwa\r\n,{0}.Typ {0}_Typ\r\n,{0}.CzyAktywna {0}_CzyAktywna\r\n,{0}.Opis {0}_Opis";

        /// <summary>
        /// Set before the request below is sent and cleared in its callback, so it reads true while
        /// the load is outstanding.
        /// </summary>
        public bool BeginGetintMapowaniePlatnoscisIsRunning = false;

        /// <summary>
        /// Loads the list for the current IdDefinicji and stores it with LoadProperty, so the
        /// parent does not become dirty. e.Object is stored as it comes, and the flag is cleared
        /// before the optional handler runs.
        /// </summary>
        public void BeginGetintMapowaniePlatnoscis(EventHandler<DataPortalResult<intMapowaniePlatnoscis>> handlercompleted)
        {
            BeginGetintMapowaniePlatnoscisIsRunning = true;
            intMapowaniePlatnoscis.BeginGetChild(new intMapowaniePlatnoscis.intDefinicjaCriteria(this.IdDefinicji), (o, e) =>
            {
                LoadProperty<global::SELTENIX.ERP.Int.BO.intMapowaniePlatnoscis>(intMapowaniePlatnoscisProperty, e.Object);
                BeginGetintMapowaniePlatnoscisIsRunning = false;
                if (handlercompleted != null)
                    handlercompleted(this, e);
            });
        }

        public bool BeginGetintMapowanieStatusowsIsRunning = false;

        /// <summary>
        /// Same loading pattern, for intMapowanieStatusows.
        /// </summary>
        public void BeginGetintMapowanieStatusows(EventHandler<DataPortalResult<intMapowanieStatusows>> handlercompleted)
        {
            BeginGetintMapowanieStatusowsIsRunning = true;
            intMapowanieStatusows.BeginGetChild(new intMapowanieStatusows.intDefinicjaCriteria(this.IdDefinicji), (o, e) =>
            {
                LoadProperty<global::SELTENIX.ERP.Int.BO.intMapowanieStatusows>(intMapowanieStatusowsProperty, e.Object);
                BeginGetintMapowanieStatusowsIsRunning = false;
                if (handlercompleted != null)
                    handlercompleted(this, e);
            });
        }

        public bool BeginGetintPozycjaDefinicjisIsRunning = false;

        /// <summary>
        /// Same loading pattern, for intPozycjaDefinicjis.
        /// </summary>
        public void BeginGetintPozycjaDefinicjis(EventHandler<DataPortalResult<intPozycjaDefinicjis>> handlercompleted)
        {
            BeginGetintPozycjaDefinicjisIsRunning = true;
            intPozycjaDefinicjis.BeginGetChild(new intPozycjaDefinicjis.intDefinicjaCriteria(this.IdDefinicji), (o, e) =>
            {
                LoadProperty<global::SELTENIX.ERP.Int.BO.intPozycjaDefinicjis>(intPozycjaDefinicjisProperty, e.Object);
                BeginGetintPozycjaDefinicjisIsRunning = false;
                if (handlercompleted != null)
                    handlercompleted(this, e);
            });
        }

        #region Properties

        /// <summary>
        /// Registers through CSLA's RegisterProperty and casts back, so the static fields keep
        /// their BusinessPropertyInfo type.
        /// </summary>
        protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty<P>(objectType, info);
        }

        /// <summary>
        /// No setter: the key changes only through SetProperty or LoadProperty inside the class, on
        /// fetch, insert and the Fetch copies.
        /// </summary>
        public static BusinessPropertyInfo<System.Int32> IdDefinicjiProperty = RegisterBusinessProperty<System.Int32>(typeof(intDefinicja), new BusinessPropertyInfo<System.Int32>("IdDefinicji"));
        public System.Int32 IdDefinicji
        {
            get { return GetProperty<System.Int32>(IdDefinicjiProperty); }
        }
        public static BusinessPropertyInfo<System.String> NazwaProperty = RegisterBusinessProperty<System.String>(typeof(intDefinicja), new BusinessPropertyInfo<System.String>("Nazwa"));
        public System.String Nazwa
        {
            get { return GetProperty<System.String>(NazwaProperty); }
            set { SetProperty<System.String>(NazwaProperty, value);
            }
        }
        public static BusinessPropertyInfo<System.String> TypProperty = RegisterBusinessProperty<System.String>(typeof(intDefinicja), new BusinessPropertyInfo<System.String>("Typ"));
        public System.String Typ
        {
            get { return GetProperty<System.String>(TypProperty); }
            set { SetProperty<System.String>(TypProperty, value);
            }
        }
        /// <summary>
        /// Nullable, so a definition may have no active flag; a database NULL becomes an empty
        /// Nullable in the reader fetch.
        /// </summary>
        public static BusinessPropertyInfo<System.Nullable<System.Boolean>> CzyAktywnaProperty = RegisterBusinessProperty<System.Nullable<System.Boolean>>(typeof(intDefinicja), new BusinessPropertyInfo<System.Nullable<System.Boolean>>("CzyAktywna"));
        public System.Nullable<System.Boolean> CzyAktywna
        {
            get { return GetProperty<System.Nullable<System.Boolean>>(CzyAktywnaProperty); }
            set { SetProperty<System.Nullable<System.Boolean>>(CzyAktywnaProperty, value);
            }
        }
        public static BusinessPropertyInfo<System.String> OpisProperty = RegisterBusinessProperty<System.String>(typeof(intDefinicja), new BusinessPropertyInfo<System.String>("Opis"));
        public System.String Opis
        {
            get { return GetProperty<System.String>(OpisProperty); }
            set { SetProperty<System.String>(OpisProperty, value);
            }
        }

        /// <summary>
        /// On the server, a null list is filled on first read. It is fetched by IdDefinicji through
        /// Ctx for a saved object, or created empty with the same criteria for a new one. Off the
        /// server the getter never loads, and may return null until BeginGetintMapowaniePlatnoscis
        /// or Fetch supplies the list.
        /// </summary>
        public static BusinessPropertyInfo<intMapowaniePlatnoscis> intMapowaniePlatnoscisProperty = RegisterBusinessProperty<intMapowaniePlatnoscis>(typeof(intDefinicja), new BusinessPropertyInfo<intMapowaniePlatnoscis>("intMapowaniePlatnoscis"));
        public intMapowaniePlatnoscis intMapowaniePlatnoscis
        {
            get
            {
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server
                        && GetProperty<intMapowaniePlatnoscis>(intMapowaniePlatnoscisProperty) == null)
                {
                    if (!IsNew)
                        LoadProperty<intMapowaniePlatnoscis>(intMapowaniePlatnoscisProperty, intMapowaniePlatnoscis.GetChild(new intMapowaniePlatnoscis.intDefinicjaCriteria(this.IdDefinicji), Ctx));
                    else
                        LoadProperty<intMapowaniePlatnoscis>(intMapowaniePlatnoscisProperty, intMapowaniePlatnoscis.NewChild(new intMapowaniePlatnoscis.intDefinicjaCriteria(this.IdDefinicji), Ctx));
                }
                return GetProperty<intMapowaniePlatnoscis>(intMapowaniePlatnoscisProperty);
            }
            set { SetProperty<intMapowaniePlatnoscis>(intMapowaniePlatnoscisProperty, value); }
        }

        //interface IintDefinicja
        IEnumerable<IintMapowaniePlatnosci> IintDefinicja.intMapowaniePlatnoscis
        {
            get { return intMapowaniePlatnoscis; }
            // The cast to the concrete list type throws InvalidCastException for any other
            // IEnumerable implementation.
            set { intMapowaniePlatnoscis = (intMapowaniePlatnoscis)value; }
        }

        /// <summary>
        /// Loads on demand exactly like intMapowaniePlatnoscis.
        /// </summary>
        public static BusinessPropertyInfo<intMapowanieStatusows> intMapowanieStatusowsProperty = RegisterBusinessProperty<intMapowanieStatusows>(typeof(intDefinicja), new BusinessPropertyInfo<intMapowanieStatusows>("intMapowanieStatusows"));
        public intMapowanieStatusows intMapowanieStatusows
        {
            get
            {
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server
                        && GetProperty<intMapowanieStatusows>(intMapowanieStatusowsProperty) == null)
                {
                    if (!IsNew)
                        LoadProperty<intMapowanieStatusows>(intMapowanieStatusowsProperty, intMapowanieStatusows.GetChild(new intMapowanieStatusows.intDefinicjaCriteria(this.IdDefinicji), Ctx));
                    else
                        LoadProperty<intMapowanieStatusows>(intMapowanieStatusowsProperty, intMapowanieStatusows.NewChild(new intMapowanieStatusows.intDefinicjaCriteria(this.IdDefinicji), Ctx));
                }
                return GetProperty<intMapowanieStatusows>(intMapowanieStatusowsProperty);
            }
            set { SetProperty<intMapowanieStatusows>(intMapowanieStatusowsProperty, value); }
        }

        //interface IintDefinicja
        IEnumerable<IintMapowanieStatusow> IintDefinicja.intMapowanieStatusows
        {
            get { return intMapowanieStatusows; }
            // Same concrete-type cast as the payment list setter.
            set { intMapowanieStatusows = (intMapowanieStatusows)value; }
        }

        /// <summary>
        /// Loads on demand exactly like intMapowaniePlatnoscis.
        /// </summary>
        public static BusinessPropertyInfo<intPozycjaDefinicjis> intPozycjaDefinicjisProperty = RegisterBusinessProperty<intPozycjaDefinicjis>(typeof(intDefinicja), new BusinessPropertyInfo<intPozycjaDefinicjis>("intPozycjaDefinicjis"));
        public intPozycjaDefinicjis intPozycjaDefinicjis
        {
            get
            {
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server
                        && GetProperty<intPozycjaDefinicjis>(intPozycjaDefinicjisProperty) == null)
                {
                    if (!IsNew)
                        LoadProperty<intPozycjaDefinicjis>(intPozycjaDefinicjisProperty, intPozycjaDefinicjis.GetChild(new intPozycjaDefinicjis.intDefinicjaCriteria(this.IdDefinicji), Ctx));
                    else
                        LoadProperty<intPozycjaDefinicjis>(intPozycjaDefinicjisProperty, intPozycjaDefinicjis.NewChild(new intPozycjaDefinicjis.intDefinicjaCriteria(this.IdDefinicji), Ctx));
                }
                return GetProperty<intPozycjaDefinicjis>(intPozycjaDefinicjisProperty);
            }
            set { SetProperty<intPozycjaDefinicjis>(intPozycjaDefinicjisProperty, value); }
        }

        //interface IintDefinicja
        IEnumerable<IintPozycjaDefinicji> IintDefinicja.intPozycjaDefinicjis
        {
            get { return intPozycjaDefinicjis; }
            // Same concrete-type cast as the payment list setter.
            set { intPozycjaDefinicjis = (intPozycjaDefinicjis)value; }
        }
        #endregion

        /// <summary>
        /// The key as text, e.g. "12" for IdDefinicji 12.
        /// </summary>
        public override string ToString()
        {
            return IdDefinicji.ToString();
        }

        #region Exists
        /// <summary>
        /// The key CSLA uses as this object's identity; Uid and GetId return it too.
        /// </summary>
        protected override object GetIdValue()
        {
            return IdDefinicji;
        }

        public object GetId()
        {
            return GetIdValue();
        }

        /// <summary>
        /// Runs ExistsCommand through the data portal, so the query executes on the server side,
        /// and returns true when any row has this key.
        /// </summary>
        public static bool Exists(int IdDefinicji)
        {
            ExistsCommand command = new ExistsCommand(IdDefinicji);
            command = DataPortal.Execute<ExistsCommand>(command);
            return command.Exists;
        }

        [Serializable]
        public class ExistsCommand : CommandBase
        {
            /// <summary>
            /// Exists is filled by DataPortal_Execute and read from the command the data portal
            /// returns.
            /// </summary>
            public bool Exists;
            public int IdDefinicji;

            public ExistsCommand(int IdDefinicji)

            {
                this.IdDefinicji = IdDefinicji;
            }

            [global::SmartAssembly.Attributes.DoNotObfuscate]
            protected override void DataPortal_Execute()
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    // True for one or more matching rows; the context is opened and disposed here,
                    // independent of any shared one.
                    var q = ctx.intDefinicjas.Where(c => c.IdDefinicji == this.IdDefinicji);
                    Exists = q.Count() > 0;
                }
            }
        }
        #endregion

        #region Business Rules

        /// <summary>
        /// Length limits are added first: Nazwa up to 100 characters and Typ up to 50, each with a
        /// localized message. Example: a 101-character Nazwa breaks the first rule. The custom
        /// rules from OnAddBusinessRulesAfter follow.
        /// </summary>
        protected override void AddBusinessRules()
        {
            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(NazwaProperty, 100, lkNazwaStringMaxLengthRuleKey.Localize()));
            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(TypProperty, 50, lkTypStringMaxLengthRuleKey.Localize()));

            OnAddBusinessRulesAfter();
        }

        #endregion

        #region FetchOrhers

        /// <summary>
        /// Copies every column with SetProperty, so rules run and the object turns dirty. MarkOld
        /// then resets it to a saved, unchanged state.
        /// </summary>
        public void Fetch_Generated_DataPortal(intDefinicja data)
        {
            SetProperty<System.Int32>(IdDefinicjiProperty, data.IdDefinicji);
            SetProperty<System.String>(NazwaProperty, data.Nazwa);
            SetProperty<System.String>(TypProperty, data.Typ);
            SetProperty<System.Nullable<System.Boolean>>(CzyAktywnaProperty, data.CzyAktywna);
            SetProperty<System.String>(OpisProperty, data.Opis);
            this.MarkOld();
        }

        /// <summary>
        /// LoadProperty variant of the copy above: no rules run and no dirty flag is raised while
        /// copying.
        /// </summary>
        public void FetchThreadSafe_Generated(intDefinicja data)
        {
            LoadProperty<System.Int32>(IdDefinicjiProperty, data.IdDefinicji);
            LoadProperty<System.String>(NazwaProperty, data.Nazwa);
            LoadProperty<System.String>(TypProperty, data.Typ);
            LoadProperty<System.Nullable<System.Boolean>>(CzyAktywnaProperty, data.CzyAktywna);
            LoadProperty<System.String>(OpisProperty, data.Opis);
            this.MarkOld();
        }

        public void FetchAsNew(intDefinicja data, string[] properties)
        {
            FetchAsNew_Generated(data, properties);
        }

        /// <summary>
        /// Copies the columns named in properties, or all four when properties is null. IdDefinicji
        /// is never copied, so the target keeps its own key. SetProperty is used, so copied values
        /// count as changes and run rules. Example: properties {"Nazwa"} copies only the name.
        /// </summary>
        public void FetchAsNew_Generated(intDefinicja data, string[] properties)
        {
            if (properties == null || properties.Contains(PropertyNames.Nazwa))
                SetProperty(NazwaProperty, data.Nazwa);

            if (properties == null || properties.Contains(PropertyNames.Typ))
                SetProperty(TypProperty, data.Typ);

            if (properties == null || properties.Contains(PropertyNames.CzyAktywna))
                SetProperty(CzyAktywnaProperty, data.CzyAktywna);

            if (properties == null || properties.Contains(PropertyNames.Opis))
                SetProperty(OpisProperty, data.Opis);
        }

        /// <summary>
        /// Applies a saved or refetched copy to this instance. Changed values are set, MarkOld
        /// clears the dirty state those sets raised, and WasNew is carried over for the
        /// Create/Update permission choice in later updates.
        /// </summary>
        public override void Fetch(intDefinicja data)
        {
            Fetch_Generated(data);
            this.MarkOld();
            WasNew = data.WasNew;
        }

        /// <summary>
        /// A column is set only when its value differs, so unchanged values raise no change or
        /// dirtiness. Child lists are copied only off the server, and only when the source has
        /// them, so a copy without loaded lists leaves this object's lists untouched.
        /// </summary>
        public void Fetch_Generated(intDefinicja data)
        {
            if (IdDefinicji != data.IdDefinicji)
                SetProperty<System.Int32>(IdDefinicjiProperty, data.IdDefinicji);
            if (Nazwa != data.Nazwa)
                SetProperty<System.String>(NazwaProperty, data.Nazwa);
            if (Typ != data.Typ)
                SetProperty<System.String>(TypProperty, data.Typ);
            if (CzyAktywna != data.CzyAktywna)
                SetProperty<System.Nullable<System.Boolean>>(CzyAktywnaProperty, data.CzyAktywna);
            if (Opis != data.Opis)
                SetProperty<System.String>(OpisProperty, data.Opis);


            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) return;

            if (data.intMapowaniePlatnoscis != null)

            {
                this.intMapowaniePlatnoscis = data.intMapowaniePlatnoscis;

            }

            if (data.intMapowanieStatusows != null)

            {
                this.intMapowanieStatusows = data.intMapowanieStatusows;

            }

            if (data.intPozycjaDefinicjis != null)

            {
                this.intPozycjaDefinicjis = data.intPozycjaDefinicjis;

            }
        }

        #endregion
        #region Schema
        /// <summary>
        /// Table description for intDefinicja, looked up by type in the shared
        /// Schemas.Schema.Types.
        /// </summary>
        static public SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
        {
            return SELTENIX.ERP.Int.BO.Schemas.Schema.Types[typeof(SELTENIX.ERP.Int.BO.intDefinicja)];
        }

        #endregion Schema
        /// <summary>
        /// Defaults and child lists come first, then CheckRules, so a new object starts with its
        /// broken rules already known, such as the empty Nazwa.
        /// </summary>
        [global::SmartAssembly.Attributes.DoNotObfuscate]
        override protected void DataPortal_Create()
        {
            OnDataPortal_CreateAfter();
            ValidationRules.CheckRules();
        }

        /// <summary>
        /// Chosen for creation with criteria, as in NewChild(criteria) and BeginNewChild(criteria).
        /// Its body is empty, so such objects get no defaults, no child lists and no rule check.
        /// </summary>
        [global::SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Create(CriteriaBase criteria)
        {
        }

        #region New
        /// <summary>
        /// Builds an object from existing data without DataPortal_Create, so there is no default
        /// Typ, no child lists and no rule check. IdDefinicji is not copied, so it keeps its
        /// default and the object stays new.
        /// </summary>
        public static intDefinicja New(IintDefinicjaDal data)
        {
            intDefinicja ret = new intDefinicja();
            ret.LoadProperties(data);
            ret.MarkClean();
            return ret;
        }

        public void LoadProperties(IintDefinicjaDal data)
        {

            NazwaProperty.Load(this, data.Nazwa);
            TypProperty.Load(this, data.Typ);
            CzyAktywnaProperty.Load(this, data.CzyAktywna);
            OpisProperty.Load(this, data.Opis);

        }

        /// <summary>
        /// With checkRules true every rule runs after the load; with false no rules run here.
        /// </summary>
        public void LoadProperties(IintDefinicjaDal data, bool checkRules)
        {
            LoadProperties(data);
            if (checkRules)
                ValidationRules.CheckRules();
        }
        #endregion

        #region Fetchs

        /// <summary>
        /// Key lookup entry point used by the data portal and the Get(int) factories.
        /// </summary>
        [global::SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(SingleCriteria<intDefinicja, Int32> criteria)
        {
            DataPortal_Fetch_Generated(criteria);
        }

        /// <summary>
        /// With no shared _Ctx, a context is opened for this fetch only, and its connection is
        /// closed in finally even if the fetch throws. With a shared context the fetch joins it and
        /// leaves the connection alone.
        /// </summary>
        internal void DataPortal_Fetch_Generated(SingleCriteria<intDefinicja, Int32> criteria)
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
                        if (ctx.Connection.State == ConnectionState.Open)
                        {
                            ctx.Connection.Close();
                        }
                    }
                }
            }
            else
            {
                DataPortal_Fetch_Generated(criteria, _Ctx);
            }
        }

        private void DataPortal_Fetch_Generated(SingleCriteria<intDefinicja, Int32> criteria, DaLinqDataContext ctx)
        {
            // A missing row throws lkElementNotFound instead of producing an empty object.
            var data = ctx.intDefinicjas.Where(p => p.IdDefinicji == criteria.Value).FirstOrDefault();
            if (data == null) throw new LocalizationKeyException(global::SELTENIX.Core.Interfaces.LocalizationKeys.lkElementNotFound);

            LoadProperty<System.Int32>(IdDefinicjiProperty, data.IdDefinicji);
            LoadProperty<System.String>(NazwaProperty, data.Nazwa);
            LoadProperty<System.String>(TypProperty, data.Typ);
            LoadProperty<System.Nullable<System.Boolean>>(CzyAktywnaProperty, data.CzyAktywna);
            LoadProperty<System.String>(OpisProperty, data.Opis);
            OnDataPortalFetchAfter(ctx);

        }

        #endregion

        #region Insert

        [global::SmartAssembly.Attributes.DoNotObfuscate]
        override protected void DataPortal_Insert()
        {
            DataPortal_Insert_Generated();
        }

        /// <summary>
        /// Without a shared context, this opens a transaction scope and a context and stores the
        /// context in _Ctx for the duration; finally clears _Ctx again. The Create permission is
        /// checked after the rows are written but before Complete. If that check throws, the scope
        /// is disposed uncompleted and the insert rolls back. With a shared context the caller owns
        /// the transaction. WasNew records that this save created the row.
        /// </summary>
        protected void DataPortal_Insert_Generated()
        {
            if (_Ctx == null)
            {
                using (var transaction = TransactionScopeNew(BoOperationEnum.Insert))
                {
                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        _Ctx = ctx;
                        try
                        {
                            DataPortal_Insert_Generated(ctx);
                        }
                        finally
                        {
                            _Ctx = null;
                            if (ctx.Connection.State == ConnectionState.Open)
                            {
                                ctx.Connection.Close();
                            }
                        }
                    }
                    BoServerPermissions.CheckOne(this, "Create");
                    transaction.Complete();
                }
            }
            else
            {
                DataPortal_Insert_Generated(_Ctx);
                BoServerPermissions.CheckOne(this, "Create");
            }

            WasNew = true;
        }
        /// <summary>
        /// CRUDbyProcedures picks the stored procedure path or the LINQ entity path; both save the
        /// child lists after the parent row.
        /// </summary>
        internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
        {
            if (ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Insert_Procedure_Generated(ctx);
            else
                DataPortal_Insert_Entity_Generated(ctx);
        }

        /// <summary>
        /// The procedure returns the new key through the ref argument and also receives the current
        /// user's id, parsed from text. A non-numeric UserId throws FormatException, and a key left
        /// null makes .Value throw. The key is loaded before OnDataPortalInsertAfter so new
        /// children receive it, and only then are the lists saved.
        /// </summary>
        internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
        {
            Nullable<int> IdDefinicji = null;

            ctx.addintDefinicja(
            ref IdDefinicji,
            ReadProperty(NazwaProperty),
            ReadProperty(TypProperty),
            ReadProperty(CzyAktywnaProperty),
            ReadProperty(OpisProperty),
            int.Parse(Ops.CurrentSession.User.UserId));

            LoadProperty<System.Int32>(IdDefinicjiProperty, IdDefinicji.Value);

            OnDataPortalInsertAfter(ctx);


            if (ReadProperty(intMapowaniePlatnoscisProperty) != null)
                ReadProperty(intMapowaniePlatnoscisProperty).Save(ctx);

            if (ReadProperty(intMapowanieStatusowsProperty) != null)
                ReadProperty(intMapowanieStatusowsProperty).Save(ctx);

            if (ReadProperty(intPozycjaDefinicjisProperty) != null)
                ReadProperty(intPozycjaDefinicjisProperty).Save(ctx);

        }
        internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
        {
            // Tracking has to be on for InsertOnSubmit and SubmitChanges to work on this context.
            ctx.ObjectTrackingEnabled = true;

            SELTENIX.ERP.Int.BO.DAL.intDefinicja item = new SELTENIX.ERP.Int.BO.DAL.intDefinicja();

            item.IdDefinicji = ReadProperty(IdDefinicjiProperty);
            item.Nazwa = ReadProperty(NazwaProperty);
            item.Typ = ReadProperty(TypProperty);
            item.CzyAktywna = ReadProperty(CzyAktywnaProperty);
            item.Opis = ReadProperty(OpisProperty);
            ctx.intDefinicjas.InsertOnSubmit(item);

            ctx.SubmitChanges();

            // Whatever key the entity holds after SubmitChanges becomes IdDefinicji, before the
            // children are linked and saved.
            LoadProperty<System.Int32>(IdDefinicjiProperty, item.IdDefinicji);

            OnDataPortalInsertAfter(ctx);

            if (ReadProperty(intMapowaniePlatnoscisProperty) != null)
                ReadProperty(intMapowaniePlatnoscisProperty).Save(ctx);

            if (ReadProperty(intMapowanieStatusowsProperty) != null)
                ReadProperty(intMapowanieStatusowsProperty).Save(ctx);

            if (ReadProperty(intPozycjaDefinicjisProperty) != null)
                ReadProperty(intPozycjaDefinicjisProperty).Save(ctx);
        }

        #endregion

        #region Update

        [global::SmartAssembly.Attributes.DoNotObfuscate]
        override protected void DataPortal_Update()
        {
            DataPortal_Update_Generated();
        }

        /// <summary>
        /// Same transaction and context handling as the insert. The permission checked is Create
        /// when WasNew is set, so an update following this object's insert is checked as a
        /// creation; otherwise Update is checked.
        /// </summary>
        protected void DataPortal_Update_Generated()
        {
            if (_Ctx == null)
            {
                using (var transaction = TransactionScopeNew(BoOperationEnum.Update))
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
                            if (ctx.Connection.State == ConnectionState.Open)
                            {
                                ctx.Connection.Close();
                            }
                        }
                    }
                    if (WasNew)
                        BoServerPermissions.CheckOne(this, "Create");
                    else
                        BoServerPermissions.CheckOne(this, "Update");
                    transaction.Complete();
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
        /// Children are saved first. The parent row is written only when its own columns changed,
        /// since IsSelfDirty ignores the lists, so editing only a child leaves the parent row
        /// alone. The current user id is passed as in the insert.
        /// </summary>
        internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
        {
            OnDataPortalUpdateBefore(ctx);

            if (ReadProperty(intMapowaniePlatnoscisProperty) != null)
                ReadProperty(intMapowaniePlatnoscisProperty).Save(ctx);

            if (ReadProperty(intMapowanieStatusowsProperty) != null)
                ReadProperty(intMapowanieStatusowsProperty).Save(ctx);

            if (ReadProperty(intPozycjaDefinicjisProperty) != null)
                ReadProperty(intPozycjaDefinicjisProperty).Save(ctx);

            if (this.IsSelfDirty)
            {
                ctx.updateintDefinicja(
                    ReadProperty(IdDefinicjiProperty),
                    ReadProperty(NazwaProperty),
                    ReadProperty(TypProperty),
                    ReadProperty(CzyAktywnaProperty),
                    ReadProperty(OpisProperty),
                    int.Parse(Ops.CurrentSession.User.UserId));
            }
        }

        /// <summary>
        /// Same order as the procedure path. The row is loaded with Single, which throws when the
        /// key matches no row or more than one.
        /// </summary>
        internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
        {
            OnDataPortalUpdateBefore(ctx);

            if (ReadProperty(intMapowaniePlatnoscisProperty) != null)
                ReadProperty(intMapowaniePlatnoscisProperty).Save(ctx);

            if (ReadProperty(intMapowanieStatusowsProperty) != null)
                ReadProperty(intMapowanieStatusowsProperty).Save(ctx);

            if (ReadProperty(intPozycjaDefinicjisProperty) != null)
                ReadProperty(intPozycjaDefinicjisProperty).Save(ctx);

            if (this.IsSelfDirty)
            {
                ctx.ObjectTrackingEnabled = true;

                SELTENIX.ERP.Int.BO.DAL.intDefinicja item = (from o
                                                         in ctx.intDefinicjas
                                                         where o.IdDefinicji == this.IdDefinicji
                                                         select o).Single();

                item.IdDefinicji = ReadProperty(IdDefinicjiProperty);
                item.Nazwa = ReadProperty(NazwaProperty);
                item.Typ = ReadProperty(TypProperty);
                item.CzyAktywna = ReadProperty(CzyAktywnaProperty);
                item.Opis = ReadProperty(OpisProperty);


                ctx.SubmitChanges();

                LoadProperty<System.Int32>(IdDefinicjiProperty, item.IdDefinicji);
            }
        }


        #endregion

        #region DeleteSelf

        [global::SmartAssembly.Attributes.DoNotObfuscate]
        override protected void DataPortal_DeleteSelf()
        {
            DataPortal_DeleteSelf_Generated();
        }

        /// <summary>
        /// The Delete permission is checked before any transaction or context is opened. The rest
        /// mirrors the insert's transaction and context handling.
        /// </summary>
        protected void DataPortal_DeleteSelf_Generated()
        {
            BoServerPermissions.CheckOne(this, "Delete");
            if (_Ctx == null)
            {
                using (var transaction = TransactionScopeNew(BoOperationEnum.Delete))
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
                            if (ctx.Connection.State == ConnectionState.Open)
                            {
                                ctx.Connection.Close();
                            }
                        }
                    }
                    transaction.Complete();
                }
            }
            else
            {
                DataPortal_DeleteSelf_Generated(_Ctx);
            }
        }
        /// <summary>
        /// A non-editable object is refused with a BussinesException whose text lists every message
        /// in __messages, one per line. Otherwise DataPortal_SkasujPowiazaneZalaczniki runs for
        /// this key before the row itself is removed. The row delete always uses the
        /// deleteintDefinicja procedure, whatever CRUDbyProcedures says.
        /// </summary>
        internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
        {
            if (!IsEditable)
            {
                StringBuilder messages = new StringBuilder();
                foreach (IGinaMessage message in __messages)
                {
                    messages.AppendLine(message.Message);
                }
                throw new BussinesException(messages.ToString());
            }
            OnDataPortalDeleteBefore(ctx);

            DataPortal_SkasujPowiazaneZalaczniki(ctx, this.IdDefinicji);

            ctx.deleteintDefinicja(ReadProperty(IdDefinicjiProperty));
        }

        #endregion

        #region Delete

        /// <summary>
        /// Loads the object first, so a missing key throws lkElementNotFound, then deletes it at
        /// once through the overridden Delete.
        /// </summary>
        [global::SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Delete(SingleCriteria<intDefinicja, Int32> uniqueIdentifier)
        {
            intDefinicja item = Get(uniqueIdentifier.Value);
            item.Delete();
        }

        [global::SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Delete(intDefinicja item)
        {
            item.DataPortal_DeleteSelf();
        }

        #endregion

        #region Fetchs region

        /// <summary>
        /// Copies columns from an existing row. It neither loads the child lists nor marks the
        /// object old; the calling factories mark it old.
        /// </summary>
        [global::SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(IintDefinicjaDal data)
        {
            LoadProperty<System.Int32>(IdDefinicjiProperty, data.IdDefinicji);
            LoadProperty<System.String>(NazwaProperty, data.Nazwa);
            LoadProperty<System.String>(TypProperty, data.Typ);
            LoadProperty<System.Nullable<System.Boolean>>(CzyAktywnaProperty, data.CzyAktywna);
            LoadProperty<System.String>(OpisProperty, data.Opis);
        }
        #endregion

        #region Fetch datareader


        public static intDefinicja Get(System.Data.SqlClient.SqlDataReader datareader, int startindex)
        {
            intDefinicja ret = new intDefinicja();
            ret.DataPortal_Fetch(datareader, startindex);
            ret.MarkOld();
            return ret;
        }

        public static intDefinicja GetChild(System.Data.SqlClient.SqlDataReader datareader, int startindex)
        {
            intDefinicja ret = new intDefinicja();
            ret.DataPortal_Fetch(datareader, startindex);
            ret.MarkAsChild();
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// Reads five consecutive columns starting at startindex, in FieldListSqlFormated order.
        /// DBNull becomes null, except for IdDefinicji, where a NULL makes the cast throw
        /// InvalidCastException. Example: startindex 5 reads IdDefinicji from column 5 and Opis
        /// from column 9.
        /// </summary>
        [global::SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(System.Data.SqlClient.SqlDataReader datareader, int startindex)
        {
            LoadProperty<System.Int32>(IdDefinicjiProperty, (System.Int32)datareader[0 + startindex]);
            LoadProperty<System.String>(NazwaProperty, ((System.Object)datareader[1 + startindex]) == DBNull.Value ? null : (System.String)datareader[1 + startindex]);
            LoadProperty<System.String>(TypProperty, ((System.Object)datareader[2 + startindex]) == DBNull.Value ? null : (System.String)datareader[2 + startindex]);
            LoadProperty<System.Nullable<System.Boolean>>(CzyAktywnaProperty, ((System.Object)datareader[3 + startindex]) == DBNull.Value ? new System.Nullable<System.Boolean>() : (System.Nullable<System.Boolean>)datareader[3 + startindex]);
            LoadProperty<System.String>(OpisProperty, ((System.Object)datareader[4 + startindex]) == DBNull.Value ? null : (System.String)datareader[4 + startindex]);

        }



        #endregion

        #region Auto Protected
        [global::SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            DataPortal_Fetch_SqlQueryCriteria_Generated(value);
        }

        /// <summary>
        /// value.SqlQuery is appended as the where clause of a select over [dbo].[intDefinicja].
        /// Only the first row is used, and no row throws lkElementNotFound. The criteria is stored,
        /// and a new context is opened even when _Ctx is set.
        /// </summary>
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
        {
            this.criteria = value;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {

                SELTENIX.ERP.Int.BO.DAL.intDefinicja item = ctx.ExecuteQuery<SELTENIX.ERP.Int.BO.DAL.intDefinicja>("select * from [dbo].[intDefinicja] where " + value.SqlQuery).FirstOrDefault();
                if (item == null) throw new LocalizationKeyException(global::SELTENIX.Core.Interfaces.LocalizationKeys.lkElementNotFound);


                LoadProperty<System.Int32>(IdDefinicjiProperty, item.IdDefinicji);
                LoadProperty<System.String>(NazwaProperty, item.Nazwa);
                LoadProperty<System.String>(TypProperty, item.Typ);
                LoadProperty<System.Nullable<System.Boolean>>(CzyAktywnaProperty, item.CzyAktywna);
                LoadProperty<System.String>(OpisProperty, item.Opis);
            }
        }

        #endregion
        #region Child Data Access
        /// <summary>
        /// CSLA child data portal entry points, each forwarding to the root DataPortal_ method for
        /// the same operation.
        /// </summary>
        private void Child_Fetch(global::SELTENIX.ERP.Int.Interfaces.IintDefinicjaDal data)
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
        #endregion Child Data Access

    }
}
