using System;
using System.Data;
using System.Linq;
using System.Transactions;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Int.BO.DAL;
using SELTENIX.ERP.Int.Interfaces;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Int.BO
{
    /// <summary>
    /// The link's factory methods and data portal: read by [IdIntersekcji] or from a data-layer row,
    /// saved and deleted through the table's stored procedures (as the definition's other children).
    /// </summary>
    public partial class intInterDefinicjaWariantTowaru : IBusinessElement, IUid, IFieldsProvider
    {
        private intInterDefinicjaWariantTowaru()
        {
        }

        #region Factory methods

        public static intInterDefinicjaWariantTowaru New()
        {
            var obj = new intInterDefinicjaWariantTowaru();
            obj.DataPortal_Create();
            obj.MarkClean();
            return obj;
        }

        public static intInterDefinicjaWariantTowaru NewChild()
        {
            var obj = New();
            obj.MarkAsChild();
            return obj;
        }

        internal static intInterDefinicjaWariantTowaru NewChild(CriteriaBase criteria)
        {
            var obj = NewChild();
            obj.criteria = criteria;
            return obj;
        }

        public static void BeginNew(EventHandler<DataPortalResult<intInterDefinicjaWariantTowaru>> handlercompleted)
        {
            DataPortal.BeginCreate<intInterDefinicjaWariantTowaru>(handlercompleted);
        }

        public static intInterDefinicjaWariantTowaru Get(long idIntersekcji)
        {
            return DataPortal.Fetch<intInterDefinicjaWariantTowaru>(new SingleCriteria<intInterDefinicjaWariantTowaru, long>(idIntersekcji));
        }

        public static void BeginGet(long idIntersekcji, EventHandler<DataPortalResult<intInterDefinicjaWariantTowaru>> handlercompleted)
        {
            DataPortal.BeginFetch<intInterDefinicjaWariantTowaru>(new SingleCriteria<intInterDefinicjaWariantTowaru, long>(idIntersekcji), handlercompleted);
        }

        internal static intInterDefinicjaWariantTowaru GetChild(IintInterDefinicjaWariantTowaruDal data)
        {
            var obj = new intInterDefinicjaWariantTowaru();
            obj.Load(data);
            obj.MarkAsChild();
            obj.MarkOld();
            return obj;
        }

        public static void Delete(SingleCriteria<intInterDefinicjaWariantTowaru, object> uniqueIdentifier)
        {
            DataPortal.Delete<intInterDefinicjaWariantTowaru>(new SingleCriteria<intInterDefinicjaWariantTowaru, long>(Convert.ToInt64(uniqueIdentifier.Value)));
        }

        public static void BeginDelete(long idIntersekcji, EventHandler<DataPortalResult<intInterDefinicjaWariantTowaru>> handlercompleted)
        {
            DataPortal.BeginDelete<intInterDefinicjaWariantTowaru>(new SingleCriteria<intInterDefinicjaWariantTowaru, long>(idIntersekcji), handlercompleted);
        }

        #endregion

        #region Data portal

        [DoNotObfuscate]
        protected override void DataPortal_Create()
        {
            DataPortal_Create_Validation();
        }

        private void DataPortal_Create_Validation()
        {
            ValidationRules.CheckRules();
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(SingleCriteria<intInterDefinicjaWariantTowaru, long> criteria)
        {
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var row = ctx.intInterDefinicjaWariantTowarus.FirstOrDefault(p => p.IdIntersekcji == criteria.Value);
                if (row == null)
                    throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
                Load(row);
            }
        }

        private void Load(IintInterDefinicjaWariantTowaruDal data)
        {
            LoadProperty(IdIntersekcjiProperty, data.IdIntersekcji);
            LoadProperty(IdKoduKreskowegoProperty, data.IdKoduKreskowego);
            LoadProperty(DataPowiazaniaProperty, data.DataPowiazania);
            LoadProperty(IdDefinicjiProperty, data.IdDefinicji);
            LoadProperty(IdWariantuWSklepieProperty, data.IdWariantuWSklepie);
            LoadProperty(NazwaWariantuWSklepieProperty, data.NazwaWariantuWSklepie);
            LoadProperty(IdTowaruProperty, data.IdTowaru);
        }

        /// <summary>Runs the work in the save's data context, or in a new one inside a transaction.</summary>
        private void WithContext(BoOperationEnum operation, Action<DaLinqDataContext> work)
        {
            if (_Ctx != null)
            {
                work(_Ctx);
                return;
            }
            using (TransactionScope scope = TransactionScopeNew(operation))
            {
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    _Ctx = ctx;
                    try
                    {
                        work(ctx);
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

        [DoNotObfuscate]
        protected override void DataPortal_Insert()
        {
            WithContext(BoOperationEnum.Insert, ctx =>
            {
                long? id = null;
                ctx.addintInterDefinicjaWariantTowaru(ref id, ReadProperty(IdKoduKreskowegoProperty), ReadProperty(DataPowiazaniaProperty),
                    ReadProperty(IdDefinicjiProperty), ReadProperty(IdWariantuWSklepieProperty), ReadProperty(NazwaWariantuWSklepieProperty),
                    ReadProperty(IdTowaruProperty), int.Parse(Ops.CurrentSession.User.UserId));
                LoadProperty(IdIntersekcjiProperty, id.Value);
            });
            WasNew = true;
        }

        [DoNotObfuscate]
        protected override void DataPortal_Update()
        {
            if (!IsSelfDirty)
                return;
            WithContext(BoOperationEnum.Update, ctx =>
                ctx.updateintInterDefinicjaWariantTowaru(ReadProperty(IdIntersekcjiProperty), ReadProperty(IdKoduKreskowegoProperty),
                    ReadProperty(DataPowiazaniaProperty), ReadProperty(IdDefinicjiProperty), ReadProperty(IdWariantuWSklepieProperty),
                    ReadProperty(NazwaWariantuWSklepieProperty), ReadProperty(IdTowaruProperty), int.Parse(Ops.CurrentSession.User.UserId)));
        }

        [DoNotObfuscate]
        protected override void DataPortal_DeleteSelf()
        {
            WithContext(BoOperationEnum.Delete, ctx => ctx.deleteintInterDefinicjaWariantTowaru(ReadProperty(IdIntersekcjiProperty)));
        }

        [DoNotObfuscate]
        private void DataPortal_Delete(SingleCriteria<intInterDefinicjaWariantTowaru, long> criteria)
        {
            WithContext(BoOperationEnum.Delete, ctx => ctx.deleteintInterDefinicjaWariantTowaru(criteria.Value));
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

        #endregion

        #region IBusinessElement

        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            return FieldManager;
        }

        [System.ComponentModel.Browsable(false)]
        public object Uid
        {
            get { return GetIdValue(); }
        }

        public string LookupText
        {
            get { return NazwaWariantuWSklepie; }
        }

        public bool IsEntityDirty()
        {
            return IsDirty;
        }

        #endregion
    }
}
