using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.ERP.CRM.BO.DAL;

namespace SELTENIX.ERP.CRM.BO
{
    /// <summary>
    /// Everything the CRM calendar screen shows, read in one call: the user's calendars (with the
    /// tick and the calendar each names), the events that are not deleted, and the deleted events
    /// (kept so that an Outlook item of a deleted event is removed from Outlook, not imported again).
    /// </summary>
    [Serializable]
    public class PobierzDaneDoKalendarza : CommandBase
    {
        public int IdUzytkownika { get; set; }

        public crmKalendarzUzytkownikas Kalendarze { get; private set; }

        public crmWydarzenies Wydarzenia { get; private set; }

        public List<crmWydarzenie> WydarzeniaUsuniete { get; private set; }

        protected override void DataPortal_Execute()
        {
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                Kalendarze = crmKalendarzUzytkownikas.GetUzytkownika(IdUzytkownika, ctx);
                Wydarzenia = crmWydarzenies.GetChild(new crmWydarzenies.PominUsunieteCriteria(), ctx);
                WydarzeniaUsuniete = ctx.crmWydarzenies.Where(w => w.CzyUsuniete && w.OutlookId != null).ToList()
                    .Select(w => crmWydarzenie.GetChild(w, ctx)).ToList();
            }
        }

        public void BeginExecute(EventHandler<DataPortalResult<PobierzDaneDoKalendarza>> finished)
        {
            DataPortal.BeginExecute<PobierzDaneDoKalendarza>(this, finished);
        }
    }

    /// <summary>
    /// Writes changes made to events in the calendar (moved or resized there): each entry's event
    /// takes the entry's dates, all-day flag and subject.
    /// </summary>
    [Serializable]
    public class AktualizujWydarzenia : CommandBase
    {
        public List<WydarzenieSynchroInfo> WydarzeniaDoAktualizacji { get; set; }

        protected override void DataPortal_Execute()
        {
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                foreach (var item in WydarzeniaDoAktualizacji)
                {
                    var wydarzenie = crmWydarzenie.Get(item.IdWydarzenia, ctx);
                    wydarzenie.DataRozpoczecia = item.Wydarzenie.DataRozpoczecia;
                    wydarzenie.DataZakonczenia = item.Wydarzenie.DataZakonczenia;
                    wydarzenie.CzyCalodniowe = item.Wydarzenie.CzyCalodniowe;
                    wydarzenie.Temat = item.Wydarzenie.Temat;
                    wydarzenie.Save(ctx);
                }
            }
        }

        public void BeginExecute(EventHandler<DataPortalResult<AktualizujWydarzenia>> finished)
        {
            DataPortal.BeginExecute<AktualizujWydarzenia>(this, finished);
        }
    }
}
