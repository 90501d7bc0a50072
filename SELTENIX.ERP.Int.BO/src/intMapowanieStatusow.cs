/*
 * Wraps one row of the intMapowanieStatusow table as a CSLA editable object, which maps an
 * internal status (IdStatusu) to a shop-side status id and name, scoped by IdDefinicji and an
 * integration type. Static factories pick a path by execution location: on the server they call
 * the DataPortal_* methods directly, and elsewhere they go through the CSLA DataPortal. Every data
 * method either reuses a caller-supplied DaLinqDataContext (_Ctx) or opens its own context, and
 * for writes its own TransactionScope. Writes go through stored procedures or LINQ entities
 * depending on ConstantsBusinessEntities.CRUDbyProcedures. After Save or a refetch, the result is
 * merged back into the same instance through Fetch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Transactions;
using Csla;
using Csla.Validation;
using Csla.Security;
using System.Security.Cryptography;
using SELTENIX.ERP.Int.Interfaces;
using SELTENIX.ERP.Int.BO.DAL;
using System.Data.Linq;
using System.Data;
using SELTENIX.Core.Interfaces;
using System.Data.SqlClient;
using SELTENIX.ERP.CslaExtensions;
using Csla.Serialization;
using SELTENIX.ERP.CslaExtensions.Validation;
using SELTENIX.ERP.Int.BO.Schemas;
using SmartAssembly.Attributes;


namespace SELTENIX.ERP.Int.BO
{

    /// <summary>
    /// BO intMapowanieStatusow
    /// </summary>
    [Serializable()]
    public class intMapowanieStatusow : BOBase<intMapowanieStatusow>, ISimpleObjectProvider, IBusinessElement, IUid, IFieldsProvider, IintMapowanieStatusow, IintMapowanieStatusowDal
    {
        /// <summary>
        /// Runs at the start of DataPortal_Create, so every object made by New or NewChild without
        /// criteria starts with IdTypuIntegracji = 1, the key that nazwyIntegracji labels
        /// "Domyślny" and that WersjaIntegracji names ShoperStatusy.
        /// </summary>
        private void OnDataPortal_CreateAfter()
        {
            IdTypuIntegracjiProperty.Load(this, 1);
        }

        /// <summary>
        /// Number of persisted columns. It matches the six entries in FieldListSqlFormated and the
        /// reader offsets startindex + 0 to startindex + 5 read in DataPortal_Fetch(SqlDataReader,
        /// int).
        /// </summary>
        public const int FieldCount = 6;

        /// <summary>
        /// Column list for joined queries, where {0} is the table alias. With alias "m" the first
        /// entry becomes "m.Id m_Id". The column order must stay the same as the order of the
        /// reader offsets in DataPortal_Fetch(SqlDataReader, int).
        /// </summary>
        public const string FieldListSqlFormated = "\r\n{0}.Id {0}_Id\r\n,{0}.IdDefinicji {0}_IdDefinicji\r\n,{0}.IdStatusu {0}_IdStatusu\r\n,{0}.IdStatusuWSklepie {0}_IdStatusuWSklepie\r\n,{0}.NazwaStatusuWSklepie {0}_NazwaStatusuWSklepie\r\n,{0}.IdTypuIntegracji {0}_IdTypuIntegracji";

        public decimal Sortowanie;

        #region Extended properties


        #region NazwaStatusu

        /// <summary>
        /// 'NazwaStatusu' property definition
        /// </summary>
        /// <remarks>Nazwa statusu </remarks>
        public static BusinessPropertyInfo<string> NazwaStatusuProperty = RegisterBusinessProperty<string>(typeof(intMapowanieStatusow), new BusinessPropertyInfo<string>("NazwaStatusu"));
        /// <summary>
        /// 'NazwaStatusu' property getter
        /// </summary>
        public string NazwaStatusu
        {
            // NazwaStatusu is not among the six persisted columns. None of the fetch, insert,
            // update or simple-object methods here read or write it, so its value exists only in
            // memory.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return this.GetProperty<string>(NazwaStatusuProperty);
            }
            set
            {
                this.SetProperty<string>(NazwaStatusuProperty, value);
            }
        }

        #endregion

        #region NazwaTypuIntegracji

        /// <summary>
        /// Integration types of a status mapping (IdTypuIntegracji), as in nazwyIntegracji below:
        /// 1 default (the shop's statuses), 2 written to the shop.
        /// </summary>
        public enum WersjaIntegracji
        {
            /// <summary>
            /// The numeric values are the ones stored in IdTypuIntegracji. Only 1 and 2 have enum
            /// names, while nazwyIntegracji also holds labels for 11 and 21.
            /// </summary>
            ShoperStatusy = 1,
            WyslijWszystkoUzyjTylkoPrzypisane = 2,
        }

        /// <summary>
        /// Lookup from IdTypuIntegracji to its display label, used by the NazwaTypuIntegracji
        /// getter. Keys must stay unique, because the getter takes the first match.
        /// </summary>
        private static List<IdWithName> nazwyIntegracji = new List<IdWithName>()
        {
            new IdWithName() { Key = 1, Value = "Domyślny" },
            new IdWithName() { Key = 2, Value = "Zapis do sklepu" },
			new IdWithName() { Key = 11, Value = "Odczyt ze sklepu" },
			
            new IdWithName() { Key = 21, Value = "Brak" },
        };

		/// <summary>
		/// Returns the shared static list itself rather than a copy, so a caller that adds or
		/// removes entries changes the labels seen by every instance.
		/// </summary>
		public static List<IdWithName> GetIdsWithNames()
		{
			return nazwyIntegracji;
		}

        /// <summary>
        /// 'NazwaTypuIntegracji' property definition
        /// </summary>
        public static PropertyInfo<string> NazwaTypuIntegracjiProperty = RegisterProperty<string>(typeof(intMapowanieStatusow), new PropertyInfo<string>("NazwaTypuIntegracji"));
        /// <summary>
        /// 'NazwaTypuIntegracji' property getter
        /// </summary>
        public string NazwaTypuIntegracji
        {
            // The getter is computed from IdTypuIntegracji and never reads the value stored by the
            // setter. For example, null gives "Domyślny", 11 gives "Odczyt ze sklepu", and 5 has
            // no entry, so it also falls back to "Domyślny".
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (!this.IdTypuIntegracji.HasValue)
                    return "Domyślny";

                var v = nazwyIntegracji.Where(w => w.Key == IdTypuIntegracji.Value).FirstOrDefault();
                if (v != null)
                    return v.Value;

                return "Domyślny";
            }
            set
            {
                this.SetProperty<string>(NazwaTypuIntegracjiProperty, value);
            }
        }

        #endregion

        #endregion

        #region DataPortal

        /// <summary>
        /// Entry point that the DataPortal uses for a fetch by primary key. It only forwards to the
        /// generated implementation.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(SingleCriteria<intMapowanieStatusow, int> criteria)
        {
            DataPortal_Fetch_Generated(criteria);
        }

        /// <summary>
        /// Chooses the data context. Without a shared _Ctx it opens a private context and closes
        /// its connection in finally, even when the lookup throws. With a shared _Ctx, the
        /// connection is left for the caller who owns it.
        /// </summary>
        internal void DataPortal_Fetch_Generated(SingleCriteria<intMapowanieStatusow, int> criteria)
        {
            if (_Ctx == null)
            {
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    try
                    {
                        DataPortal_Fetch_Generated(criteria, ctx);
                    }
                    finally
                    {
                        if (ctx.Connection.State == ConnectionState.Open)
                            ctx.Connection.Close();
                    }
                }
            }
            else
                DataPortal_Fetch_Generated(criteria, _Ctx);
        }

        /// <summary>
        /// Loads by Id. If no row matches, it throws LocalizationKeyException with
        /// lkElementNotFound instead of returning an empty object. LoadProperty fills fields
        /// without running rules or marking the object dirty.
        /// </summary>
        private void DataPortal_Fetch_Generated(SingleCriteria<intMapowanieStatusow, int> criteria, DaLinqDataContext ctx)
        {
            DAL.intMapowanieStatusow datatemp = ctx.intMapowanieStatusows.Where(p => p.Id == criteria.Value).FirstOrDefault();

            if (datatemp == null)
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

            LoadProperty(IdProperty, datatemp.Id);
            LoadProperty(IdDefinicjiProperty, datatemp.IdDefinicji);
            LoadProperty(IdStatusuProperty, datatemp.IdStatusu);
            LoadProperty(IdStatusuWSklepieProperty, datatemp.IdStatusuWSklepie);
            LoadProperty(NazwaStatusuWSklepieProperty, datatemp.NazwaStatusuWSklepie);
            LoadProperty(IdTypuIntegracjiProperty, datatemp.IdTypuIntegracji);
        }

        /// <summary>
        /// Insert entry point for the DataPortal and for Child_Insert.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Insert()
        {
            DataPortal_Insert_Generated();
        }

        /// <summary>
        /// Without a shared context, it opens a TransactionScope and a context, and publishes the
        /// context in _Ctx during the write. The "Create" permission is checked after the row is
        /// written but before scope.Complete, so if CheckOne throws, the scope is disposed
        /// uncompleted and the insert rolls back.
        /// </summary>
        protected void DataPortal_Insert_Generated()
        {
            if (_Ctx == null)
            {
                using (TransactionScope scope = TransactionScopeNew(BoOperationEnum.Insert))
                {
                    using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        _Ctx = ctx;
                        try
                        {
                            DataPortal_Insert_Generated(ctx);
                        }
                        finally
                        {
                            // _Ctx is cleared in finally so that the disposed context can never be
                            // reused by a later call on this object.
                            _Ctx = null;
                            if (ctx.Connection.State == ConnectionState.Open)
                                ctx.Connection.Close();
                        }
                    }
                    BoServerPermissions.CheckOne(this, "Create");
                    scope.Complete();
                }
            }
            else
            {
                // With a shared context no scope is created or completed here, so commit or
                // rollback belongs to the caller's transaction.
                DataPortal_Insert_Generated(_Ctx);
                BoServerPermissions.CheckOne(this, "Create");
            }
            // WasNew tells a later DataPortal_Update_Generated to check the "Create" permission
            // instead of "Update". Fetch copies it across when a saved copy is merged back.
            WasNew = true;
        }

        /// <summary>
        /// Switches between the stored-procedure path and the LINQ entity path using the global
        /// CRUDbyProcedures flag. Both paths leave the new Id in IdProperty.
        /// </summary>
        internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
        {
            if (ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Insert_Procedure_Generated(ctx);
            else
                DataPortal_Insert_Entity_Generated(ctx);
        }

        /// <summary>
        /// Passes IdTemp by ref, and the procedure returns the new key in it. The current user id
        /// must be numeric, because int.Parse throws a FormatException otherwise. IdTemp.Value
        /// throws if the procedure leaves the key null.
        /// </summary>
        internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
        {
            int? IdTemp = null;
            ctx.addintMapowanieStatusow(ref IdTemp,
                                ReadProperty(IdDefinicjiProperty),
                                ReadProperty(IdStatusuProperty),
                                ReadProperty(IdStatusuWSklepieProperty),
                                ReadProperty(NazwaStatusuWSklepieProperty),
                                ReadProperty(IdTypuIntegracjiProperty),
                                int.Parse(Ops.CurrentSession.User.UserId)
                            );
            LoadProperty(IdProperty, IdTemp.Value);
        }

        /// <summary>
        /// Object tracking must be on for InsertOnSubmit and SubmitChanges to work. Id is read back
        /// from the entity after SubmitChanges, so a key value filled in by the insert mapping ends
        /// up in the business object.
        /// </summary>
        internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
        {
            ctx.ObjectTrackingEnabled = true;
            DAL.intMapowanieStatusow newObj = new DAL.intMapowanieStatusow();
            newObj.Id = ReadProperty(IdProperty);
            newObj.IdDefinicji = ReadProperty(IdDefinicjiProperty);
            newObj.IdStatusu = ReadProperty(IdStatusuProperty);
            newObj.IdStatusuWSklepie = ReadProperty(IdStatusuWSklepieProperty);
            newObj.NazwaStatusuWSklepie = ReadProperty(NazwaStatusuWSklepieProperty);
            newObj.IdTypuIntegracji = ReadProperty(IdTypuIntegracjiProperty);
            ctx.intMapowanieStatusows.InsertOnSubmit(newObj);
            ctx.SubmitChanges();
            LoadProperty(IdProperty, newObj.Id);
        }

        /// <summary>
        /// Update entry point for the DataPortal and for Child_Update.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Update()
        {
            DataPortal_Update_Generated();
        }

        /// <summary>
        /// When the object was created or fetched with an intDefinicjaCriteria, IdDefinicji is
        /// overwritten with the criteria's value before writing. The test compares exact types, so
        /// a subclass of that criteria does not trigger it. The transaction and permission pattern
        /// matches the insert, with the permission name chosen by WasNew.
        /// </summary>
        protected void DataPortal_Update_Generated()
        {
            if (this.criteria != null)
            {
                if (this.criteria.GetType() == typeof(intMapowanieStatusows.intDefinicjaCriteria))
                {
                    intMapowanieStatusows.intDefinicjaCriteria crit = (intMapowanieStatusows.intDefinicjaCriteria)this.criteria;
                    LoadProperty(IdDefinicjiProperty, crit.IdDefinicji);
                }
            }
            if (_Ctx == null)
            {
                using (TransactionScope scope = TransactionScopeNew(BoOperationEnum.Update))
                {
                    using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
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
                                ctx.Connection.Close();
                        }
                    }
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
        /// Does nothing unless this object's own fields changed (IsSelfDirty), so saving a clean
        /// object makes no database call.
        /// </summary>
        internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
        {
            if (IsSelfDirty)
            {
                ctx.updateintMapowanieStatusow(this.ReadProperty(IdProperty),
                                    ReadProperty(IdDefinicjiProperty),
                                    ReadProperty(IdStatusuProperty),
                                    ReadProperty(IdStatusuWSklepieProperty),
                                    ReadProperty(NazwaStatusuWSklepieProperty),
                                    ReadProperty(IdTypuIntegracjiProperty),
                                    int.Parse(Ops.CurrentSession.User.UserId));
            }
        }

        /// <summary>
        /// Single requires exactly one row with this Id, and throws if the row was deleted
        /// meanwhile or is duplicated. Id is reloaded after SubmitChanges, as on insert.
        /// </summary>
        internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
        {
            if (IsSelfDirty)
            {
                ctx.ObjectTrackingEnabled = true;
                DAL.intMapowanieStatusow tempObj = ctx.intMapowanieStatusows.Single(o => o.Id == this.Id);
                tempObj.Id = this.Id;
                tempObj.IdDefinicji = this.IdDefinicji;
                tempObj.IdStatusu = this.IdStatusu;
                tempObj.IdStatusuWSklepie = this.IdStatusuWSklepie;
                tempObj.NazwaStatusuWSklepie = this.NazwaStatusuWSklepie;
                tempObj.IdTypuIntegracji = this.IdTypuIntegracji;
                ctx.SubmitChanges();
                LoadProperty(IdProperty, tempObj.Id);
            }
        }

        /// <summary>
        /// Delete entry point for the DataPortal, Child_DeleteSelf and the server branch of Delete.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_DeleteSelf_Generated();
        }

        /// <summary>
        /// Unlike insert and update, the "Delete" permission is checked before any context or
        /// transaction is opened, so a refused delete touches nothing.
        /// </summary>
        protected void DataPortal_DeleteSelf_Generated()
        {
            BoServerPermissions.CheckOne(this, "Delete");
            if (_Ctx == null)
            {
                using (TransactionScope scope = TransactionScopeNew(BoOperationEnum.Delete))
                {
                    using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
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
                                ctx.Connection.Close();
                        }
                    }
                    scope.Complete();
                }
            }
            else
                DataPortal_DeleteSelf_Generated(_Ctx);
        }

        /// <summary>
        /// An object that is not editable is refused. Every message in __messages is joined line by
        /// line into the BussinesException text. DataPortal_SkasujPowiazaneZalaczniki runs with the
        /// same context before the row itself is deleted, so both take part in one transaction.
        /// </summary>
        internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
        {
            if (!IsEditable)
            {
                System.Text.StringBuilder stb = new System.Text.StringBuilder();
                foreach (IGinaMessage mess in __messages)
                    stb.AppendLine(mess.Message);
                throw new BussinesException(stb.ToString());
            }
            DataPortal_SkasujPowiazaneZalaczniki(ctx, this.Id);
            ctx.deleteintMapowanieStatusow(this.ReadProperty(IdProperty));
        }

        /// <summary>
        /// Delete by key. It first loads the object with Get, which throws lkElementNotFound for a
        /// missing Id, and then deletes it through the instance Delete.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Delete(SingleCriteria<intMapowanieStatusow, int> uniqueIdentifier)
        {
            intMapowanieStatusow tempObj = intMapowanieStatusow.Get(uniqueIdentifier.Value);
            tempObj.Delete();
        }

        [DoNotObfuscate]
        private void DataPortal_Delete(intMapowanieStatusow item)
        {
            item.DataPortal_DeleteSelf();
        }

        /// <summary>
        /// Copies all six columns from any IintMapowanieStatusowDal source, which includes another
        /// intMapowanieStatusow because this class implements that interface too.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(IintMapowanieStatusowDal data)
        {

            LoadProperty(IdProperty, data.Id);
            LoadProperty(IdDefinicjiProperty, data.IdDefinicji);
            LoadProperty(IdStatusuProperty, data.IdStatusu);
            LoadProperty(IdStatusuWSklepieProperty, data.IdStatusuWSklepie);
            LoadProperty(NazwaStatusuWSklepieProperty, data.NazwaStatusuWSklepie);
            LoadProperty(IdTypuIntegracjiProperty, data.IdTypuIntegracji);
        }

        /// <summary>
        /// Builds an object from the current row of an open reader, with this entity's columns
        /// starting at startindex. MarkOld makes a later Save run an update rather than an insert.
        /// </summary>
        public static intMapowanieStatusow Get(SqlDataReader datareader, int startindex)
        {
            intMapowanieStatusow tempObj = new intMapowanieStatusow();
            tempObj.DataPortal_Fetch(datareader, startindex);
            tempObj.MarkOld();
            return tempObj;
        }

        /// <summary>
        /// Same as Get(SqlDataReader, int), but marks the object as a child so that saving goes
        /// through its parent.
        /// </summary>
        public static intMapowanieStatusow GetChild(SqlDataReader datareader, int startindex)
        {
            intMapowanieStatusow tempObj = new intMapowanieStatusow();
            tempObj.DataPortal_Fetch(datareader, startindex);
            tempObj.MarkAsChild();
            tempObj.MarkOld();
            return tempObj;
        }

        /// <summary>
        /// Columns are read by position in the order of FieldListSqlFormated. Nullable columns turn
        /// DBNull into null, while Id and IdStatusu are cast directly, so a DBNull there throws
        /// InvalidCastException.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
        {
            LoadProperty(IdProperty, (int)datareader[startindex + 0]);
            LoadProperty(IdDefinicjiProperty, datareader[startindex + 1] == DBNull.Value ? (Nullable<int>)null : (Nullable<int>)datareader[startindex + 1]);
            LoadProperty(IdStatusuProperty, (long)datareader[startindex + 2]);
            LoadProperty(IdStatusuWSklepieProperty, datareader[startindex + 3] == DBNull.Value ? null : (string)datareader[startindex + 3]);
            LoadProperty(NazwaStatusuWSklepieProperty, datareader[startindex + 4] == DBNull.Value ? null : (string)datareader[startindex + 4]);
            LoadProperty(IdTypuIntegracjiProperty, datareader[startindex + 5] == DBNull.Value ? (Nullable<int>)null : (Nullable<int>)datareader[startindex + 5]);
		
		}

        /// <summary>
        /// DataPortal entry point for a fetch by free SQL condition.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            DataPortal_Fetch_SqlQueryCriteria_Generated(value);
        }

        /// <summary>
        /// Criteria are kept so that a later update can see them. This path always opens its own
        /// context and ignores _Ctx. The condition text is appended after "where", so SqlQuery
        /// "IdDefinicji = 3" loads the first row with that definition. No match throws
        /// lkElementNotFound.
        /// </summary>
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
        {
            this.criteria = value;

            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {

                DAL.intMapowanieStatusow datatemp = ctx.ExecuteQuery<DAL.intMapowanieStatusow>("select * from [dbo].[intMapowanieStatusow] where " + value.SqlQuery).FirstOrDefault();

                if (datatemp == null)
                    throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

                LoadProperty(IdProperty, datatemp.Id);
                LoadProperty(IdDefinicjiProperty, datatemp.IdDefinicji);
                LoadProperty(IdStatusuProperty, datatemp.IdStatusu);
                LoadProperty(IdStatusuWSklepieProperty, datatemp.IdStatusuWSklepie);
                LoadProperty(NazwaStatusuWSklepieProperty, datatemp.NazwaStatusuWSklepie);
                LoadProperty(IdTypuIntegracjiProperty, datatemp.IdTypuIntegracji);

            }
        }

        /// <summary>
        /// The child hooks below map CSLA child operations onto the same DataPortal methods that
        /// root objects use.
        /// </summary>
        private void Child_Fetch(IintMapowanieStatusowDal data)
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

        /// <summary>
        /// Empty overload reached by NewChild(criteria) through MethodCaller. On that path the
        /// default IdTypuIntegracji and the rule check from the parameterless DataPortal_Create do
        /// not run.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Create(CriteriaBase criteria)
        {
        }

        #endregion

        #region SimpleObject

        #region MakeSimpleObject

        /// <summary>
        /// Builds the flat simple object in three steps: scalar columns, foreign-key placeholders,
        /// then lists.
        /// </summary>
        public SELTENIX.Core.Interfaces.IBusinessSimpleElement MakeSimpleObject()
        {
            SELTENIX.ERP.Int.BO.Simple.intMapowanieStatusowSimple simple = new SELTENIX.ERP.Int.BO.Simple.intMapowanieStatusowSimple();

            LoadColumnToSimple(ref simple);
            LoadFKTablesToSimple(ref simple);
            LoadListsToSimple(ref simple);

            return simple;
        }

        #endregion

        #region LoadColumnToSimple

        /// <summary>
        /// Copies the six persisted columns one for one. NazwaStatusu is not carried over.
        /// </summary>
        public void LoadColumnToSimple(ref SELTENIX.ERP.Int.BO.Simple.intMapowanieStatusowSimple simple)
        {
            simple.Id = this.Id;
            simple.IdDefinicji = this.IdDefinicji;
            simple.IdStatusu = this.IdStatusu;
            simple.IdStatusuWSklepie = this.IdStatusuWSklepie;
            simple.NazwaStatusuWSklepie = this.NazwaStatusuWSklepie;
            simple.IdTypuIntegracji = this.IdTypuIntegracji;
        }

        #endregion

        #region LoadFKTablesToSimple

        /// <summary>
        /// Sets intDefinicja to a new, empty intDefinicjaSimple rather than filling it from this
        /// object's intDefinicja.
        /// </summary>
        public void LoadFKTablesToSimple(ref SELTENIX.ERP.Int.BO.Simple.intMapowanieStatusowSimple simple)
        {
            simple.intDefinicja = new SELTENIX.ERP.Int.BO.Simple.intDefinicjaSimple();
        }

        #endregion

        #region LoadListsToSimple

        /// <summary>
        /// No lists belong to this entity, so nothing is added.
        /// </summary>
        public void LoadListsToSimple(ref SELTENIX.ERP.Int.BO.Simple.intMapowanieStatusowSimple simple)
        {
        }

        #endregion

        #endregion

        #region IBusinessElement

        /// <summary>
        /// Exposes CSLA's FieldManager so that generic code can inspect field values.
        /// </summary>
        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            return this.FieldManager;
        }

        /// <summary>
        /// Public wrapper so that collections and factories outside the class hierarchy can mark
        /// the object as a child.
        /// </summary>
        public void MarkAsChild()
        {
            base.MarkAsChild();
        }

        [System.ComponentModel.Browsable(false)]
        public bool IsChild
        {
            get { return base.IsChild; }
        }

        /// <summary>
        /// Same value as GetIdValue, which is the Id boxed as object.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public object Uid
        {
            get
            {
                return GetIdValue();
            }
        }

        /// <summary>
        /// Returns an empty string for every instance.
        /// </summary>
        public string LookupText
        {
            get
            {
                string ret = "";
                return ret;
            }
        }

        /// <summary>
        /// Routes through the static Delete, which deletes directly on the server and goes through
        /// the DataPortal elsewhere.
        /// </summary>
        public void DeleteEntity()
        {
            Delete(this);
        }

        /// <summary>
        /// Uses the overridden Save, so the saved result is also merged back into this instance.
        /// </summary>
        public IBusinessElement SaveEntity()
        {
            return Save();
        }

        public IBusinessElement CloneEntity()
        {
            return Clone();
        }

        /// <summary>
        /// Reloads this instance in place from the database by its current Id.
        /// </summary>
        public void ReFetchEntity()
        {
            Fetch();
        }

        public bool IsEntityValid()
        {
            return IsValid;
        }

        /// <summary>
        /// No extra save condition is checked, so this returns true even for invalid or clean
        /// objects.
        /// </summary>
        public bool IsEntitySavable()
        {
            return true;
        }

        public bool IsEntityDirty()
        {
            return IsDirty;
        }

        /// <summary>
        /// Adapts the typed BeginSave callback to the untyped IBusinessElement handler, passing on
        /// the object, error and user state.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            this.BeginSave((object o, DataPortalResult<intMapowanieStatusow> r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
        }

        /// <summary>
        /// Adapts the instance BeginFetch in the same way. The instance is refreshed before the
        /// handler runs.
        /// </summary>
        public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            this.BeginFetch((o, r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
        }

        [System.ComponentModel.Browsable(false)]
        public IintMapowanieStatusow IBusiness { get { return this; } }

        #endregion

        #region static methods

        #region News
        /// <summary>
        /// Factory method. Creates a new <see cref="intMapowanieStatusow"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="intMapowanieStatusow"/> object.</returns>
        public static intMapowanieStatusow New()
        {
            // A server-side create with no DataPortal round trip. MarkClean after
            // DataPortal_Create means the default IdTypuIntegracji does not count as an unsaved
            // change, but the object stays new, so Save inserts it.
            intMapowanieStatusow tempObj = new intMapowanieStatusow();
            tempObj.DataPortal_Create();
            tempObj.MarkClean();
            return tempObj;
        }

        /// <summary>
        /// Same as New(), but the object is bound to the caller's context, so its later saves join
        /// the caller's transaction.
        /// </summary>
        internal static intMapowanieStatusow New(DaLinqDataContext ctx)
        {
            intMapowanieStatusow tempObj = new intMapowanieStatusow();
            tempObj.Ctx = ctx;
            tempObj.DataPortal_Create();
            tempObj.MarkClean();
            return tempObj;
        }

        /// <summary>
        /// Like New(), and also marked as a child.
        /// </summary>
        public static intMapowanieStatusow NewChild()
        {
            intMapowanieStatusow tempObj = new intMapowanieStatusow();
            tempObj.DataPortal_Create();
            tempObj.MarkAsChild();
            tempObj.MarkClean();
            return tempObj;
        }

        internal static intMapowanieStatusow NewChild(DaLinqDataContext ctx)
        {
            intMapowanieStatusow tempObj = new intMapowanieStatusow();
            tempObj.Ctx = ctx;
            tempObj.DataPortal_Create();
            tempObj.MarkAsChild();
            tempObj.MarkClean();
            return tempObj;
        }

        /// <summary>
        /// child factory
        /// </summary>
        internal static intMapowanieStatusow NewChild(CriteriaBase criteria)
        {
            // Calls the criteria overload of DataPortal_Create, which is empty here, and keeps the
            // criteria. An intDefinicjaCriteria stored this way sets IdDefinicji when the object
            // is saved. MarkClean is not called.
            intMapowanieStatusow tempObj = new intMapowanieStatusow();
            Csla.Reflection.MethodCaller.CallMethod(tempObj, "DataPortal_Create", criteria);
            tempObj.MarkAsChild();
            tempObj.criteria = criteria;
            return tempObj;
        }

        /// <summary>
        /// child factory
        /// </summary>
        internal static intMapowanieStatusow NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            // Context-bound variant of NewChild(criteria).
            intMapowanieStatusow tempObj = new intMapowanieStatusow();
            tempObj.Ctx = ctx;
            Csla.Reflection.MethodCaller.CallMethod(tempObj, "DataPortal_Create", criteria);
            tempObj.MarkAsChild();
            tempObj.criteria = criteria;
            return tempObj;
        }

        /// <summary>
        /// Asynchronous create. The object is marked clean in the completion callback before the
        /// caller's handler runs. A failed create still reaches the handler with a null object.
        /// </summary>
        public static void BeginNew(EventHandler<DataPortalResult<intMapowanieStatusow>> handlercompleted)
        {
            DataPortal<intMapowanieStatusow> dpe = new DataPortal<intMapowanieStatusow>();
            dpe.CreateCompleted += (object sender, DataPortalResult<intMapowanieStatusow> result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkClean();
                }
                handlercompleted(sender, result);
            };
            dpe.BeginCreate();
        }

        /// <summary>
        /// Like BeginNew, and also marks the result as a child.
        /// </summary>
        public static void BeginNewChild(EventHandler<DataPortalResult<intMapowanieStatusow>> handlercompleted)
        {
            DataPortal<intMapowanieStatusow> dpe = new DataPortal<intMapowanieStatusow>();
            dpe.CreateCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkAsChild();
                    result.Object.MarkClean();
                }
                handlercompleted(sender, result);
            };
            dpe.BeginCreate();
        }

        /// <summary>
        /// Passes the criteria to the DataPortal create. The result is marked as child and clean
        /// before the handler runs.
        /// </summary>
        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<intMapowanieStatusow>> handlercompleted)
        {
            DataPortal<intMapowanieStatusow> dpe = new DataPortal<intMapowanieStatusow>();
            dpe.CreateCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkAsChild();
                    result.Object.MarkClean();
                }
                handlercompleted(sender, result);
            };
            dpe.BeginCreate(criteria);
        }

        #endregion

        #region Gets

        /// <summary>
        /// Factory method.  Gets an existing <see cref="intMapowanieStatusow"/> object by using the <see cref="CriteriaBase"/> object for searching.
        /// </summary>
        /// <param name="criteria">The <see cref="CriteriaBase"/> object used for searching.</param>
        /// <returns>A reference to the located <see cref="intMapowanieStatusow"/> object, or throws an exception if no data found.</returns>
        public static intMapowanieStatusow Get(CriteriaBase criteria)
        {
            // On the server, MethodCaller picks the DataPortal_Fetch overload that matches the
            // runtime type of the criteria. Elsewhere the DataPortal does the fetch. Either way
            // the criteria are stored for a later update, and MarkOld makes Save update instead of
            // insert.
            intMapowanieStatusow tempObj = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                tempObj = new intMapowanieStatusow();
                Csla.Reflection.MethodCaller.CallMethod(tempObj, "DataPortal_Fetch", criteria);
            }
            else
                tempObj = DataPortal.Fetch<intMapowanieStatusow>(criteria);

            tempObj.criteria = criteria;
            tempObj.MarkOld();
            return tempObj;
        }

        /// <summary>
        /// Context-bound variant. The context is attached only on the server path, since the client
        /// path has no local context to share.
        /// </summary>
        public static intMapowanieStatusow Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            intMapowanieStatusow tempObj = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                tempObj = new intMapowanieStatusow();
                tempObj.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(tempObj, "DataPortal_Fetch", criteria);
            }
            else
                tempObj = DataPortal.Fetch<intMapowanieStatusow>(criteria);

            tempObj.criteria = criteria;
            tempObj.MarkOld();
            return tempObj;
        }

        /// <summary>
        /// Like Get(CriteriaBase), and also marks the result as a child.
        /// </summary>
        internal static intMapowanieStatusow GetChild(CriteriaBase criteria)
        {
            intMapowanieStatusow tempObj = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                tempObj = new intMapowanieStatusow();
                Csla.Reflection.MethodCaller.CallMethod(tempObj, "DataPortal_Fetch", criteria);
            }
            else
                tempObj = DataPortal.Fetch<intMapowanieStatusow>(criteria);

            tempObj.MarkAsChild();
            tempObj.criteria = criteria;
            tempObj.MarkOld();
            return tempObj;
        }

        internal static intMapowanieStatusow GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            intMapowanieStatusow tempObj = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                tempObj = new intMapowanieStatusow();
                tempObj.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(tempObj, "DataPortal_Fetch", criteria);
            }
            else
                tempObj = DataPortal.Fetch<intMapowanieStatusow>(criteria);

            tempObj.MarkAsChild();
            tempObj.criteria = criteria;
            tempObj.MarkOld();
            return tempObj;
        }

        /// <summary>
        /// Typed overload for SqlQueryCriteria, so the result always comes from the SQL-condition
        /// fetch.
        /// </summary>
        public static intMapowanieStatusow Get(SqlQueryCriteria criteria)
        {
            intMapowanieStatusow tempObj = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                tempObj = new intMapowanieStatusow();
                Csla.Reflection.MethodCaller.CallMethod(tempObj, "DataPortal_Fetch", criteria);
            }
            else
                tempObj = DataPortal.Fetch<intMapowanieStatusow>(criteria);

            tempObj.criteria = criteria;
            tempObj.MarkOld();
            return tempObj;
        }

        internal static intMapowanieStatusow Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
        {
            intMapowanieStatusow tempObj = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                tempObj = new intMapowanieStatusow();
                tempObj.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(tempObj, "DataPortal_Fetch", criteria);
            }
            else
                tempObj = DataPortal.Fetch<intMapowanieStatusow>(criteria);

            tempObj.criteria = criteria;
            tempObj.MarkOld();
            return tempObj;
        }

        #endregion

        #region Deletes

        /// <summary>
        /// On the server, deletes directly with the object's current state. Elsewhere the object is
        /// sent through the DataPortal.
        /// </summary>
        public static void Delete(intMapowanieStatusow item)
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.DataPortal_DeleteSelf();
            }
            else
                DataPortal.Delete<intMapowanieStatusow>(item);
        }

        /// <summary>
        /// Attaches the caller's context first, so the delete runs inside the caller's transaction
        /// rather than a new one.
        /// </summary>
        internal static void Delete(intMapowanieStatusow item, DaLinqDataContext ctx)
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.Ctx = ctx;
                item.DataPortal_DeleteSelf();
            }
            else
                DataPortal.Delete<intMapowanieStatusow>(item);
        }

        /// <summary>
        /// Delete by criteria. MethodCaller picks the DataPortal_Delete overload from the runtime
        /// criteria type, for example SingleCriteria for a delete by key.
        /// </summary>
        internal static void Delete(CriteriaBase criteria)
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                var tempObj = new intMapowanieStatusow();
                Csla.Reflection.MethodCaller.CallMethod(tempObj, "DataPortal_Delete", criteria);
            }
            else
                DataPortal.Delete<intMapowanieStatusow>(criteria);
        }

        internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                var tempObj = new intMapowanieStatusow();
                tempObj.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(tempObj, "DataPortal_Delete", criteria);
            }
            else
                DataPortal.Delete<intMapowanieStatusow>(criteria);
        }

        #endregion

        #region Saves

        /// <summary>
        /// The object returned by Save_Generated is merged back into this instance, so callers that
        /// keep the original reference see the new Id and WasNew. On the server, retobj is this, so
        /// the merge changes no values but still marks the object old.
        /// </summary>
        public override intMapowanieStatusow Save()
        {
            intMapowanieStatusow retobj = null;

            retobj = Save_Generated();

            Fetch(retobj);

            return retobj;
        }

        /// <summary>
        /// On the server, IsNew chooses between insert and update on this same instance. Elsewhere,
        /// a root object uses CSLA's Save and a child uses DataPortal.Update directly, and each
        /// returns a new copy.
        /// </summary>
        public intMapowanieStatusow Save_Generated()
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                if (this.IsNew)
                    DataPortal_Insert();
                else
                    DataPortal_Update();

                return this;
            }
            else
            {
                intMapowanieStatusow retobj = null;
                if (!this.IsChild)
                {
                    retobj = base.Save();
                }
                else
                {
                    retobj = DataPortal.Update<intMapowanieStatusow>(this);
                }
                return retobj;
            }
        }
        #endregion

        #region Deletes

        /// <summary>
        /// Deletes immediately rather than only marking for deletion. On the server it removes the
        /// row at once.
        /// </summary>
        public override void Delete()
        {
            Delete_Generated();
        }

        public void Delete_Generated()
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                DataPortal_DeleteSelf();
            }
            else
                DataPortal.Delete<intMapowanieStatusow>(this);
        }

        #endregion

        #region Gets

        /// <summary>
        /// Fetch by primary key. Throws lkElementNotFound if no row exists. Use Exists first when
        /// absence is expected.
        /// </summary>
        public static intMapowanieStatusow Get(int id)
        {
            intMapowanieStatusow tempObj = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                tempObj = new intMapowanieStatusow();
                tempObj.DataPortal_Fetch(new SingleCriteria<intMapowanieStatusow, int>(id));
            }
            else
                tempObj = DataPortal.Fetch<intMapowanieStatusow>(new SingleCriteria<intMapowanieStatusow, int>(id));

            tempObj.MarkOld();
            return tempObj;
        }

        /// <summary>
        /// Goes through MethodCaller so that the private SingleCriteria fetch runs with the
        /// caller's context attached.
        /// </summary>
        public static intMapowanieStatusow Get(int id, DaLinqDataContext ctx)
        {
            intMapowanieStatusow tempObj = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                tempObj = new intMapowanieStatusow();
                tempObj.Ctx = ctx;
                var x = new SingleCriteria<intMapowanieStatusow, int>(id);
                Csla.Reflection.MethodCaller.CallMethod(tempObj, "DataPortal_Fetch", x);
            }
            else
                tempObj = DataPortal.Fetch<intMapowanieStatusow>(new SingleCriteria<intMapowanieStatusow, int>(id));

            tempObj.MarkOld();
            return tempObj;
        }

        /// <summary>
        /// Like Get(int), and also marks the result as a child.
        /// </summary>
        public static intMapowanieStatusow GetChild(int id)
        {
            intMapowanieStatusow tempObj = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                tempObj = new intMapowanieStatusow();
                var x = new SingleCriteria<intMapowanieStatusow, int>(id);
                Csla.Reflection.MethodCaller.CallMethod(tempObj, "DataPortal_Fetch", x);
            }
            else
                tempObj = DataPortal.Fetch<intMapowanieStatusow>(new SingleCriteria<intMapowanieStatusow, int>(id));

            tempObj.MarkAsChild();
            tempObj.MarkOld();

            return tempObj;
        }

        internal static intMapowanieStatusow GetChild(int id, DaLinqDataContext ctx)
        {
            intMapowanieStatusow tempObj = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                tempObj = new intMapowanieStatusow();
                tempObj.Ctx = ctx;
                var x = new SingleCriteria<intMapowanieStatusow, int>(id);
                Csla.Reflection.MethodCaller.CallMethod(tempObj, "DataPortal_Fetch", x);
            }
            else
                tempObj = DataPortal.Fetch<intMapowanieStatusow>(new SingleCriteria<intMapowanieStatusow, int>(id));

            tempObj.MarkAsChild();
            tempObj.MarkOld();

            return tempObj;
        }

        #endregion

        /// <summary>
        /// Fetches a fresh copy by the current Id and merges it into this instance. The Id must
        /// already exist in the database.
        /// </summary>
        public void Fetch()
        {
            var item = Get(new SingleCriteria<intMapowanieStatusow, int>(this.Id));
            Fetch(item);
        }

        /// <summary>
        /// Accepts any object and casts it to IintMapowanieStatusowDal. An object of another type
        /// throws InvalidCastException.
        /// </summary>
        public static intMapowanieStatusow Get(object dataObject)
        {
            IintMapowanieStatusowDal data = (IintMapowanieStatusowDal)dataObject;

            intMapowanieStatusow tempObj = new intMapowanieStatusow();
            tempObj.DataPortal_Fetch(data);
            tempObj.MarkOld();
            return tempObj;
        }

        internal static intMapowanieStatusow Get(IintMapowanieStatusowDal data)
        {
            intMapowanieStatusow tempObj = new intMapowanieStatusow();
            tempObj.DataPortal_Fetch(data);
            tempObj.MarkOld();
            return tempObj;
        }

        internal static intMapowanieStatusow Get(IintMapowanieStatusowDal data, DaLinqDataContext ctx)
        {
            intMapowanieStatusow tempObj = new intMapowanieStatusow();
            tempObj.Ctx = ctx;
            tempObj.DataPortal_Fetch(data);
            tempObj.MarkOld();
            return tempObj;
        }

        /// <summary>
        /// Child variant. The columns are copied from the DAL object and no database call is made.
        /// </summary>
        internal static intMapowanieStatusow GetChild(IintMapowanieStatusowDal data)
        {
            intMapowanieStatusow tempObj = new intMapowanieStatusow();
            tempObj.DataPortal_Fetch(data);
            tempObj.MarkAsChild();
            tempObj.MarkOld();
            return tempObj;
        }

        internal static intMapowanieStatusow GetChild(IintMapowanieStatusowDal data, DaLinqDataContext ctx)
        {
            intMapowanieStatusow tempObj = new intMapowanieStatusow();
            tempObj.Ctx = ctx;
            tempObj.DataPortal_Fetch(data);
            tempObj.MarkAsChild();
            tempObj.MarkOld();
            return tempObj;
        }

        /// <summary>
        /// Private constructor for internal clonning
        /// </summary>
        private intMapowanieStatusow() { }
        
        /// <summary>
        /// A clean object completes at once with itself and no error. Otherwise Validate decides
        /// whether to continue. If it does, a copy is sent to the DataPortal for update.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<intMapowanieStatusow>> handlercompleted)
        {
            if (!this.IsDirty)
            {
                handlercompleted(this, new DataPortalResult<intMapowanieStatusow>(this, null, null));
                return;
            }

            if (!Validate(handlercompleted))
                return;

            DataPortal<intMapowanieStatusow> dp = new DataPortal<intMapowanieStatusow>();
            // Subscribed before the caller's handler, so event order guarantees this instance is
            // refreshed from the saved copy before the handler runs. On error the result object is
            // null, and the merge is skipped.
            dp.UpdateCompleted += (object sender, DataPortalResult<intMapowanieStatusow> result) =>
                {
                    if (result.Object == null)
                        return;
                    this.Fetch(result.Object);
                };
            dp.UpdateCompleted += handlercompleted;
            dp.BeginUpdate(this);
        }

        /// <summary>
        /// Asynchronous fetch by criteria. A returned object is marked old before the handler sees
        /// it.
        /// </summary>
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<intMapowanieStatusow>> handlercompleted)
        {
            DataPortal<intMapowanieStatusow> dp = new DataPortal<intMapowanieStatusow>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                    result.Object.MarkOld();
                handlercompleted(sender, result);
            };
            dp.BeginFetch(criteria); 
        }

		/// <summary>
		/// Same as BeginGet(CriteriaBase) for a SQL condition.
		/// </summary>
		public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<intMapowanieStatusow>> handlercompleted)
        {
            DataPortal<intMapowanieStatusow> dp = new DataPortal<intMapowanieStatusow>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                    result.Object.MarkOld();
                handlercompleted(sender, result);
            };
            dp.BeginFetch(criteria); 
        }

        /// <summary>
        /// Sends the object through the DataPortal and reports completion to the handler.
        /// </summary>
        public static void BeginDelete(intMapowanieStatusow item, EventHandler<DataPortalResult<intMapowanieStatusow>> handlercompleted)
        {
            DataPortal.BeginDelete(item, handlercompleted);
        }

        /// <summary>
        /// Delete by key. The handler is attached directly, so it receives the DataPortal result as
        /// is.
        /// </summary>
        public static void BeginDelete(int id, EventHandler<DataPortalResult<intMapowanieStatusow>> handlercompleted)
        {
            DataPortal<intMapowanieStatusow> dp = new DataPortal<intMapowanieStatusow>();
            dp.DeleteCompleted += handlercompleted;
            dp.BeginDelete(new SingleCriteria<intMapowanieStatusow, int>(id));
        }

        /// <summary>
        /// Asynchronous child fetch. The result is marked child and old.
        /// </summary>
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<intMapowanieStatusow>> handlercompleted)
        {
            DataPortal<intMapowanieStatusow> dp = new DataPortal<intMapowanieStatusow>();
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

        /// <summary>
        /// Asynchronous fetch by primary key. A missing row reaches the handler as an error with a
        /// null object.
        /// </summary>
        public static void BeginGet(int id, EventHandler<DataPortalResult<intMapowanieStatusow>> handlercompleted)
        {
            DataPortal<intMapowanieStatusow> dp = new DataPortal<intMapowanieStatusow>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<intMapowanieStatusow, int>(id));
        }

        /// <summary>
        /// Like BeginGet(int), and also marks the result as a child.
        /// </summary>
        public static void BeginGetChild(int id, EventHandler<DataPortalResult<intMapowanieStatusow>> handlercompleted)
        {
            DataPortal<intMapowanieStatusow> dp = new DataPortal<intMapowanieStatusow>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkAsChild();
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<intMapowanieStatusow, int>(id)); 
        }

        /// <summary>
        /// Refreshes this instance from the database by its current Id before the handler runs. On
        /// error nothing is merged, and the handler still runs.
        /// </summary>
        public void BeginFetch(EventHandler<DataPortalResult<intMapowanieStatusow>> handlercompleted)
        {
            DataPortal<intMapowanieStatusow> dp = new DataPortal<intMapowanieStatusow>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    this.Fetch(result.Object);
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<intMapowanieStatusow, int>(this.Id));
        }

        #endregion

        #region properties

        #region Id

        /// <summary>
        /// 'Id' property definition
        /// </summary>
        public static BusinessPropertyInfo<int> IdProperty = RegisterBusinessProperty<int>(typeof(intMapowanieStatusow), new BusinessPropertyInfo<int>("Id"));

        /// <summary>
        /// Read-only to callers. It is set only by the fetch, insert, update and merge methods
        /// here.
        /// </summary>
        public int Id
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return this.GetProperty<int>(IdProperty);
            }
        }

        #endregion

        #region IdDefinicji

        /// <summary>
        /// 'IdDefinicji' property definition
        /// </summary>
        public static BusinessPropertyInfo<Nullable<int>> IdDefinicjiProperty = RegisterBusinessProperty<Nullable<int>>(typeof(intMapowanieStatusow), new BusinessPropertyInfo<Nullable<int>>("IdDefinicji"));

        public Nullable<int> IdDefinicji
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return this.GetProperty<Nullable<int>>(IdDefinicjiProperty);
            }
            set
            {
                this.SetProperty<Nullable<int>>(IdDefinicjiProperty, value);
            }
        }

        #endregion

        #region IdStatusu

        /// <summary>
        /// 'IdStatusu' property definition
        /// </summary>
        public static BusinessPropertyInfo<long> IdStatusuProperty = RegisterBusinessProperty<long>(typeof(intMapowanieStatusow), new BusinessPropertyInfo<long>("IdStatusu"));

        /// <summary>
        /// Required by the LongRequired rule in AddBusinessRules.
        /// </summary>
        public long IdStatusu
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return this.GetProperty<long>(IdStatusuProperty);
            }
            set
            {
                this.SetProperty<long>(IdStatusuProperty, value);
            }
        }

        #endregion

        #region IdStatusuWSklepie

        /// <summary>
        /// 'IdStatusuWSklepie' property definition
        /// </summary>
        public static BusinessPropertyInfo<string> IdStatusuWSklepieProperty = RegisterBusinessProperty<string>(typeof(intMapowanieStatusow), new BusinessPropertyInfo<string>("IdStatusuWSklepie"));

        /// <summary>
        /// Limited to 50 characters by the StringMaxLength rule.
        /// </summary>
        public string IdStatusuWSklepie
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return this.GetProperty<string>(IdStatusuWSklepieProperty);
            }
            set
            {
                this.SetProperty<string>(IdStatusuWSklepieProperty, value);
            }
        }

        #endregion

        #region NazwaStatusuWSklepie

        /// <summary>
        /// 'NazwaStatusuWSklepie' property definition
        /// </summary>
        public static BusinessPropertyInfo<string> NazwaStatusuWSklepieProperty = RegisterBusinessProperty<string>(typeof(intMapowanieStatusow), new BusinessPropertyInfo<string>("NazwaStatusuWSklepie"));

        /// <summary>
        /// Limited to 100 characters by the StringMaxLength rule.
        /// </summary>
        public string NazwaStatusuWSklepie
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return this.GetProperty<string>(NazwaStatusuWSklepieProperty);
            }
            set
            {
                this.SetProperty<string>(NazwaStatusuWSklepieProperty, value);
            }
        }

        #endregion

        #region IdTypuIntegracji

        /// <summary>
        /// 'IdTypuIntegracji' property definition
        /// </summary>
        public static BusinessPropertyInfo<Nullable<int>> IdTypuIntegracjiProperty = RegisterBusinessProperty<Nullable<int>>(typeof(intMapowanieStatusow), new BusinessPropertyInfo<Nullable<int>>("IdTypuIntegracji"));

        /// <summary>
        /// Null is shown as "Domyślny" by NazwaTypuIntegracji. New objects get 1 from
        /// OnDataPortal_CreateAfter.
        /// </summary>
        public Nullable<int> IdTypuIntegracji
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return this.GetProperty<Nullable<int>>(IdTypuIntegracjiProperty);
            }
            set
            {
                this.SetProperty<Nullable<int>>(IdTypuIntegracjiProperty, value);
            }
        }

        #endregion

        #region intDefinicja

        /// <summary>
        /// Lookup property tied to the IdDefinicji foreign key through LookupPropertyName. None of
        /// the persistence methods here write this object.
        /// </summary>
        public static BusinessPropertyInfo<intDefinicja> intDefinicjaProperty = RegisterBusinessProperty<intDefinicja>(typeof(intMapowanieStatusow), new LookupBusinessPropertyInfo<intDefinicja>("intDefinicja") { LookupPropertyName = "IdDefinicji" });
        /// <summary>
        /// Obiekt intDefinicja.
        /// </summary>
        public intDefinicja intDefinicja
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return this.GetProperty<intDefinicja>(intDefinicjaProperty);
            }
            set
            {
                this.SetProperty<intDefinicja>(intDefinicjaProperty, value);
            }
        }

        #endregion

        #region Nieużywane LookUps
        /// <summary>
        /// The setter casts to the concrete intDefinicja, so assigning another IintDefinicja
        /// implementation throws InvalidCastException.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        IintDefinicja IintMapowanieStatusow.intDefinicja
        {
            get
            {
                return this.intDefinicja;
            }
            set
            {
                this.intDefinicja = (SELTENIX.ERP.Int.BO.intDefinicja)value;
            }
        }


        #endregion

        #endregion

        #region Factory Methods

        /// <summary>
        /// Registers through CSLA and casts the result back, so the typed BusinessPropertyInfo can
        /// be stored in the static fields.
        /// </summary>
        protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty<P>(objectType, info);
        }

        #endregion

        #region Common Methods
        /// <summary>
        /// Shows the numeric Id, for example "42". A new, unsaved object shows "0".
        /// </summary>
        public override string ToString()
        {
            return Id.ToString();
        }

        protected override object GetIdValue()
        {
            return Id;
        }

        public object GetId()
        {
            return GetIdValue();
        }

        #region Exists()

        /// <summary>
        /// CSLA command that checks whether a row exists without loading it. DataPortal_Execute
        /// runs on the data portal side with its own context.
        /// </summary>
        [Serializable()]
        public class ExistsCommand : CommandBase
        {
            public bool Exists;
            public int Id;
            public ExistsCommand(int Id)
                : base()
            {
                this.Id = Id;
            }

            [DoNotObfuscate]
            protected override void DataPortal_Execute()
            {
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    var qt = ctx.intMapowanieStatusows.Where(c => c.Id == Id);
                    // Count() > 0 turns the row count into the flag, so a duplicate Id still gives
                    // true.
                    Exists = qt.Count() > 0;
                }
            }
        }

        /// <summary>
        /// Runs the command through the DataPortal and reads Exists from the returned command
        /// object, not from the local instance.
        /// </summary>
        public static bool Exists(int Id)
        {
            ExistsCommand command = new ExistsCommand(Id);
            command = DataPortal.Execute<ExistsCommand>(command);
            return command.Exists;
        }

        #endregion

        #region ValidationRules

        /// <summary>
        /// The messages come from the localization keys at the end of the class. For example, a
        /// 51-character IdStatusuWSklepie breaks the 50-character rule, and the object becomes
        /// invalid until it is shortened.
        /// </summary>
        protected override void AddBusinessRules()
        {
            ValidationRules.AddRule(new RuleHandler(GinaRules.LongRequired), new GinaRules.GinaRuleArgs(IdStatusuProperty, lkIdStatusuRequiredRuleKey.Localize()));
            ValidationRules.AddRule(new RuleHandler(GinaRules.StringMaxLength), new GinaRules.MaxLengthRuleArgs(IdStatusuWSklepieProperty, 50, lkIdStatusuWSklepieStringMaxLengthRuleKey.Localize()));
            ValidationRules.AddRule(new RuleHandler(GinaRules.StringMaxLength), new GinaRules.MaxLengthRuleArgs(NazwaStatusuWSklepieProperty, 100, lkNazwaStatusuWSklepieStringMaxLengthRuleKey.Localize()));
        }

        #endregion

        #region Fetch

        /// <summary>
        /// Copies all six columns with SetProperty, so change rules run. It reloads intDefinicja
        /// only if that field was already loaded and IdDefinicji is set, and then marks the object
        /// old.
        /// </summary>
        public void Fetch_Generated_DataPortal(intMapowanieStatusow data)
        {
            this.SetProperty<int>(IdProperty, data.Id);
            this.SetProperty<Nullable<int>>(IdDefinicjiProperty, data.IdDefinicji);
            this.SetProperty<long>(IdStatusuProperty, data.IdStatusu);
            this.SetProperty<string>(IdStatusuWSklepieProperty, data.IdStatusuWSklepie);
            this.SetProperty<string>(NazwaStatusuWSklepieProperty, data.NazwaStatusuWSklepie);
            this.SetProperty<Nullable<int>>(IdTypuIntegracjiProperty, data.IdTypuIntegracji);

            if (FieldManager.FieldExists(intDefinicjaProperty))
            {
                if (IdDefinicji.HasValue)
                {
                    int _Id = IdDefinicji.Value;
                    this.SetProperty(intDefinicjaProperty, intDefinicja.GetChild(_Id));
                }
            }

            this.MarkOld();
        }

        /// <summary>
        /// Uses LoadProperty, so no rules or change notifications run while copying. The object is
        /// then marked old.
        /// </summary>
        public void FetchThreadSafe_Generated(intMapowanieStatusow data)
        {
            LoadProperty(IdProperty, data.Id);
            LoadProperty(IdDefinicjiProperty, data.IdDefinicji);
            LoadProperty(IdStatusuProperty, data.IdStatusu);
            LoadProperty(IdStatusuWSklepieProperty, data.IdStatusuWSklepie);
            LoadProperty(NazwaStatusuWSklepieProperty, data.NazwaStatusuWSklepie);
            LoadProperty(IdTypuIntegracjiProperty, data.IdTypuIntegracji);
            this.MarkOld();
        }

        /// <summary>
        /// Copies the chosen properties for use as a template, without marking the object old.
        /// </summary>
        public void FetchAsNew(intMapowanieStatusow data, string[] properties)
        {
            FetchAsNew_Generated(data, properties);
        }

        /// <summary>
        /// A null properties array copies all five columns. For example, {"IdStatusu"} copies only
        /// IdStatusu. Id is never copied, so the target keeps its own identity and its new or old
        /// state.
        /// </summary>
        public void FetchAsNew_Generated(intMapowanieStatusow data, string[] properties)
        {
            if (properties == null || properties.Contains(intMapowanieStatusow.PropertyNames.IdDefinicji))
                this.SetProperty<Nullable<int>>(IdDefinicjiProperty, data.IdDefinicji);
            if (properties == null || properties.Contains(intMapowanieStatusow.PropertyNames.IdStatusu))
                this.SetProperty<long>(IdStatusuProperty, data.IdStatusu);
            if (properties == null || properties.Contains(intMapowanieStatusow.PropertyNames.IdStatusuWSklepie))
                this.SetProperty<string>(IdStatusuWSklepieProperty, data.IdStatusuWSklepie);
            if (properties == null || properties.Contains(intMapowanieStatusow.PropertyNames.NazwaStatusuWSklepie))
                this.SetProperty<string>(NazwaStatusuWSklepieProperty, data.NazwaStatusuWSklepie);
            if (properties == null || properties.Contains(intMapowanieStatusow.PropertyNames.IdTypuIntegracji))
                this.SetProperty<Nullable<int>>(IdTypuIntegracjiProperty, data.IdTypuIntegracji);
        }

        /// <summary>
        /// Merges a saved or refetched copy into this instance. WasNew is taken from the copy, so a
        /// merge after an insert keeps WasNew = true.
        /// </summary>
        public override void Fetch(intMapowanieStatusow data)
        {
            Fetch_Generated(data);
            this.MarkOld();
            this.WasNew = data.WasNew;
        }

        #endregion

        #region SchemaTable

        /// <summary>
        /// Looks up the schema description registered for this type in Schema.Types.
        /// </summary>
        public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
        {
            return Schema.Types[typeof(intMapowanieStatusow)];
        }

        #endregion

        #region Parent
        /// <summary>
        /// Zwraca rodzica
        /// </summary>
        public intDefinicja GetParentintDefinicja()
        {
            // Returns null unless the parent is an intMapowanieStatusows collection, which then
            // supplies the definition.
            if (this.Parent == null || !(this.Parent is SELTENIX.ERP.Int.BO.intMapowanieStatusows)) return null;

            return ((SELTENIX.ERP.Int.BO.intMapowanieStatusows)this.Parent).GetParentintDefinicja();
        }
        #endregion









        /// <summary>
        /// Assigns only the fields that differ, so unchanged values raise no change notifications.
        /// The intDefinicja reference is copied only on the client, and only when the source has
        /// one.
        /// </summary>
        public void Fetch_Generated(intMapowanieStatusow data)
        {
            if (this.Id != data.Id)
                this.SetProperty<int>(IdProperty, data.Id);
            if (this.IdDefinicji != data.IdDefinicji)
                this.SetProperty<Nullable<int>>(IdDefinicjiProperty, data.IdDefinicji);
            if (this.IdStatusu != data.IdStatusu)
                this.SetProperty<long>(IdStatusuProperty, data.IdStatusu);
            if (this.IdStatusuWSklepie != data.IdStatusuWSklepie)
                this.SetProperty<string>(IdStatusuWSklepieProperty, data.IdStatusuWSklepie);
            if (this.NazwaStatusuWSklepie != data.NazwaStatusuWSklepie)
                this.SetProperty<string>(NazwaStatusuWSklepieProperty, data.NazwaStatusuWSklepie);
            if (this.IdTypuIntegracji != data.IdTypuIntegracji)
                this.SetProperty<Nullable<int>>(IdTypuIntegracjiProperty, data.IdTypuIntegracji);

            if (Csla.ApplicationContext.LogicalExecutionLocation != ApplicationContext.LogicalExecutionLocations.Client)
                return;

            if (data.intDefinicja != null)
            {
                this.intDefinicja = (SELTENIX.ERP.Int.BO.intDefinicja)data.intDefinicja;
            }
        }
        #endregion

        /// <summary>
        /// Applies the default integration type first and then runs all rules, so IsValid reflects
        /// the starting values right away.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Create()
        {
            OnDataPortal_CreateAfter();
            ValidationRules.CheckRules();
        }

        #region LoadProperties

        /// <summary>
        /// Builds a new object from DAL data without a database call. Id is not copied, and the
        /// object stays new, so Save inserts it.
        /// </summary>
        public static intMapowanieStatusow New(IintMapowanieStatusowDal data)
        {
            intMapowanieStatusow tempObj = new intMapowanieStatusow();
            tempObj.LoadProperties(data);
            tempObj.MarkClean();
            return tempObj;
        }

        /// <summary>
        /// Loads the five editable columns, but not Id, using the property-level Load helper.
        /// </summary>
        public void LoadProperties(IintMapowanieStatusowDal data)
        {
            IdDefinicjiProperty.Load(this, data.IdDefinicji);
            IdStatusuProperty.Load(this, data.IdStatusu);
            IdStatusuWSklepieProperty.Load(this, data.IdStatusuWSklepie);
            NazwaStatusuWSklepieProperty.Load(this, data.NazwaStatusuWSklepie);
            IdTypuIntegracjiProperty.Load(this, data.IdTypuIntegracji);
        }

        /// <summary>
        /// Same load, with an optional rule check so that IsValid is up to date afterwards.
        /// </summary>
        public void LoadProperties(IintMapowanieStatusowDal data, bool checkRules)
        {
            LoadProperties(data);
            if (checkRules)
                ValidationRules.CheckRules();
        }

        #endregion

        /// <summary>
        /// Property name constants matched against the properties array in FetchAsNew_Generated.
        /// </summary>
        public static class PropertyNames
        {
            public const string Id = "Id";
            public const string IdDefinicji = "IdDefinicji";
            public const string IdStatusu = "IdStatusu";
            public const string IdStatusuWSklepie = "IdStatusuWSklepie";
            public const string NazwaStatusuWSklepie = "NazwaStatusuWSklepie";
            public const string IdTypuIntegracji = "IdTypuIntegracji";
            
            public const string intDefinicja = "intDefinicja";

        }

        #region LocalizationKeys

        /// <summary>
        /// Localized message keys for the three validation rules in AddBusinessRules, each with its
        /// Polish text.
        /// </summary>
        public static LocalizationKey lkIdStatusuRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.Int") { PurposeEnum = LocalizationPurposeEnum.ValidationMessage, Key = "intMapowanieStatusow.IdStatusu.JestWymagane", PL = "Należy podać IdStatusu" };
        public static LocalizationKey lkIdStatusuWSklepieStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Int") { PurposeEnum = LocalizationPurposeEnum.ValidationMessage, Key = "intMapowanieStatusow.IdStatusuWSklepie.NieMozePrzekraczac50Znakow", PL = "Długość pola IdStatusuWSklepie nie może przekraczać 50 znaków" };
        public static LocalizationKey lkNazwaStatusuWSklepieStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Int") { PurposeEnum = LocalizationPurposeEnum.ValidationMessage, Key = "intMapowanieStatusow.NazwaStatusuWSklepie.NieMozePrzekraczac100Znakow", PL = "Długość pola NazwaStatusuWSklepie nie może przekraczać 100 znaków" };

        #endregion
    }
}
