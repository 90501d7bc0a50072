/*
 * Imports products from a Shoper shop into the local database. Execute first fetches a list of
 * product ids: all of them, or those added or edited since the last import, depending on
 * SposobImportuTowarow. It then loads shop options, units, producers, VAT rates, delivery times
 * and categories into a ShoperDataController and creates missing producers as local contractors.
 * Next it fetches full details for the ids in pages of 50, updating products present in towTowar
 * and adding the rest. The last import date advances only when everything succeeded and the run
 * was not stopped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Int.ShoperLib;
using Newtonsoft.Json.Linq;
using SELTENIX.ERP.Mag.BO.DAL;
using System.Data.Linq;
using System.Transactions;
using konKontrahent = SELTENIX.ERP.Mag.BO.konKontrahent;

namespace SELTENIX.ERP.Int.BO.Custom.Shoper
{
	internal class ShoperImportTowarow
	{
		public IntegracjaImportujTowary boCmd;

		public void Execute()
		{
			using (DaLinqDataContext dc = Mag.BO.ConstantsBusinessEntities.NewLinqDataContext())
			{
				var shopDataController = new ShoperDataController(boCmd);

				object res = null;
				// Mode 1 always lists all products. Above 1, only products added since the last
				// import are listed; mode 3 also lists products edited since then, and mode 2
				// skips updating products that already exist.
				var sposobImportuTowarow = (int)boCmd.integracjaParams.GetParameterValue("SposobImportuTowarow");

                // Captured before any request, so products changed while the import runs fall
                // after the date stored at the end and are fetched again next time.
                var curTime = DateTime.Now;

				int i = 0;

				// Up to five attempts to get the id list; each failed attempt waits 5 seconds
				// longer than the one before, from 5 seconds after the first to 25 after the
				// fifth.
				for(i=0;i<5;i++)
				{
					DateTime? lastTime = null;
					if (sposobImportuTowarow > 1)
					{
						lastTime = shopDataController.cdc.GetLastProductsImportDate(dc);
					}

					// With no stored date, which is always the case in mode 1, the whole product
					// list is requested without detail flags.
					if(lastTime==null)
					{
						res = shopDataController.webApi.CallApiFunction("product.list", new JArray(false, false, false, false, false, null));
					}
					else
					{
						if (sposobImportuTowarow > 1)
						{
							var jsonArr = new JArray(new JObject(new JProperty("add_date", new JObject(new JProperty(">=", lastTime)))));
							res = shopDataController.webApi.CallApiFunction("product.list.filter", jsonArr);
						}

						if(sposobImportuTowarow==3)
						{
							var jsonArr = new JArray(new JObject(new JProperty("edit_date", new JObject(new JProperty(">=", lastTime)))));
							var res2 = shopDataController.webApi.CallApiFunction("product.list.filter", jsonArr);

							if (res2 != null)
							{
								var err = ErrorResponse.FromResponse(res) ?? ErrorResponse.FromResponse(res2);
								if (err != null)
								{
									Thread.Sleep(5000 + i * 5000);
									continue;
								}

								// The edited list is merged into the added list, skipping any
								// entry whose JSON text is already there; added [1,2] and edited
								// [2,3] give [1,2,3].
								if (res == null) res = res2;
								else
								{
									var lst = res as JArray;
									var lula = new List<string>();
									foreach (var z in lst) lula.Add(z.ToString());

									foreach (var z in (res2 as JArray))
										if(!lula.Contains(z.ToString())) lst.Add(z);
								}
							}
						}
					}

					if(res == null)
					{
						break;
					}

					var errRes = ErrorResponse.FromResponse(res);

					if (errRes != null)
					{
						Thread.Sleep(5000 + i * 5000);
					}
					else
						break;
				}

				// A null response leaves nothing to import; a response that is still an error
				// after five attempts goes to ThrowIfError.
				if(res==null) return;

				shopDataController.webApi.ThrowIfError(res);

				var children = (res as JToken).Children().ToList<JToken>();

				int operated = 0;
				var toRead = children.Count;

				if (toRead == 0) return;

				// utwórz wypełnij listę pobranych atrybutów ze sklepu 
				// (w celu wykrycia czy wogóle będzie tworzyć opcje produktu)
				shopDataController.PobierzStruktureOpcjiTowarow();

				// utwórz wypełnij listę pobranych jednostek ze sklepu
				// (w celu wykrycia czy wogóle będzie tworzyć jednostkę)
				shopDataController.PobierzJednostkiZeSklepu();
				shopDataController.ImportujJednostki();

				// utwórz wypełnij listę pobranych producentów ze sklepu
				// (w celu wykrycia czy wogóle będzie tworzyć producenta)
				shopDataController.PobierzProducentowZeSklepu();

				// utwórz wypełnij listę pobranych stawek ze sklepu
				// (w celu wykrycia czy wogóle będzie tworzyć stawke vat)
				shopDataController.PobierzStawkiZeSklepu();

				// utwórz wypełnij listę pobranych czasów dostaw ze sklepu
				// (w celu wykrycia czy wogóle będzie tworzyć czas dostawy)
				shopDataController.PobierzCzasyDostawZeSklepu();

				// utwórz wypełnij listę pobranych kategorii ze sklepu
				// (w celu wykrycia czy wogóle będzie tworzyć grupę)
				shopDataController.PobierzKategorieZeSklepu();
				shopDataController.UtworzPobierzGrupyZKategoriiSklepu(dc);

				// pobierz stawki vat
				shopDataController.cdc.PobierzStawkiVat(dc);

				boCmd.AktualizujPostep(0, toRead, IntegracjaCommandBase.lkTrwaImportTowaru);

                var page = 0;

                var success = true;

				#region Utwórz ewentualnych producentów
				// Missing producer names become contractors, then ids for all the names are
				// loaded; this is skipped when the shop has no producers, so no empty IN list is
				// sent.
				if (shopDataController.shopProducerIdByName.Count > 0)
				{
					var buildInForSupplierNames = new SqlInBuilder();

					foreach (var kv in shopDataController.shopProducerIdByName)
					{
						var name = kv.Key.Replace("'", "''");
						buildInForSupplierNames.AddQuoted(name);

						var existingLocalProducers = dc.ExecuteQuery<int>("select 1 from konKontrahent where NazwaKrotka = {0}", kv.Key);

						if (!existingLocalProducers.Any())
						{
							var newKonKontrahent = konKontrahent.New();
							newKonKontrahent.NazwaKrotka = kv.Key;
							newKonKontrahent.Nazwa = kv.Key;

							newKonKontrahent.Save();
						}
					}

					var inBuilderAsStr = buildInForSupplierNames.Make();

					var localProducers = dc.ExecuteQuery<ProducerRes>(
						"select IdKontrahenta, NazwaKrotka from konKontrahent where NazwaKrotka in (" + inBuilderAsStr + ")");

					shopDataController.LoadLocalProducers(localProducers);
				}
				#endregion

				while (true) 
				{
					if (boCmd.IsBreak) break;

					var pagedChildren = shopDataController.TakePage(page, 50, children);
					if (pagedChildren == null)
						break;
					page++;

					#region pobierz kolejną paczkę danych

					// Requests full details (all flags true) for the page's ids, retried like the
					// id list; the error "Object is corrupted" switches to fetching the ids one by
					// one instead.
					for(i=0;i<5;i++)
					{
						res = shopDataController.webApi.CallApiFunction("product.list", 
                        new JArray(true, true, true, true, true, pagedChildren));

						if(res==null) break;

						var err = ErrorResponse.FromResponse(res);

						if (err != null)
						{
							if (err.Error == "Object is corrupted")
							{
								res = FindAndOmitCorrupted(shopDataController, pagedChildren);
								break;
							}
							else
							{
								Thread.Sleep(5000 + i * 5000);
							}
						}
						else
							break;
					}
					#endregion

					// Any error left after the retries marks the run as failed, so the import date
					// is not advanced.
					if(ErrorResponse.FromResponse(res)!=null) success = false;

					shopDataController.webApi.ThrowIfError(res);

					var shopChildren = (res as JToken).Children().ToList<JToken>();

					var buildInForIndeks = new SqlInBuilder();

					// Codes are trimmed of trailing spaces and compared case-insensitively, so
					// Indeks values read from towTowar can be looked up after the same trim.
					var productByIndeks = new Dictionary<string, JToken>(StringComparer.OrdinalIgnoreCase);
					foreach (var t in (res as JToken))
					{
						var productResp = t;
						var indeks = productResp["code"].ToString();
						productByIndeks[indeks.TrimEnd(' ')] = productResp;
						buildInForIndeks.AddQuoted(indeks.Replace("'", "''"));
					}

					var existingTw = dc.ExecuteQuery<IndeksQueryResult>(
						"select Indeks from towTowar where indeks in (" + buildInForIndeks.Make() + ")");

					#region aktualizuj istniejące
					foreach (var z in existingTw)
					{
						// Existing products are removed from shopChildren, leaving only new ones
						// for the add loop; the code and Polish name are kept for the fault
						// message.
						var productResp = productByIndeks[z.Indeks.TrimEnd(' ')];
						shopChildren.Remove(productResp);

                        var ind = productResp["code"].ToString();
                        var nam = productResp["translations"]["pl_PL"]["name"].ToString();

                        operated++;

                        // Mode 2 only adds new products: existing ones are counted for progress
                        // and left untouched.
                        if (sposobImportuTowarow == 2)
                        {
                            boCmd.AktualizujPostep(operated, toRead, IntegracjaCommandBase.lkTrwaImportTowaru);
                            continue;
                        }

						try
						{
							if (boCmd.IsBreak) break;

							shopDataController.TowarAktualizuj(dc, productResp);
							boCmd.ReportOk("Update");

							if (boCmd.IsBreak) break;

							boCmd.AktualizujPostep(operated, toRead, IntegracjaCommandBase.lkTrwaImportTowaru);
						}
						catch (Exception Ex)
						{
							success = false;
							boCmd.ReportAddFault(
								IntegracjaImportujTowary.lkNieMoznaDodacTowaruZeSklepuInternetowego.Localize(ind, nam), Ex.Message, Ex.StackTrace);
						}
					}
					#endregion

					// jeżeli w tym momencie wszystkie produkty zostały zaktualizowane
					// to trzeba sprawdzić czy jakieś nowe towary za wstawić

					if (boCmd.IsBreak) break;

					#region dodaj nowe
					if (boCmd.IsBreak) break;

					// Products left after the update loop have no local record and are added; a
					// failure is reported and marks the run as failed without stopping the loop.
					foreach (var t in shopChildren)
					{
						var productResp = t;

						operated++;
						boCmd.AktualizujPostep(operated, toRead, IntegracjaCommandBase.lkTrwaImportTowaru);

						if (boCmd.IsBreak) break;

						var productCode = productResp["product_id"].ToString();

                        var ind = productResp["code"].ToString();
                        var nam = productResp["translations"]["pl_PL"]["name"].ToString();

						try
						{
							shopDataController.TowarImportuj(dc, productResp);
							boCmd.ReportOk("Add");
						}
						catch (Exception Ex)
						{
                            success = false;
							boCmd.ReportAddFault(
								IntegracjaImportujTowary.lkNieMoznaDodacTowaruZeSklepuInternetowego.Localize(ind, nam), Ex.Message, Ex.StackTrace);
						}
					}
					#endregion
				}

                // Stores the time captured at the start, and does so only after an error-free run
                // that was not stopped.
                if (success && !boCmd.IsBreak) shopDataController.cdc.UpdateLastProductsImportDate(dc, curTime);
			}
		}

		/// <summary>
		/// Fetches the page one id per request and drops the ids the shop reports as corrupted, so
		/// the rest can still be imported; a page of 50 with one corrupted product costs 50 calls
		/// and returns 49 products. Any other error throws WebApiError, and a null response returns
		/// null for the whole page.
		/// </summary>
		private object FindAndOmitCorrupted(ShoperDataController sdc, JArray childrenPaged)
		{
			var ret = new JArray();

			foreach (var child in childrenPaged)
			{
				var res = sdc.webApi.CallApiFunction("product.list",
							new JArray(true, true, true, true, true, new JArray(child)));

				if (res == null) return null;

				var err = ErrorResponse.FromResponse(res);

				if (err != null)
				{
					if (err.Error == "Object is corrupted")
					{
						continue;
					}

					throw new WebApiError(err);
				}
				else
				{
					foreach (var x in (res as JContainer))
						ret.Add(x);
				}
			}

			return ret;
		}

		/// <summary>
		/// Row shape for the producer query; ExecuteQuery maps the selected columns to these
		/// properties by name.
		/// </summary>
		public class ProducerRes
		{
			public long IdKontrahenta { get; set; }
			public string NazwaKrotka { get; set; }
		}

		/// <summary>
		/// Row shape for the index query, holding one towTowar Indeks value.
		/// </summary>
		public class IndeksQueryResult
		{
			public string Indeks { get; set; }
		}
	}
}
