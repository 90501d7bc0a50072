/*
 * A command that soft-deletes each listed event by setting its CzyUsuniete flag, and hard-deletes
 * its reminders, participants and linked objects; BeginExecute runs it asynchronously through the
 * CSLA data portal.
 */
using System;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using Csla.Reflection;
using Csla.Serialization;
using Csla.Core;
using System.Transactions;
using System.Data.SqlClient;
using TransactionalAttribute = Csla.TransactionalAttribute;

namespace SELTENIX.ERP.CRM.BO
{
    [Serializable()]
    public class UsunWydarzenia : CommandBase
    {
        #region Business Properties
        /// <summary>
        /// Null until assigned, and DataPortal_Execute enumerates it, so it must be set before
        /// execution.
        /// </summary>
        List<long> _IdWydarzenDoUsuniecia;
        public List<long> IdWydarzenDoUsuniecia
        {
            get { return _IdWydarzenDoUsuniecia; }
            set { _IdWydarzenDoUsuniecia = value; }
        }

        #endregion

        #region Public Methods

        protected override void DataPortal_Execute()
        {
            {
                using (var context = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    string command;
                    // Each id is sent as its own four-statement batch, so an empty list executes
                    // nothing.
                    foreach (var id in IdWydarzenDoUsuniecia)
                    {
                        // The event row itself is kept and only flagged, while its dependent rows
                        // are removed outright.
                        command = @"
update crmWydarzenie set CzyUsuniete=1 where IdWydarzenia={0}
delete crmPrzypomnienie where IdWydarzenia={0}
delete crmUczestnikWydarzenia where IdWydarzenia={0}
delete crmObiektPowiazany where IdWydarzenia={0}";
                        context.ExecuteCommand(command, id);
                    }
                }
            }
        }

        #endregion

        public void BeginExecute(EventHandler<DataPortalResult<UsunWydarzenia>> finished)
        {
            // The finished handler receives the executed command, or the error, when the portal
            // call completes.
            DataPortal.BeginExecute<UsunWydarzenia>(this, finished);
        }

    }
}
