/*
 * Pushes stock levels of goods to a shop. It loads the goods for boCmd.ListaId, reports progress,
 * loads the shop's product codes and the stocks for all loaded ids, then updates each good in
 * turn. Each update attempt adds one success or failure item to boCmd.ResultReport. The loop stops
 * early when boCmd.IsBreak is set.
 */
namespace SELTENIX.ERP.Int.BO.Custom.Belbenia
{
	using System;
	using System.Linq;
	using Csla;
	using Csla.Data;
	using System.Data;
	using System.Data.SqlClient;
	using SELTENIX.ERP.Int.Interfaces;
	using SELTENIX.ERP.Int.BO;
	using SELTENIX.ERP.Int.BO.Procedures;
	using SELTENIX.ERP.Int.BO.Custom.Belbenia;
	using SELTENIX.ERP.Int.BO.Custom.Common.DataControllers;
	using Newtonsoft.Json.Linq;

	internal class BelbeniaAktualizujStany
	{
		public IntegracjaAktualizujStany boCmd;

		public void Execute()
		{
			var belbeniaDataContainer = new BelbeniaDataContainer(boCmd);

			using (var ctx = SELTENIX.ERP.Mag.BO.ConstantsBusinessEntities.NewLinqDataContext())
			{
				
				var listaTowarow = boCmd.ListaId == null ? belbeniaDataContainer.cdc.PobierzTowaryRes(ctx, null) 
					                                     : belbeniaDataContainer.cdc.PobierzTowaryRes(ctx, boCmd.ListaId);

				// Count() is taken once and used as the progress maximum, so progress runs from 0
				// to maxEl.
				var maxEl = listaTowarow.Count();

				// An empty list returns before any progress is reported or the shop is queried.
				if (maxEl == 0)
				{
					return;
				}

				boCmd.AktualizujPostep(0, maxEl, IntegracjaCommandBase.lkTrwaAktualizacjaStanow);

				// This must run before the loop, which checks each Indeks against
				// shopProductIdsByCode.
				belbeniaDataContainer.PobierzKodyTowarowZeSklepu();

				int cnt = 0;

				// Stocks for every loaded id are read in one call before any per-item update.
				belbeniaDataContainer.cdc.ReadProductStocks(ctx, listaTowarow.Select(t => t.IdTowaru).ToList());

				foreach (Common.DataControllers.TowarRes towar in listaTowarow)
				{
					cnt++;

					// Progress is advanced before the break check, so a break still counts the
					// item it stopped on.
					boCmd.AktualizujPostep(cnt, maxEl, IntegracjaCommandBase.lkTrwaAktualizacjaStanow);
			
					
					if (boCmd.IsBreak)
					{
						break;
					}

					if (towar.IdTowaru == -2)
					{
						continue;
					}


					// Goods whose Indeks is unknown to the shop are skipped without adding a
					// report item.
					if (!belbeniaDataContainer.shopProductIdsByCode.ContainsKey(towar.Indeks))
					{
						continue;
					}

					try
					{
						belbeniaDataContainer.UpdateProductStock(ctx, towar);

						boCmd.ResultReport.Add(new ReportItemInfo
						                       	{
						                       		Uid = towar.IdTowaru,
						                       		ResultType = true,
						                       		Name = IntegracjaCommandBase.lkUpdateStanuTowarOIndeksieINazwie.Localize(towar.Indeks, towar.Nazwa)
						                       	});

					}
					catch (Exception e)
					{
						// A failing good is reported with its message and stack, and the loop goes
						// on to the next one.
						boCmd.ResultReport.Add(new ReportItemInfo
						{
							Uid = towar.IdTowaru,
							ResultType = false,
							Name = IntegracjaCommandBase.lkUpdateStanuTowarOIndeksieINazwie.Localize(towar.Indeks, towar.Nazwa),
							ResultString = e.Message,
							ExceptionStack = e.StackTrace
						});
					}
				}
			}
		}
	}	
}
