/*
 * Fetches order statuses changed since the last stored synchronization date, applies each one
 * through the container, and then stores a new sync time. That time is captured before anything is
 * read, so the next run starts from the moment before this one began reading.
 */
using System;
using System.Data.Linq;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.DAL;
using Csla;
#pragma warning disable CS1591

namespace SELTENIX.ERP.Int.BO.Custom.Belbenia
{
    internal class BelbeniaAktualizujStatusyZamowien
    {
        public IntegracjaAktualizujStatusyZamowien boCmd;

        public void Execute()
        {
            var container = new BelbeniaDataContainer(boCmd);
            container.cdc.PobierzMapowanieStatusow();
            var dataSync = DateTime.UtcNow;

            using (var dc = Mag.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {
                // If no date has been stored yet, every status since the fixed fallback date is
                // fetched.
                var lastDate = container.cdc.GetLastOrdersStatusesSynchronizationDate(dc) ?? new DateTime(2010, 1, 1);
                var statuses = container.cdc.PobierzZamowieniaZeStatusamiOdDaty(dc, lastDate);

                foreach (var s in statuses)
                {
                    container.AktualizujStatus(dc, s);
                }

                container.cdc.UpdateLastOrdersStatusesSynchronizationDate(dc, dataSync);
            }

        }
    }
}
