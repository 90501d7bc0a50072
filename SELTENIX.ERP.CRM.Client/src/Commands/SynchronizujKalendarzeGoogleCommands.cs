/*
 * Adds a command, offered only in a browser scope over crmWydarzenie objects, that logs into
 * Google Calendar with the account linked to the calendar returned by crmKalendarz.Get(1). It then
 * queries the event feed at that calendar's GoogleUri and shows each entry's content and title as
 * one text message. Both registration methods return null, and AfterCommandsRegistered and
 * Evaluate have empty bodies.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CRM.BO;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.CRM.Client.Commands
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using SELTENIX.Core.Client.Interfaces;

    class SynchronizujKalendarzeGoogleCommands : IRegisteredCommandsProvider
    {
        #region ICommandsProvider Members

        public bool FitsScope(Scope scope)
        {
            // The && stops before the cast unless the scope is a BrowserScope, so the
            // IBusinessScope cast runs only on browser scopes.
            return scope is SELTENIX.Core.Client.Business.Scopes.BrowserScope && ((Core.Client.Business.Interfaces.IBusinessScope)scope).ScopedType == typeof(BO.crmWydarzenie);
        }

        [GinaCommand(RootKey = "SELTENIX.ERP.CRM")]
        public void cmdSynchronizujKalendarzeGoogle(CommandExecutionContext cec)
        {
            SynchronizujKalendarz(BO.crmKalendarz.Get(1));
            // Finished is reached only if SynchronizujKalendarz returns without throwing; a failed
            // login or query skips it.
            cec.Finished();
        }

        private void SynchronizujKalendarz(BO.crmKalendarz kalendarz)
        {
            global::Google.GData.Calendar.CalendarService service;

            service = new global::Google.GData.Calendar.CalendarService("SELTENIX");
            // The login name and DecodedHaslo both come from the crmKontoGoogle attached to the
            // calendar, so that account must be set before syncing.
            service.setUserCredentials(
                kalendarz.crmKontoGoogle.NazwaKonta, 
                kalendarz.crmKontoGoogle.DecodedHaslo);

            // pobranie wydarzeń
            global::Google.GData.Calendar.EventQuery query = new global::Google.GData.Calendar.EventQuery();
            query.Uri = new Uri(kalendarz.GoogleUri);
            global::Google.GData.Calendar.EventFeed resultFeed = service.Query(query);

            
            var retstr = new StringBuilder("Your calendars:\r\n");
            // Each entry adds three lines to the header: its content, its title and a blank line.
            // For example, two entries give the header plus six lines.
            foreach (global::Google.GData.Calendar.EventEntry entry in resultFeed.Entries)
            {
                retstr.AppendLine(entry.Content.Content);
                retstr.AppendLine(entry.Title.Text);
                retstr.AppendLine();
            }

            ObjectExtensions.ShowIt(retstr.ToString());
        }

        #endregion

        #region IRegisteredCommandsProvider Members

        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        #endregion

        public Scope Scope
        {
            get;
            set;
        }

        public void AfterCommandsRegistered()
        {
        }

        public void Evaluate(CommandObject command)
        {
        }
    }
}
