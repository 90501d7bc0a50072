using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.EDI.BO.DAL;
using SELTENIX.ERP.EDI.Interfaces;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.EDI.BO
{
    /// <summary>
    /// An entry of an EDI variant (ediWariantPozycja): one named setting (Nazwa) and its value (Wartosc).
    /// </summary>
    [Serializable]
    public class ediWariantPozycja : BOBase<ediWariantPozycja>, IBusinessElement, IUid, IFieldsProvider, IediWariantPozycja, IediWariantPozycjaDal
    {
        #region IBusinessElement
        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            return FieldManager;
        }

        [Browsable(false)]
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
            return this.IsDirty;
        }

        IediWariant IediWariantPozycja.ediWariant
        {
            get { return ediWariant; }
            set { ediWariant = (ediWariant)value; }
        }
        #endregion

        #region Factory Methods
        private ediWariantPozycja()
        {
            /* Constructor is empty because of "Factory Method" pattern. */
        }

        public static ediWariantPozycja New()
        {
            var item = new ediWariantPozycja();
            item.DataPortal_Create();
            item.MarkClean();
            return item;
        }

        public static ediWariantPozycja NewChild()
        {
            var item = New();
            item.MarkAsChild();
            return item;
        }

        internal static ediWariantPozycja NewChild(CriteriaBase criteria)
        {
            var item = NewChild();
            item.criteria = criteria;
            if (criteria is ediWariantPozycjas.ediWariantCriteria)
                item.IdWariantu = ((ediWariantPozycjas.ediWariantCriteria)criteria).IdWariantu;
            return item;
        }

        public static void BeginNew(EventHandler<DataPortalResult<ediWariantPozycja>> handlercompleted)
        {
            DataPortal<ediWariantPozycja> dp = new DataPortal<ediWariantPozycja>();
            dp.CreateCompleted += (object sender, DataPortalResult<ediWariantPozycja> result) =>
            {
                if (result.Object != null)
                    result.Object.MarkClean();
                handlercompleted(sender, result);
            };
            dp.BeginCreate();
        }

        public static ediWariantPozycja Get(int id)
        {
            ediWariantPozycja item;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
            {
                item = new ediWariantPozycja();
                item.DataPortal_Fetch(new SingleCriteria<ediWariantPozycja, int>(id));
            }
            else
                item = DataPortal.Fetch<ediWariantPozycja>(new SingleCriteria<ediWariantPozycja, int>(id));
            item.MarkOld();
            return item;
        }

        internal static ediWariantPozycja GetChild(IediWariantPozycjaDal data)
        {
            var item = new ediWariantPozycja();
            item.DataPortal_Fetch(data);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        internal static ediWariantPozycja GetChild(IediWariantPozycjaDal data, DaLinqDataContext ctx)
        {
            var item = GetChild(data);
            item.Ctx = ctx;
            return item;
        }

        public static void BeginGet(int id, EventHandler<DataPortalResult<ediWariantPozycja>> handlercompleted)
        {
            DataPortal<ediWariantPozycja> dp = new DataPortal<ediWariantPozycja>();
            dp.FetchCompleted += (object sender, DataPortalResult<ediWariantPozycja> result) =>
            {
                if (result.Object != null)
                    result.Object.MarkOld();
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<ediWariantPozycja, int>(id));
        }

        internal static void Delete(CriteriaBase criteria)
        {
            DataPortal.Delete<ediWariantPozycja>(criteria);
        }

        public static void BeginDelete(int id, EventHandler<DataPortalResult<ediWariantPozycja>> handlercompleted)
        {
            DataPortal<ediWariantPozycja> dp = new DataPortal<ediWariantPozycja>();
            dp.DeleteCompleted += handlercompleted;
            dp.BeginDelete(new SingleCriteria<ediWariantPozycja, int>(id));
        }
        #endregion

        #region Save overrides
        public override ediWariantPozycja Save()
        {
            ediWariantPozycja retVal;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
            {
                if (IsDeleted)
                    DataPortal_DeleteSelf();
                else if (IsNew)
                    DataPortal_Insert();
                else
                    DataPortal_Update();
                retVal = this;
            }
            else if (!IsChild)
                retVal = base.Save();
            else
                retVal = DataPortal.Update<ediWariantPozycja>(this);
            Fetch(retVal);
            return retVal;
        }

        public override void Fetch(ediWariantPozycja data)
        {
            if (data == null || data == this)
                return;
            DataPortal_Fetch(data);
            MarkOld();
            WasNew = data.WasNew;
        }
        #endregion

        #region Properties
        public int IdPozycji
        {
            get { return GetProperty<int>(IdPozycjiProperty); }
        }

        public int IdWariantu
        {
            get { return GetProperty<int>(IdWariantuProperty); }
            set { SetProperty<int>(IdWariantuProperty, value); }
        }

        public string Nazwa
        {
            get { return GetProperty<string>(NazwaProperty); }
            set { SetProperty<string>(NazwaProperty, value); }
        }

        public string Wartosc
        {
            get { return GetProperty<string>(WartoscProperty); }
            set { SetProperty<string>(WartoscProperty, value); }
        }

        [Browsable(false)]
        public ediWariant ediWariant
        {
            get
            {
                if (!FieldManager.FieldExists(ediWariantProperty) && IdWariantu > 0)
                    LoadProperty<ediWariant>(ediWariantProperty, ediWariant.GetChild(IdWariantu));
                return GetProperty<ediWariant>(ediWariantProperty);
            }
            set { SetProperty<ediWariant>(ediWariantProperty, value); }
        }

        public static BusinessPropertyInfo<int> IdPozycjiProperty = RegisterBusinessProperty<int>(typeof(ediWariantPozycja), new BusinessPropertyInfo<int>("IdPozycji"));
        public static BusinessPropertyInfo<int> IdWariantuProperty = RegisterBusinessProperty<int>(typeof(ediWariantPozycja), new BusinessPropertyInfo<int>("IdWariantu"));
        public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(ediWariantPozycja), new BusinessPropertyInfo<string>("Nazwa"));
        public static BusinessPropertyInfo<string> WartoscProperty = RegisterBusinessProperty<string>(typeof(ediWariantPozycja), new BusinessPropertyInfo<string>("Wartosc"));
        public static BusinessPropertyInfo<ediWariant> ediWariantProperty = RegisterBusinessProperty<ediWariant>(typeof(ediWariantPozycja), new LookupBusinessPropertyInfo<ediWariant>("ediWariant") { LookupPropertyName = "IdWariantu" });

        protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
        }

        protected override object GetIdValue()
        {
            return IdPozycji;
        }

        public override string ToString()
        {
            return Nazwa;
        }
        #endregion

        #region DataPortal operations
        [DoNotObfuscate]
        protected override void DataPortal_Create()
        {
            ValidationRules.CheckRules();
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(SingleCriteria<ediWariantPozycja, int> criteria)
        {
            if (_Ctx == null)
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    DataPortal_Fetch(criteria, ctx);
            else
                DataPortal_Fetch(criteria, _Ctx);
        }

        private void DataPortal_Fetch(SingleCriteria<ediWariantPozycja, int> criteria, DaLinqDataContext ctx)
        {
            var item = (from p in ctx.ediWariantPozycjas where p.IdPozycji == criteria.Value select p).FirstOrDefault();
            if (item == null)
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
            DataPortal_Fetch(item);
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(IediWariantPozycjaDal data)
        {
            LoadProperty<int>(IdPozycjiProperty, data.IdPozycji);
            LoadProperty<int>(IdWariantuProperty, data.IdWariantu);
            LoadProperty<string>(NazwaProperty, data.Nazwa);
            LoadProperty<string>(WartoscProperty, data.Wartosc);
        }

        [DoNotObfuscate]
        protected override void DataPortal_Insert()
        {
            RunInContext(BoOperationEnum.Insert, ctx =>
            {
                ctx.ObjectTrackingEnabled = true;
                var row = new DAL.ediWariantPozycja();
                CopyTo(row);
                ctx.ediWariantPozycjas.InsertOnSubmit(row);
                ctx.SubmitChanges();
                LoadProperty<int>(IdPozycjiProperty, row.IdPozycji);
            });
            BoServerPermissions.CheckOne(this, "Create");
            WasNew = true;
        }

        [DoNotObfuscate]
        protected override void DataPortal_Update()
        {
            if (criteria is ediWariantPozycjas.ediWariantCriteria)
                LoadProperty<int>(IdWariantuProperty, ((ediWariantPozycjas.ediWariantCriteria)criteria).IdWariantu);
            RunInContext(BoOperationEnum.Update, ctx =>
            {
                if (!IsSelfDirty)
                    return;
                ctx.ObjectTrackingEnabled = true;
                var row = ctx.ediWariantPozycjas.Single(o => o.IdPozycji == IdPozycji);
                CopyTo(row);
                ctx.SubmitChanges();
            });
            BoServerPermissions.CheckOne(this, WasNew ? "Create" : "Update");
        }

        [DoNotObfuscate]
        protected override void DataPortal_DeleteSelf()
        {
            BoServerPermissions.CheckOne(this, "Delete");
            RunInContext(BoOperationEnum.Delete, ctx =>
            {
                if (!IsEditable)
                    throw new BussinesException(string.Join(Environment.NewLine, __messages.Select(m => m.Message).ToArray()));
                DataPortal_SkasujPowiazaneZalaczniki(ctx, IdPozycji);
                ctx.deleteediWariantPozycja(IdPozycji);
            });
        }

        [DoNotObfuscate]
        private void DataPortal_Delete(SingleCriteria<ediWariantPozycja, object> criteria)
        {
            Get(Convert.ToInt32(criteria.Value)).Delete();
        }

        [DoNotObfuscate]
        private void DataPortal_Delete(SingleCriteria<ediWariantPozycja, int> criteria)
        {
            Get(criteria.Value).Delete();
        }

        private void CopyTo(DAL.ediWariantPozycja row)
        {
            row.IdWariantu = IdWariantu;
            row.Nazwa = Nazwa;
            row.Wartosc = Wartosc;
        }

        /// <summary>
        /// Runs the data access in the shared context (a parent's save) or in a new one within its own transaction.
        /// </summary>
        private void RunInContext(BoOperationEnum operation, Action<DaLinqDataContext> action)
        {
            if (_Ctx != null)
            {
                action(_Ctx);
                return;
            }
            using (var scope = TransactionScopeNew(operation))
            {
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    _Ctx = ctx;
                    try
                    {
                        action(ctx);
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
        #endregion
    }
}
