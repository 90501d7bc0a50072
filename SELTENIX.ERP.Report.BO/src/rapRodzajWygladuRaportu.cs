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
    /// Kind of report layout (dbo.rapRodzajWygladuRaportu) as a business object, on the module pattern of rapModul: stored through the
    /// data base's add/update/delete procedures with the user's id, with the reports that use it.
    /// </summary>
    [Serializable]
    public class rapRodzajWygladuRaportu : BOBase<rapRodzajWygladuRaportu>, IBusinessElement, IUid, IFieldsProvider, IrapRodzajWygladuRaportu, IrapRodzajWygladuRaportuDal
    {
        public static BusinessPropertyInfo<int> IdRodzajuWygladuRaportuProperty = RegisterBusinessProperty<int>(typeof(rapRodzajWygladuRaportu), new BusinessPropertyInfo<int>("IdRodzajuWygladuRaportu"));
        public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(rapRodzajWygladuRaportu), new BusinessPropertyInfo<string>("Nazwa"));

        public static BusinessPropertyInfo<rapRaports> rapRaportsProperty = RegisterBusinessProperty<rapRaports>(typeof(rapRodzajWygladuRaportu), new BusinessPropertyInfo<rapRaports>("rapRaports"));

        protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty<P>(objectType, info);
        }

        private rapRodzajWygladuRaportu()
        {
        }

        public int IdRodzajuWygladuRaportu
        {
            get { return GetProperty(IdRodzajuWygladuRaportuProperty); }
            set { SetProperty(IdRodzajuWygladuRaportuProperty, value); }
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
                        LoadProperty(rapRaportsProperty, rapRaports.GetChild(new rapRaports.rapRodzajWygladuRaportuCriteria(IdRodzajuWygladuRaportu), Ctx));
                    else
                        LoadProperty(rapRaportsProperty, rapRaports.NewChild(new rapRaports.rapRodzajWygladuRaportuCriteria(IdRodzajuWygladuRaportu), Ctx));
                }
                return GetProperty(rapRaportsProperty);
            }
            set { SetProperty(rapRaportsProperty, value); }
        }

        IList<IrapRaport> IrapRodzajWygladuRaportu.rapRaports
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
            return ReadProperty(IdRodzajuWygladuRaportuProperty);
        }

        #region factory methods

        public static rapRodzajWygladuRaportu New()
        {
            var item = new rapRodzajWygladuRaportu();
            item.DataPortal_Create();
            item.MarkClean();
            return item;
        }

        public static rapRodzajWygladuRaportu NewChild()
        {
            var item = New();
            item.MarkAsChild();
            return item;
        }

        internal static rapRodzajWygladuRaportu NewChild(CriteriaBase criteria)
        {
            var item = NewChild();
            item.criteria = criteria;
            return item;
        }

        public static void BeginNew(EventHandler<DataPortalResult<rapRodzajWygladuRaportu>> handlercompleted)
        {
            var dp = new DataPortal<rapRodzajWygladuRaportu>();
            dp.CreateCompleted += handlercompleted;
            dp.BeginCreate();
        }

        /// <summary>
        /// Reads the entry in place on the server, through the data portal elsewhere, as a child.
        /// </summary>
        public static rapRodzajWygladuRaportu GetChild(int id)
        {
            rapRodzajWygladuRaportu item;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRodzajWygladuRaportu();
                item.DataPortal_Fetch(new SingleCriteria<rapRodzajWygladuRaportu, int>(id));
            }
            else
                item = DataPortal.Fetch<rapRodzajWygladuRaportu>(new SingleCriteria<rapRodzajWygladuRaportu, int>(id));
            item.MarkAsChild();
            return item;
        }

        internal static rapRodzajWygladuRaportu GetChild(IrapRodzajWygladuRaportuDal data)
        {
            var item = new rapRodzajWygladuRaportu();
            item.Load(data);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        public static void BeginGet(int id, EventHandler<DataPortalResult<rapRodzajWygladuRaportu>> handlercompleted)
        {
            var dp = new DataPortal<rapRodzajWygladuRaportu>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(new SingleCriteria<rapRodzajWygladuRaportu, int>(id));
        }

        public static void Delete(CriteriaBase criteria)
        {
            DataPortal.Delete<rapRodzajWygladuRaportu>(criteria);
        }

        public static void BeginDelete(int id, EventHandler<DataPortalResult<rapRodzajWygladuRaportu>> handlercompleted)
        {
            var dp = new DataPortal<rapRodzajWygladuRaportu>();
            dp.DeleteCompleted += handlercompleted;
            dp.BeginDelete(new SingleCriteria<rapRodzajWygladuRaportu, int>(id));
        }

        #endregion factory methods

        #region data access

        private void Load(IrapRodzajWygladuRaportuDal data)
        {
            LoadProperty(IdRodzajuWygladuRaportuProperty, data.IdRodzajuWygladuRaportu);
            LoadProperty(NazwaProperty, data.Nazwa);
        }

        protected override void DataPortal_Create()
        {
            ValidationRules.CheckRules();
        }

        private void DataPortal_Fetch(SingleCriteria<rapRodzajWygladuRaportu, int> criteria)
        {
            this.criteria = criteria;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                DAL.rapRodzajWygladuRaportu data = ctx.rapRodzajWygladuRaportus.FirstOrDefault(p => p.IdRodzajuWygladuRaportu == criteria.Value);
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
                ctx.addrapRodzajWygladuRaportu(ReadProperty(IdRodzajuWygladuRaportuProperty), ReadProperty(NazwaProperty), UserId);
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
                    ctx.updaterapRodzajWygladuRaportu(ReadProperty(IdRodzajuWygladuRaportuProperty), ReadProperty(NazwaProperty), UserId);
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
                DataPortal_SkasujPowiazaneZalaczniki(ctx, IdRodzajuWygladuRaportu);
                ctx.deleterapRodzajWygladuRaportu(ReadProperty(IdRodzajuWygladuRaportuProperty));
            });
        }

        private void DataPortal_Delete(SingleCriteria<rapRodzajWygladuRaportu, object> criteria)
        {
            Run(BoOperationEnum.Delete, ctx => ctx.deleterapRodzajWygladuRaportu((int)Convert.ChangeType(criteria.Value, typeof(int))));
        }

        private void DataPortal_Delete(SingleCriteria<rapRodzajWygladuRaportu, int> criteria)
        {
            Run(BoOperationEnum.Delete, ctx => ctx.deleterapRodzajWygladuRaportu(criteria.Value));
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
