using System;
using System.Linq;
using Csla;
using Csla.Core;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CRM.BO.DAL;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.CRM.BO
{
    /// <summary>
    /// crmUczestnikWydarzenias is an editable list of the participants (crmUczestnikWydarzenia) of an event.
    /// </summary>
    [Serializable]
    public class crmUczestnikWydarzenias : BLBase<crmUczestnikWydarzenias, crmUczestnikWydarzenia>, ISavableExtended, IChildParentMember
    {
        /// <summary>
        /// Creates a new child list of the event the criteria names.
        /// </summary>
        public static crmUczestnikWydarzenias NewChild(CriteriaBase criteria)
        {
            var retVal = new crmUczestnikWydarzenias();
            retVal.DataPortal_Create();
            retVal.criteria = criteria;
            retVal.MarkAsChild();
            return retVal;
        }

        /// <summary>
        /// Reads the participants of the event the criteria names as a child list.
        /// </summary>
        internal static crmUczestnikWydarzenias GetChild(crmWydarzenieCriteria criteria, DaLinqDataContext ctx)
        {
            crmUczestnikWydarzenias retVal;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new crmUczestnikWydarzenias() { Ctx = ctx };
                retVal.DataPortal_Fetch(criteria);
            }
            else
                retVal = DataPortal.Fetch<crmUczestnikWydarzenias>(criteria);
            foreach (var item in retVal)
                item.criteria = criteria;
            retVal.criteria = criteria;
            retVal.MarkAsChild();
            return retVal;
        }

        public crmWydarzenie GetParentcrmWydarzenie()
        {
            return Parent as crmWydarzenie;
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(crmWydarzenieCriteria value)
        {
            if (_Ctx == null)
                using (DaLinqDataContext tmp = ConstantsBusinessEntities.NewLinqDataContext())
                    DataPortal_Fetch(value, tmp);
            else
                DataPortal_Fetch(value, _Ctx);
        }

        private void DataPortal_Fetch(crmWydarzenieCriteria value, DaLinqDataContext ctx)
        {
            this.criteria = value;
            RaiseListChangedEvents = false;
            foreach (var dto in ctx.crmUczestnikWydarzenias.Where(item => item.IdWydarzenia == value.IdWydarzenia))
                Add(crmUczestnikWydarzenia.GetChild(dto, ctx));
            RaiseListChangedEvents = true;
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        [DoNotObfuscate]
        protected override void DataPortal_Update()
        {
            RaiseListChangedEvents = false;
            Child_Update();
            RaiseListChangedEvents = true;
        }

        [Serializable]
        public class crmWydarzenieCriteria : CriteriaBase, ICacheDependency
        {
            public long IdWydarzenia { get; set; }

            private crmWydarzenieCriteria() : base(typeof(crmWydarzenieCriteria)) { }

            public crmWydarzenieCriteria(long idwydarzenia) : base(typeof(crmWydarzenieCriteria))
            {
                IdWydarzenia = idwydarzenia;
            }

            public string GetCacheDepedencyCommand()
            {
                return "select [RowVersion] from [dbo].[crmUczestnikWydarzenia] where  IdWydarzenia=" + IdWydarzenia.ToString();
            }

            protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
            {
                info.AddValue("IdWydarzenia", IdWydarzenia);
                base.OnGetState(info, mode);
            }

            protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
            {
                IdWydarzenia = (long)info.Values["IdWydarzenia"].Value;
                base.OnSetState(info, mode);
            }
        }

        void ISavableExtended.BeginSave(EventHandler<SavedEventArgs> value)
        {
            base.BeginSave(value);
        }
    }
}
