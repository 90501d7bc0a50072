using System;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CRM.BO.Procedures;

namespace SELTENIX.ERP.CRM.BO
{
    /// <summary>
    /// Business object factory for crmKalendarz (calendars): new, fetched and deleted through the data portal,
    /// looked up through free SQL queries.
    /// </summary>
    public class crmKalendarzFactory : IBusinessObjectFactory, IAsyncFactory, IFreeQueryProvider, ICancelQueryProvider, IProcessingWrapperContainer
    {
        public IBusinessElement New()
        {
            return crmKalendarz.New();
        }

        public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Create");
            crmKalendarz.BeginNew((o, e) =>
            {
                Wrapper.ProcessingEnded(processingContext, e);
                handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState));
            });
        }

        public Type FactorizedType
        {
            get { return typeof(crmKalendarz); }
        }

        public SELTENIX.Core.Interfaces.Schema.ITable Schema
        {
            get { return Schemas.Schema.Types[typeof(crmKalendarz)]; }
        }

        public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Fetch");
            crmKalendarz.BeginGet((int)uid, (o, r) =>
            {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }

        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Delete");
            crmKalendarz.BeginDelete((int)uidToDelete, (o, r) =>
            {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }

        public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
            return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, (o, e) =>
            {
                Wrapper.ProcessingEnded(processingContext, e);
                if (e.Error == null)
                    callback(this, new EventArgs<object> { Key = e.Key.DataSet.Tables[0], UserState = e.UserState });
                else
                    callback(this, new EventArgs<object> { Error = e.Error, UserState = e.UserState });
            });
        }

        public void CancelQuery(Guid guid)
        {
            DataPortal.BeginExecute(new ExecuteSqlQuery { Cancel = true, Uid = guid }, (o, e) => { });
        }

        public string UidColumnName
        {
            get { return "IdKalendarza"; }
        }

        public ProcessingNotificationWrapper Wrapper { get; set; }
    }
}
