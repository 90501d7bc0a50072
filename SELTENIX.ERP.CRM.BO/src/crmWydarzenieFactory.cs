using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.CRM.BO
{
    /// <summary>
    /// Business object factory for crmWydarzenie (calendar events): new, fetched and deleted through the data portal.
    /// </summary>
    public class crmWydarzenieFactory : IBusinessObjectFactory, IAsyncFactory, IProcessingWrapperContainer
    {
        public IBusinessElement New()
        {
            return crmWydarzenie.New();
        }

        public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Create");
            crmWydarzenie.BeginNew((o, e) =>
            {
                Wrapper.ProcessingEnded(processingContext, e);
                handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState));
            });
        }

        public Type FactorizedType
        {
            get { return typeof(crmWydarzenie); }
        }

        public SELTENIX.Core.Interfaces.Schema.ITable Schema
        {
            get { return Schemas.Schema.Types[typeof(crmWydarzenie)]; }
        }

        public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Fetch");
            crmWydarzenie.BeginGet((long)uid, (o, r) =>
            {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }

        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Delete");
            crmWydarzenie.BeginDelete((long)uidToDelete, (o, r) =>
            {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }

        public ProcessingNotificationWrapper Wrapper { get; set; }
    }
}
