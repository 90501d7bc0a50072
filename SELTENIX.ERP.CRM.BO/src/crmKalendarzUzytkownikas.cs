using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using Csla.Core;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CRM.BO.DAL;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.CRM.BO
{
    /// <summary>
    /// crmKalendarzUzytkownikas is an editable list of users' views of calendars (crmKalendarzUzytkownika).
    /// </summary>
    [Serializable]
    public class crmKalendarzUzytkownikas : BLBase<crmKalendarzUzytkownikas, crmKalendarzUzytkownika>, ISavableExtended, IChildParentMember
    {
        /// <summary>
        /// Returns all users' views of calendars.
        /// </summary>
        public static crmKalendarzUzytkownikas Get()
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                var retVal = new crmKalendarzUzytkownikas();
                retVal.DataPortal_Fetch();
                return retVal;
            }
            return DataPortal.Fetch<crmKalendarzUzytkownikas>();
        }

        /// <summary>
        /// Returns the views the SQL condition selects.
        /// </summary>
        public static crmKalendarzUzytkownikas Get(SqlQueryCriteria criteria)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                var retVal = new crmKalendarzUzytkownikas();
                retVal.DataPortal_Fetch(criteria);
                return retVal;
            }
            return DataPortal.Fetch<crmKalendarzUzytkownikas>(criteria);
        }

        public static void BeginGet(EventHandler<DataPortalResult<crmKalendarzUzytkownikas>> handlercompleted)
        {
            var dp = new DataPortal<crmKalendarzUzytkownikas>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
        }

        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<crmKalendarzUzytkownikas>> handlercompleted)
        {
            var dp = new DataPortal<crmKalendarzUzytkownikas>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// Creates a new child list of the calendar the criteria names.
        /// </summary>
        public static crmKalendarzUzytkownikas NewChild(CriteriaBase criteria)
        {
            var retVal = new crmKalendarzUzytkownikas();
            retVal.DataPortal_Create();
            retVal.criteria = criteria;
            retVal.MarkAsChild();
            return retVal;
        }

        /// <summary>
        /// Reads the users' views of the calendar the criteria names as a child list.
        /// </summary>
        internal static crmKalendarzUzytkownikas GetChild(crmKalendarzCriteria criteria, DaLinqDataContext ctx)
        {
            crmKalendarzUzytkownikas retVal;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new crmKalendarzUzytkownikas() { Ctx = ctx };
                retVal.DataPortal_Fetch(criteria);
            }
            else
                retVal = DataPortal.Fetch<crmKalendarzUzytkownikas>(criteria);
            foreach (var item in retVal)
                item.criteria = criteria;
            retVal.criteria = criteria;
            retVal.MarkAsChild();
            return retVal;
        }

        /// <summary>
        /// Reads the calendar views of one user (the CRM calendar screen's list).
        /// </summary>
        internal static crmKalendarzUzytkownikas GetUzytkownika(int idUzytkownika, DaLinqDataContext ctx)
        {
            var retVal = new crmKalendarzUzytkownikas() { Ctx = ctx };
            retVal.Fill(ctx.crmKalendarzUzytkownikas.Where(item => item.IdUzytkownika == idUzytkownika), ctx);
            return retVal;
        }

        public crmKalendarz GetParentcrmKalendarz()
        {
            return Parent as crmKalendarz;
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch()
        {
            if (_Ctx == null)
                using (DaLinqDataContext tmp = ConstantsBusinessEntities.NewLinqDataContext())
                    Fill(tmp.crmKalendarzUzytkownikas, tmp);
            else
                Fill(_Ctx.crmKalendarzUzytkownikas, _Ctx);
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(crmKalendarzCriteria value)
        {
            this.criteria = value;
            if (_Ctx == null)
                using (DaLinqDataContext tmp = ConstantsBusinessEntities.NewLinqDataContext())
                    Fill(tmp.crmKalendarzUzytkownikas.Where(item => item.IdKalendarza == value.IdKalendarza), tmp);
            else
                Fill(_Ctx.crmKalendarzUzytkownikas.Where(item => item.IdKalendarza == value.IdKalendarza), _Ctx);
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            this.criteria = value;
            const string sql = "select * from [dbo].[crmKalendarzUzytkownika] where ";
            if (_Ctx == null)
                using (DaLinqDataContext tmp = ConstantsBusinessEntities.NewLinqDataContext())
                    Fill(tmp.ExecuteQuery<DAL.crmKalendarzUzytkownika>(sql + value.SqlQuery), tmp);
            else
                Fill(_Ctx.ExecuteQuery<DAL.crmKalendarzUzytkownika>(sql + value.SqlQuery), _Ctx);
        }

        private void Fill(IEnumerable<DAL.crmKalendarzUzytkownika> rows, DaLinqDataContext ctx)
        {
            RaiseListChangedEvents = false;
            foreach (var dto in rows)
                Add(crmKalendarzUzytkownika.GetChild(dto, ctx));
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
        public class crmKalendarzCriteria : CriteriaBase, ICacheDependency
        {
            public int IdKalendarza { get; set; }

            private crmKalendarzCriteria() : base(typeof(crmKalendarzCriteria)) { }

            public crmKalendarzCriteria(int idkalendarza) : base(typeof(crmKalendarzCriteria))
            {
                IdKalendarza = idkalendarza;
            }

            public string GetCacheDepedencyCommand()
            {
                return "select [RowVersion] from [dbo].[crmKalendarzUzytkownika] where  IdKalendarza=" + IdKalendarza.ToString();
            }

            protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
            {
                info.AddValue("IdKalendarza", IdKalendarza);
                base.OnGetState(info, mode);
            }

            protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
            {
                IdKalendarza = (int)info.Values["IdKalendarza"].Value;
                base.OnSetState(info, mode);
            }
        }

        void ISavableExtended.BeginSave(EventHandler<SavedEventArgs> value)
        {
            base.BeginSave(value);
        }
    }
}
