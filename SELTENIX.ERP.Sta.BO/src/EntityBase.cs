using System;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using Csla;
using Csla.Core.FieldManager;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sta.BO.DAL;

namespace SELTENIX.ERP.Sta.BO
{
    /// <summary>
    /// Business object over one table row, for the module's tables whose generated class is missing
    /// (staStatus, staKomentarz, staStatusSortowanie, staZalacznikDanegoStatusu): the factory methods
    /// the callers use, and reading/writing the row (D, with its columns I) through LINQ to SQL.
    /// </summary>
    [Serializable]
    public abstract class EntityBOBase<T, D, I> : BOBase<T>, IBusinessElement, IUid, IFieldsProvider
        where T : EntityBOBase<T, D, I>
        where D : class, I, new()
    {
        /// <summary>The row with the given key (the object's GetIdValue()).</summary>
        protected abstract Expression<Func<D, bool>> KeyIs(object key);

        /// <summary>Loads the properties from the row.</summary>
        protected abstract void LoadFrom(I row);

        /// <summary>Writes the editable properties into the row.</summary>
        protected abstract void CopyTo(D row);

        /// <summary>A new item of a child list takes the list's key from the list's criteria.</summary>
        protected virtual void FromCriteria(D row)
        {
        }

        public FieldDataManager GetFields() { return FieldManager; }

        public object Uid { get { return GetIdValue(); } }

        public virtual string LookupText { get { return Convert.ToString(GetIdValue()); } }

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

        public static T Get(object key)
        {
            return DataPortal.Fetch<T>(new SingleCriteria<T, object>(key));
        }

        public static T GetChild(long id)
        {
            var result = Get(id);
            result.MarkAsChild();
            return result;
        }

        internal static T GetChild(I row, DaLinqDataContext ctx)
        {
            return GetChild(row);
        }

        internal static T GetChild(I row)
        {
            var result = Make();
            result.LoadFrom(row);
            result.MarkOld();
            result.MarkAsChild();
            return result;
        }

        public static void BeginGet(long id, EventHandler<DataPortalResult<T>> handlercompleted)
        {
            var dp = new DataPortal<T>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(new SingleCriteria<T, object>(id));
        }

        public static void Delete(SingleCriteria<T, object> criteria)
        {
            DataPortal.Delete<T>(criteria);
        }

        public static void BeginDelete(long id, EventHandler<DataPortalResult<T>> handlercompleted)
        {
            var dp = new DataPortal<T>();
            dp.DeleteCompleted += handlercompleted;
            dp.BeginDelete(new SingleCriteria<T, object>(id));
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

        private void DataPortal_Fetch(SingleCriteria<T, object> criteria)
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var row = ctx.GetTable<D>().Where(KeyIs(criteria.Value)).FirstOrDefault();
                if (row == null)
                    throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
                LoadFrom(row);
            }
        }

        private void DataPortal_Delete(SingleCriteria<T, object> criteria)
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
                FromCriteria(row);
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
                CopyTo(table.Single(KeyIs(GetIdValue())));
                ctx.SubmitChanges();
            });
        }

        protected override void DataPortal_DeleteSelf()
        {
            Write("Delete", (ctx, table) =>
            {
                table.DeleteOnSubmit(table.Single(KeyIs(GetIdValue())));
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
}
