using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ADM.BO.DAL;
using SELTENIX.ADM.Interfaces;

namespace SELTENIX.ADM.BO
{
    /// <summary>
    /// A contact of a tenant (row of admKontakt), a child of the tenant's admKontakts list.
    /// </summary>
    [Serializable]
    public partial class admKontakt : BOBase<admKontakt>, IadmKontakt
    {
        #region Properties

        public static BusinessPropertyInfo<Guid> IdKontaktuProperty = RegisterBusinessProperty<Guid>(typeof(admKontakt), new BusinessPropertyInfo<Guid>("IdKontaktu"));
        public Guid IdKontaktu
        {
            get { return GetProperty(IdKontaktuProperty); }
        }

        public static BusinessPropertyInfo<Guid?> IdPodmiotuProperty = RegisterBusinessProperty<Guid?>(typeof(admKontakt), new BusinessPropertyInfo<Guid?>("IdPodmiotu"));
        public Guid? IdPodmiotu
        {
            get { return GetProperty(IdPodmiotuProperty); }
            set { SetProperty(IdPodmiotuProperty, value); }
        }

        public static BusinessPropertyInfo<string> TypProperty = RegisterBusinessProperty<string>(typeof(admKontakt), new BusinessPropertyInfo<string>("Typ"));
        public string Typ
        {
            get { return GetProperty(TypProperty); }
            set { SetProperty(TypProperty, value); }
        }

        public static BusinessPropertyInfo<string> KontaktProperty = RegisterBusinessProperty<string>(typeof(admKontakt), new BusinessPropertyInfo<string>("Kontakt"));
        public string Kontakt
        {
            get { return GetProperty(KontaktProperty); }
            set { SetProperty(KontaktProperty, value); }
        }

        public static BusinessPropertyInfo<bool> ZgodaNaOtrzymanieInfoProperty = RegisterBusinessProperty<bool>(typeof(admKontakt), new BusinessPropertyInfo<bool>("ZgodaNaOtrzymanieInfo"));
        public bool ZgodaNaOtrzymanieInfo
        {
            get { return GetProperty(ZgodaNaOtrzymanieInfoProperty); }
            set { SetProperty(ZgodaNaOtrzymanieInfoProperty, value); }
        }

        protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
        }

        #endregion

        #region Factory Methods

        private admKontakt()
        {
        }

        /// <summary>
        /// A new contact of the tenant the criteria name.
        /// </summary>
        internal static admKontakt NewChild(CriteriaBase criteria)
        {
            admKontakt obj;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admKontakt();
                obj.DataPortal_Create();
            }
            else
                obj = DataPortal.Create<admKontakt>();
            obj.MarkAsChild();
            obj.criteria = criteria;
            return obj;
        }

        internal static admKontakt GetChild(DAL.admKontakt data)
        {
            admKontakt obj = new admKontakt();
            obj.LoadProperty(IdKontaktuProperty, data.IdKontaktu);
            obj.LoadProperty(IdPodmiotuProperty, data.IdPodmiotu);
            obj.LoadProperty(TypProperty, data.Typ);
            obj.LoadProperty(KontaktProperty, data.Kontakt);
            obj.LoadProperty(ZgodaNaOtrzymanieInfoProperty, data.ZgodaNaOtrzymanieInfo);
            obj.MarkAsChild();
            obj.MarkOld();
            return obj;
        }

        /// <summary>
        /// On the server the contact is written with the list's data context; elsewhere it goes
        /// through the data portal.
        /// </summary>
        public override admKontakt Save()
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                if (IsNew) DataPortal_Insert(); else DataPortal_Update();
                return this;
            }
            return IsChild ? DataPortal.Update<admKontakt>(this) : base.Save();
        }

        public override void Delete()
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                DataPortal_DeleteSelf();
            else
                DataPortal.Delete<admKontakt>(this);
        }

        public override void Fetch(admKontakt data)
        {
            LoadProperty(IdKontaktuProperty, data.IdKontaktu);
            LoadProperty(IdPodmiotuProperty, data.IdPodmiotu);
            LoadProperty(TypProperty, data.Typ);
            LoadProperty(KontaktProperty, data.Kontakt);
            LoadProperty(ZgodaNaOtrzymanieInfoProperty, data.ZgodaNaOtrzymanieInfo);
            MarkOld();
        }

        protected override object GetIdValue()
        {
            return IdKontaktu;
        }

        #endregion

        #region Data Access

        [RunLocal]
        protected override void DataPortal_Create()
        {
            LoadProperty(IdKontaktuProperty, Guid.NewGuid());
            ValidationRules.CheckRules();
        }

        /// <summary>
        /// Runs the action with the shared data context, or with a new one when there is none.
        /// </summary>
        private void WithContext(Action<DaLinqDataContext> action)
        {
            if (_Ctx != null)
            {
                action(_Ctx);
                return;
            }
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                action(ctx);
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            var podmiot = criteria as admKontakts.admPodmiotCriteria;
            if (podmiot != null)
                LoadProperty(IdPodmiotuProperty, podmiot.IdPodmiotu);
            WithContext(ctx =>
            {
                ctx.ObjectTrackingEnabled = true;
                var item = new DAL.admKontakt();
                CopyTo(item);
                ctx.admKontakts.InsertOnSubmit(item);
                ctx.SubmitChanges();
            });
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            if (!IsSelfDirty)
                return;
            WithContext(ctx =>
            {
                ctx.ObjectTrackingEnabled = true;
                CopyTo(ctx.admKontakts.Single(o => o.IdKontaktu == this.IdKontaktu));
                ctx.SubmitChanges();
            });
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_DeleteSelf()
        {
            WithContext(ctx =>
            {
                ctx.ObjectTrackingEnabled = true;
                ctx.admKontakts.DeleteOnSubmit(ctx.admKontakts.Single(o => o.IdKontaktu == this.IdKontaktu));
                ctx.SubmitChanges();
            });
        }

        private void DataPortal_Delete(admKontakt item)
        {
            item.DataPortal_DeleteSelf();
        }

        private void CopyTo(DAL.admKontakt item)
        {
            item.IdKontaktu = ReadProperty(IdKontaktuProperty);
            item.IdPodmiotu = ReadProperty(IdPodmiotuProperty);
            item.Typ = ReadProperty(TypProperty);
            item.Kontakt = ReadProperty(KontaktProperty);
            item.ZgodaNaOtrzymanieInfo = ReadProperty(ZgodaNaOtrzymanieInfoProperty);
        }

        #endregion
    }

    /// <summary>
    /// The contacts of a tenant, a child list of admPodmiot.
    /// </summary>
    [Serializable]
    public partial class admKontakts : BLBase<admKontakts, admKontakt>
    {
        /// <summary>
        /// Selects the contacts of one tenant.
        /// </summary>
        [Serializable]
        public class admPodmiotCriteria : CriteriaBase
        {
            public admPodmiotCriteria(Guid idPodmiotu)
                : base(typeof(admPodmiotCriteria))
            {
                IdPodmiotu = idPodmiotu;
            }

            public Guid IdPodmiotu { get; private set; }
        }

        private admKontakts()
        {
            this.AllowNew = true;
        }

        protected override object AddNewCore()
        {
            admKontakt e = admKontakt.NewChild(criteria);
            this.Add(e);
            return e;
        }

        internal static admKontakts NewChild(admPodmiotCriteria criteria, DaLinqDataContext ctx)
        {
            admKontakts obj = new admKontakts();
            obj.Ctx = ctx;
            obj.criteria = criteria;
            obj.MarkAsChild();
            return obj;
        }

        internal static admKontakts GetChild(admPodmiotCriteria criteria, DaLinqDataContext ctx)
        {
            admKontakts obj;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admKontakts();
                obj.Ctx = ctx;
                obj.DataPortal_Fetch(criteria);
            }
            else
                obj = DataPortal.Fetch<admKontakts>(criteria);
            obj.criteria = criteria;
            obj.MarkAsChild();
            return obj;
        }

        public static void BeginGetChild(admPodmiotCriteria criteria, EventHandler<DataPortalResult<admKontakts>> handlercompleted)
        {
            DataPortal<admKontakts> dp = new DataPortal<admKontakts>();
            dp.FetchCompleted += (o, e) =>
            {
                if (e.Object != null)
                {
                    e.Object.criteria = criteria;
                    e.Object.MarkAsChild();
                }
            };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        private void DataPortal_Fetch(admPodmiotCriteria criteria)
        {
            if (Ctx == null)
            {
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    Fetch(criteria, ctx);
            }
            else
                Fetch(criteria, Ctx);
        }

        private void Fetch(admPodmiotCriteria criteria, DaLinqDataContext ctx)
        {
            this.criteria = criteria;
            this.RaiseListChangedEvents = false;
            foreach (DAL.admKontakt child in ctx.admKontakts.Where(k => k.IdPodmiotu == criteria.IdPodmiotu))
                this.Add(admKontakt.GetChild(child));
            this.RaiseListChangedEvents = true;
        }
    }
}
