using System;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using Csla;
using Csla.Core.FieldManager;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO.DAL;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// Criteria of a child list read by one foreign key (e.g. uprInterKontekstAkcjas.KontekstCriteria):
    /// which rows belong to the list, and the key a new row of the list gets.
    /// </summary>
    [Serializable]
    public abstract class ListCriteria<D> : CriteriaBase
    {
        protected ListCriteria(Type type) : base(type) { }

        public abstract IQueryable<D> Where(IQueryable<D> rows);

        public abstract void SetOn(D row);
    }

    /// <summary>
    /// Business object over one table row with a numeric key, for the module's tables whose generated
    /// class is missing (uprAkcja, uprUprawnienie, uprWlasciwoscKontekstu, uprStrukturaKontekstu,
    /// uprInterKontekstAkcja, uprInterRolaUzytkownik, uprFunkcjonalnoscRoli, uprTypBo): the factory
    /// methods the callers use, and reading/writing the row through LINQ to SQL.
    /// </summary>
    [Serializable]
    public abstract class EntityBOBase<T, D> : BOBase<T>, IBusinessElement, IUid, IFieldsProvider
        where T : EntityBOBase<T, D>
        where D : class, new()
    {
        /// <summary>The row's key.</summary>
        protected abstract long Key { get; }

        protected abstract Expression<Func<D, bool>> KeyIs(long id);

        /// <summary>Loads the properties from the row.</summary>
        protected abstract void LoadFrom(D row);

        /// <summary>Writes the editable properties into the row.</summary>
        protected abstract void CopyTo(D row);

        public FieldDataManager GetFields() { return FieldManager; }

        public object Uid { get { return GetIdValue(); } }

        public virtual string LookupText { get { return Key.ToString(); } }

        public bool IsEntityDirty() { return IsDirty; }

        public override string ToString() { return LookupText; }

        private static T Make() { return (T)Activator.CreateInstance(typeof(T), true); }

        public static T New()
        {
            var result = Make();
            result.DataPortal_Create();
            result.MarkClean();
            return result;
        }

        public static T NewChild()
        {
            var result = New();
            result.MarkAsChild();
            return result;
        }

        /// <summary>A new item of a child list: it keeps the list's criteria, which gives it the list's key when stored.</summary>
        internal static T NewChild(CriteriaBase criteria)
        {
            var result = NewChild();
            result.criteria = criteria;
            return result;
        }

        public static void BeginNew(EventHandler<DataPortalResult<T>> handlercompleted)
        {
            var dp = new DataPortal<T>();
            dp.CreateCompleted += (o, result) =>
            {
                if (result.Object != null)
                    result.Object.MarkClean();
                handlercompleted(o, result);
            };
            dp.BeginCreate();
        }

        public static T Get(int id)
        {
            return DataPortal.Fetch<T>(new SingleCriteria<T, int>(id));
        }

        public static T GetChild(int id)
        {
            var result = Get(id);
            result.MarkAsChild();
            return result;
        }

        internal static T GetChild(D row)
        {
            var result = Make();
            result.LoadFrom(row);
            result.MarkOld();
            result.MarkAsChild();
            return result;
        }

        public static void BeginGet(int id, EventHandler<DataPortalResult<T>> handlercompleted)
        {
            var dp = new DataPortal<T>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(new SingleCriteria<T, int>(id));
        }

        public static void Delete(SingleCriteria<T, object> criteria)
        {
            DataPortal.Delete<T>(new SingleCriteria<T, int>(Convert.ToInt32(criteria.Value)));
        }

        public static void BeginDelete(int id, EventHandler<DataPortalResult<T>> handlercompleted)
        {
            var dp = new DataPortal<T>();
            dp.DeleteCompleted += handlercompleted;
            dp.BeginDelete(new SingleCriteria<T, int>(id));
        }

        /// <summary>
        /// On the server a child saves itself with its list's data context; elsewhere through the data portal.
        /// </summary>
        public override T Save()
        {
            if (ApplicationContext.LogicalExecutionLocation != ApplicationContext.LogicalExecutionLocations.Server)
                return IsChild ? DataPortal.Update<T>((T)this) : base.Save();
            if (IsDeleted)
            {
                if (!IsNew)
                    DataPortal_DeleteSelf();
                MarkNew();
            }
            else
            {
                if (IsNew)
                    DataPortal_Insert();
                else
                    DataPortal_Update();
                MarkOld();
            }
            return (T)this;
        }

        /// <summary>
        /// Deletes the stored row at once: on the server (a list's removed item) in the list's data
        /// context, elsewhere through the data portal.
        /// </summary>
        public override void Delete()
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                DataPortal_DeleteSelf();
            else
                DataPortal.Delete<T>(this);
        }

        protected override void DataPortal_Create()
        {
            ValidationRules.CheckRules();
        }

        private void DataPortal_Fetch(SingleCriteria<T, int> criteria)
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var row = ctx.GetTable<D>().Where(KeyIs(criteria.Value)).FirstOrDefault();
                if (row == null)
                    throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
                LoadFrom(row);
            }
        }

        private void DataPortal_Delete(SingleCriteria<T, int> criteria)
        {
            DataPortal_Fetch(criteria);
            DataPortal_DeleteSelf();
        }

        private void DataPortal_Delete(T item)
        {
            item.DataPortal_DeleteSelf();
        }

        protected override void DataPortal_Insert()
        {
            Write("Create", (ctx, table) =>
            {
                var row = new D();
                CopyTo(row);
                var lc = criteria as ListCriteria<D>;
                if (lc != null)
                    lc.SetOn(row);
                table.InsertOnSubmit(row);
                ctx.SubmitChanges();
                LoadFrom(row);
            });
            WasNew = true;
        }

        protected override void DataPortal_Update()
        {
            Write("Update", (ctx, table) =>
            {
                CopyTo(table.Single(KeyIs(Key)));
                ctx.SubmitChanges();
            });
        }

        protected override void DataPortal_DeleteSelf()
        {
            Write("Delete", (ctx, table) =>
            {
                table.DeleteOnSubmit(table.Single(KeyIs(Key)));
                ctx.SubmitChanges();
            });
        }

        /// <summary>
        /// Runs a change in the caller's data context, or in a new one inside a transaction; the
        /// user must be allowed the operation.
        /// </summary>
        private void Write(string operation, Action<DaLinqDataContext, System.Data.Linq.Table<D>> change)
        {
            BoServerPermissions.CheckOne(this, operation);
            if (_Ctx != null)
            {
                if (!_Ctx.ObjectTrackingEnabled)
                    _Ctx.ObjectTrackingEnabled = true;
                change(_Ctx, _Ctx.GetTable<D>());
                return;
            }
            using (TransactionScope ts = ConstantsBusinessEntities.TransactionScopeNew())
            using (var ctx = new DaLinqDataContext(ConstantsBusinessEntities.ConnectionString))
            {
                change(ctx, ctx.GetTable<D>());
                ts.Complete();
            }
        }
    }

    /// <summary>
    /// Read/write list of a module table whose generated list class is missing (uprAkcjas,
    /// uprInterKontekstAkcjas, uprKonteksts, ...): the whole table, rows chosen by a foreign key
    /// criteria or by an SQL condition, as a root or as the child list of a parent object.
    /// </summary>
    [Serializable]
    public abstract class EntityBLBase<T, C, D> : BLBase<T, C>, IChildParentMember, ISavableExtended
        where T : EntityBLBase<T, C, D>
        where C : BOBase<C>
        where D : class
    {
        protected EntityBLBase()
        {
            AllowNew = true;
        }

        /// <summary>The item for a row.</summary>
        protected abstract C Item(D row);

        /// <summary>A new item, with the list's criteria when there is one.</summary>
        protected abstract C NewItem(CriteriaBase criteria);

        /// <summary>The table's name, for the SQL condition criteria.</summary>
        protected abstract string TableName { get; }

        private static T Make() { return (T)Activator.CreateInstance(typeof(T), true); }

        public static T Get()
        {
            return DataPortal.Fetch<T>();
        }

        public static T Get(CriteriaBase criteria)
        {
            return DataPortal.Fetch<T>(criteria);
        }

        public static T NewChild()
        {
            var result = Make();
            result.MarkAsChild();
            return result;
        }

        internal static T NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            var result = NewChild();
            result.criteria = criteria;
            result.Ctx = ctx;
            return result;
        }

        /// <summary>
        /// A parent's child list: read at once with the parent's data context on the server, through the data portal elsewhere.
        /// </summary>
        internal static T GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            T result;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                result = Make();
                result.Ctx = ctx;
                result.DataPortal_Fetch(criteria);
            }
            else
                result = DataPortal.Fetch<T>(criteria);
            result.criteria = criteria;
            result.MarkAsChild();
            return result;
        }

        public static void BeginGet(EventHandler<DataPortalResult<T>> handlercompleted)
        {
            var dp = new DataPortal<T>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
        }

        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<T>> handlercompleted)
        {
            var dp = new DataPortal<T>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<T>> handlercompleted)
        {
            var dp = new DataPortal<T>();
            dp.FetchCompleted += (o, result) =>
            {
                if (result.Object == null) return;
                foreach (var item in result.Object) item.criteria = criteria;
                result.Object.criteria = criteria;
                result.Object.MarkAsChild();
            };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        private void DataPortal_Fetch()
        {
            Load(ctx => ctx.GetTable<D>());
        }

        protected override void DataPortal_Fetch(object criteria)
        {
            var lc = criteria as ListCriteria<D>;
            var sql = criteria as SqlQueryCriteria;
            if (lc != null)
                Load(ctx => lc.Where(ctx.GetTable<D>()));
            else if (sql != null)
                Load(ctx => ctx.ExecuteQuery<D>("select * from [dbo].[" + TableName + "] where " + sql.SqlQuery));
            else
                base.DataPortal_Fetch(criteria);
            this.criteria = criteria as CriteriaBase;
        }

        private void Load(Func<DaLinqDataContext, System.Collections.Generic.IEnumerable<D>> rows)
        {
            RaiseListChangedEvents = false;
            if (_Ctx != null)
                foreach (var row in rows(_Ctx)) Add(Item(row));
            else
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    foreach (var row in rows(ctx)) Add(Item(row));
            RaiseListChangedEvents = true;
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            using (var ctx = new DaLinqDataContext(ConstantsBusinessEntities.ConnectionString))
                Save(ctx);
        }

        protected override object AddNewCore()
        {
            C item = NewItem(criteria);
            Add(item);
            return item;
        }

        void ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> e)
        {
            base.BeginSave(e);
        }
    }
}
