/*
 * Answers the enter-system request by showing the system init UI on InitialUi. It reports the
 * result's Success value as the Key, and reports an exception thrown while starting that UI as the
 * Error.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sys.Client;
using SELTENIX.Tools;

namespace SELTENIX.ERP.BusinessEnter.Services
{
    class BusinessEnterService : IEnterSystemService
    {
        public InitialUi InitialUi;

        public void BeginEnterSystem(EventHandler<EventArgs<bool>> finished)
        {
            try
            {
                SystemAdminController.BeginShowSystemInitUi(InitialUi, (o, e) => finished(this, new EventArgs<bool>{ Key = e.Success.Value }));
            }
            catch (Exception error)
            {
                finished(this, new EventArgs<bool> { Error = error });
            }
        }
    }
}
