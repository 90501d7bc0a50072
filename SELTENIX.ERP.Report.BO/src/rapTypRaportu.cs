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
    /// Report type (the name of its engine) (dbo.rapTypRaportu) as a business object, on the module pattern of rapModul: stored through the
    /// data base's add/update/delete procedures with the user's id, with the reports that use it.
    /// </summary>
    [Serializable]
    public class rapTypRaportu : BOBase<rapTypRaportu>, IBusinessElement, IUid, IFieldsProvider, IrapTypRaportu, IrapTypRaportuDal
    {
        public static BusinessPropertyInfo<long> IdTypuRaportuProperty = RegisterBusinessProperty<long>(typeof(rapTypRaportu), new BusinessPropertyInfo<long>("IdTypuRaportu"));
        public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(rapTypRaportu), new BusinessPropertyInfo<string>("Nazwa"));

        public static BusinessPropertyInfo<rapRaports> rapRaportsProperty = RegisterBusinessProperty<rapRaports>(typeof(rapTypRaportu), new BusinessPropertyInfo<rapRaports>("rapRaports"));

        protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty<P>(objectType, info);
        }

        private rapTypRaportu()
        {
        }

        public long IdTypuRaportu
        {
            get { return GetProperty(IdTypuRaportuProperty); }
        }

        public string Nazwa
        {
            get { return GetProperty(NazwaProperty); }
            set { SetProperty(NazwaProperty, value); }
        }

        /// <summary>
        /// The reports that use this entry; on the server read on first use.
        /// </summary>
        public rapRaports rapRaports
        {
            get
            {
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server && GetProperty(rapRaportsProperty) == null)
                {
                    if (!IsNew)
                        LoadProperty(rapRaportsProperty, rapRaports.GetChild(new rapRaports.rapTypRaportuCriteria(IdTypuRaportu), Ctx));
                    else
                        LoadProperty(rapRaportsProperty, rapRaports.NewChild(new rapRaports.rapTypRaportuCriteria(IdTypuRaportu), Ctx));
                }
                return GetProperty(rapRaportsProperty);
            }
            set { SetProperty(rapRaportsProperty, value); }
        }

        IList<IrapRaport> IrapTypRaportu.rapRaports
        {
            get { return (IList<IrapRaport>)this.rapRaports; }
            set { this.rapRaports = (rapRaports)value; }
        }

        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            return FieldManager;
        }

        public object Uid
        {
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
            return ReadProperty(IdTypuRaportuProperty);
        }

        #region factory methods

        public static rapTypRaportu New()
        {
            var item = new rapTypRaportu();
            item.DataPortal_Create();
            item.MarkClean();
            return item;
        }

        public static rapTypRaportu NewChild()
        {
            var item = New();
            item.MarkAsChild();
            return item;
        }

        internal static rapTypRaportu NewChild(CriteriaBase criteria)
        {
            var item = NewChild();
            item.criteria = criteria;
            return item;
        }

        public static void BeginNew(EventHandler<DataPortalResult<rapTypRaportu>> handlercompleted)
        {
            var dp = new DataPortal<rapTypRaportu>();
            dp.CreateCompleted += handlercompleted;
            dp.BeginCreate();
        }

        /// <summary>
        /// Reads the entry in place on the server, through the data portal elsewhere, as a child.
        /// </summary>
        public static rapTypRaportu GetChild(long id)
        {
            rapTypRaportu item;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapTypRaportu();
                item.DataPortal_Fetch(new SingleCriteria<rapTypRaportu, long>(id));
            }
            else
                item = DataPortal.Fetch<rapTypRaportu>(new SingleCriteria<rapTypRaportu, long>(id));
            item.MarkAsChild();
            return item;
        }

        internal static rapTypRaportu GetChild(IrapTypRaportuDal data)
        {
            var item = new rapTypRaportu();
            item.Load(data);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        public static void BeginGet(long id, EventHandler<DataPortalResult<rapTypRaportu>> handlercompleted)
        {
            var dp = new DataPortal<rapTypRaportu>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(new SingleCriteria<rapTypRaportu, long>(id));
        }

        public static void Delete(CriteriaBase criteria)
        {
            DataPortal.Delete<rapTypRaportu>(criteria);
        }

        public static void BeginDelete(long id, EventHandler<DataPortalResult<rapTypRaportu>> handlercompleted)
        {
            var dp = new DataPortal<rapTypRaportu>();
            dp.DeleteCompleted += handlercompleted;
            dp.BeginDelete(new SingleCriteria<rapTypRaportu, long>(id));
        }

        #endregion factory methods

        #region data access

        private void Load(IrapTypRaportuDal data)
        {
            LoadProperty(IdTypuRaportuProperty, data.IdTypuRaportu);
            LoadProperty(NazwaProperty, data.Nazwa);
        }

        protected override void DataPortal_Create()
        {
            ValidationRules.CheckRules();
        }

        private void DataPortal_Fetch(SingleCriteria<rapTypRaportu, long> criteria)
        {
            this.criteria = criteria;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                DAL.rapTypRaportu data = ctx.rapTypRaportus.FirstOrDefault(p => p.IdTypuRaportu == criteria.Value);
                if (data == null)
                    throw new GinaException(rapRaport.lkElementZostalWMiedzyczasieUsuniety.Localize());
                Load(data);
            }
        }

        private static int UserId
        {
            get { return int.Parse(Ops.CurrentSession.User.UserId); }
        }

        protected override void DataPortal_Insert()
        {
            Run(BoOperationEnum.Insert, ctx =>
            {
                long? id = null;
                ctx.addrapTypRaportu(ref id, ReadProperty(NazwaProperty), UserId);
                LoadProperty(IdTypuRaportuProperty, id.Value);
                if (ReadProperty(rapRaportsProperty) != null)
                    ReadProperty(rapRaportsProperty).Save(ctx);
                BoServerPermissions.CheckOne(this, BoServerPermissions.Create);
            });
            WasNew = true;
        }

        protected override void DataPortal_Update()
        {
            Run(BoOperationEnum.Update, ctx =>
            {
                if (ReadProperty(rapRaportsProperty) != null)
                    ReadProperty(rapRaportsProperty).Save(ctx);
                if (IsSelfDirty)
                    ctx.updaterapTypRaportu(ReadProperty(IdTypuRaportuProperty), ReadProperty(NazwaProperty), UserId);
                BoServerPermissions.CheckOne(this, WasNew ? BoServerPermissions.Create : BoServerPermissions.Update);
            });
        }

        protected override void DataPortal_DeleteSelf()
        {
            Run(BoOperationEnum.Delete, ctx =>
            {
                if (!IsEditable)
                {
                    var strb = new StringBuilder();
                    foreach (IGinaMessage m in __messages)
                        strb.AppendLine(m.Message);
                    throw new BussinesException(strb.ToString());
                }
                DataPortal_SkasujPowiazaneZalaczniki(ctx, IdTypuRaportu);
                ctx.deleterapTypRaportu(ReadProperty(IdTypuRaportuProperty));
            });
        }

        private void DataPortal_Delete(SingleCriteria<rapTypRaportu, object> criteria)
        {
            Run(BoOperationEnum.Delete, ctx => ctx.deleterapTypRaportu((long)Convert.ChangeType(criteria.Value, typeof(long))));
        }

        private void DataPortal_Delete(SingleCriteria<rapTypRaportu, long> criteria)
        {
            Run(BoOperationEnum.Delete, ctx => ctx.deleterapTypRaportu(criteria.Value));
        }

        /// <summary>
        /// Runs a change in the caller's data context, or in a new one within its own transaction.
        /// </summary>
        private void Run(BoOperationEnum operation, Action<DaLinqDataContext> change)
        {
            if (_Ctx != null)
            {
                change(_Ctx);
                return;
            }
            using (TransactionScope tr = TransactionScopeNew(operation))
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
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
                tr.Complete();
            }
        }

        #endregion data access
    }
}
