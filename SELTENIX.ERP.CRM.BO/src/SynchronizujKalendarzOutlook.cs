/*
 * A CSLA command that writes a batch of calendar changes coming from Outlook to the event table
 * when it runs on the data portal. DataPortal_Execute opens one LINQ data context and applies each
 * item of WydarzeniaDoSynchronizacji in list order. The item's operation name picks what happens:
 * create saves the new event, updateoutlookid sets only its OutlookId, delete removes the row, and
 * replace overwrites a stored event's fields and reminders. BeginExecute starts this
 * asynchronously and reports back through the callback.
 */
using System.Collections.Generic;
using SELTENIX.ERP.CRM.BO.DAL;
using Csla;
using System;
using System.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Biblioteka.Interfaces;

namespace SELTENIX.ERP.CRM.BO
{
    [Serializable]
    public class SynchronizujKalendarzOutlook : CommandBase
    {
        public int IdKalendarza { get; set; }

        public List<WydarzenieSynchroInfo> WydarzeniaDoSynchronizacji { get; set; }

        protected override void DataPortal_Execute()
        {
            // Every item is handled with this single context, which is disposed once the loop ends
            // or an item throws.
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                crmWydarzenie wydarzenie;
                crmPrzypomnienie przypomnienie;
                
                // If the list is null, the foreach throws before anything is written.
                foreach (WydarzenieSynchroInfo item in WydarzeniaDoSynchronizacji)
                {
                    // The operation name is lowercased, so "Create" and "CREATE" both match; any
                    // other name falls to default and is skipped.
                    switch (item.SynchronizeOperation.ToLower())
                    {
                        case "create":
                            item.Wydarzenie.Save(ctx);
                            break;
                        case "updateoutlookid":
                            ctx.ExecuteCommand("update crmWydarzenie set OutlookId = {0} where IdWydarzenia = {1}",
                                               item.OutlookId, item.IdWydarzenia);
                            break;
                        case "delete":
                            ctx.ExecuteCommand("delete crmWydarzenie where IdWydarzenia = {0}", item.IdWydarzenia);
                            break;
                        case "replace":
                            wydarzenie = crmWydarzenie.Get(item.IdWydarzenia, ctx);
                            // Only properties whose names appear in this list are copied from the
                            // incoming event, so fields such as the identifier and OutlookId keep
                            // their stored values.
                            wydarzenie.CopyPropertiesFromByFunc(item.Wydarzenie,
                                                                c =>
                                                                                 new[]
                                                                                     {
                                                                                         "CzyCalodniowe",
                                                                                         "Lokalizacja", "Opis",
                                                                                         "PowtarzanieInfo",
                                                                                         "PrzypomnienieInfo", "Temat",
                                                                                         "Typ",
                                                                                         "CzyCykliczne"
                                                                                     }.Contains(
                                                                                         c.Name));
                            // The start and end dates are not in the copy list, so they are set
                            // separately through the property descriptors.
                            crmWydarzenie.DataRozpoczeciaProperty.Load(wydarzenie, item.Wydarzenie.DataRozpoczecia);
                            crmWydarzenie.DataZakonczeniaProperty.Load(wydarzenie, item.Wydarzenie.DataZakonczenia);
                            // Existing reminders are dropped and rebuilt from the incoming event,
                            // so the saved event ends with exactly the incoming set; only
                            // CzasPrzed, JednostkaCzasu and Typ are carried over.
                            wydarzenie.crmPrzypomnienies.Clear();
                            foreach (var przypomnienieInfo in item.Wydarzenie.crmPrzypomnienies)
                            {
                                przypomnienie = crmPrzypomnienie.New();
                                przypomnienie.CzasPrzed = przypomnienieInfo.CzasPrzed;
                                przypomnienie.JednostkaCzasu = przypomnienieInfo.JednostkaCzasu;
                                przypomnienie.Typ = przypomnienieInfo.Typ;
                                wydarzenie.crmPrzypomnienies.Add(przypomnienie);
                            }
                            wydarzenie.Save(ctx);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        public void BeginExecute(EventHandler<DataPortalResult<SynchronizujKalendarzOutlook>> finished)
        {
            DataPortal.BeginExecute<SynchronizujKalendarzOutlook>(this, finished);
        }
    }
}
