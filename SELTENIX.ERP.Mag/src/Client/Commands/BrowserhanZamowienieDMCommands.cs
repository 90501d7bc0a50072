/*
 * Builds warehouse documents (WZ, PZ, RW or PW) from the orders checked in an order browser, and
 * keeps those commands' availability in step with the selection. Each command gathers the selected
 * order ids and passes them to DodajDokument, which runs a stored procedure asynchronously. It
 * then chains three callbacks: create a new document with the orders' currency, load the
 * contractor, and fill the header and positions from the returned tables. The filled document
 * opens in an insert scope whose Save handler refreshes the browser and up to two parent scopes.
 * AfterCommandsRegistered must run before selection changes, because the status handler it
 * subscribes reads the command fields it fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Csla;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.ERP.Mag.BO.Simple;
using PropertyAccessor = SELTENIX.Core.Interfaces.PropertyAccessor;

namespace SELTENIX.ERP.Mag.Client.Commands
{
	/// <summary>
	/// Komendy przeglądarki zamówień - realizacja jako dokument magazynowy
	/// </summary>
	internal class BrowserhanZamowienieDMCommands : RegisteredCommandsProvider
	{


		/// <summary>
		/// Komenda realizujaca zamowienie jako wz
		/// </summary>
		/// <param name="cec"></param>
		[GinaCommand(RootKey = "CRUD", CategoryKey = "UseForAdd", IsDsCurrent = true, IsDsChecked = true, Frequency = -0.98f)]
		[AppVars(SettingsLine = @"off:False")]
		public void cmdZrealizujZaznaczoneJakoWZ(CommandExecutionContext cec)
		{
			// Passes WZ as the target document type to the shared method; the PZ, RW and PW
			// commands below differ only in this argument.
			ZrealizujZaznaczoneJakoDokumentMagazynowy(cec, TypDokumentuEnum.WZ);
		}

		/// <summary>
		/// Komenda realizujaca zamowienie jako pz
		/// </summary>
		/// <param name="cec"></param>
		[GinaCommand(RootKey = "CRUD", CategoryKey = "UseForAdd", IsDsCurrent = true, IsDsChecked = true, Frequency = -0.98f)]
		[AppVars(SettingsLine = @"off:False")]
		public void cmdZrealizujZaznaczoneJakoPZ(CommandExecutionContext cec)
		{
			ZrealizujZaznaczoneJakoDokumentMagazynowy(cec, TypDokumentuEnum.PZ);
		}

		/// <summary>
		/// Komenda realizujaca zamowienie jako RW
		/// </summary>
		/// <param name="cec"></param>
		[GinaCommand(RootKey = "CRUD", CategoryKey = "UseForAdd", IsDsCurrent = true, IsDsChecked = true, Frequency = -0.98f)]
		[AppVars(SettingsLine = @"off:False")]
		public void cmdZrealizujZaznaczoneJakoRW(CommandExecutionContext cec)
		{
			ZrealizujZaznaczoneJakoDokumentMagazynowy(cec, TypDokumentuEnum.RW);
		}

		/// <summary>
		/// Komenda realizujaca zamowienie jako PW
		/// </summary>
		/// <param name="cec"></param>
		[GinaCommand(RootKey = "CRUD", CategoryKey = "UseForAdd", IsDsCurrent = true, IsDsChecked = true, Frequency = -0.98f)]
		[AppVars(SettingsLine = @"off:False")]
		public void cmdZrealizujZaznaczoneJakoPW(CommandExecutionContext cec)
		{
			ZrealizujZaznaczoneJakoDokumentMagazynowy(cec, TypDokumentuEnum.PW);
		}

	
		/// <summary>
		/// Collects the id of every focused order; the contractor and order type are taken from the
		/// first focused object whose value is nonzero, so the selection is expected to be uniform,
		/// which the status handler enforces by hiding the commands otherwise.
		/// </summary>
		public void ZrealizujZaznaczoneJakoDokumentMagazynowy(CommandExecutionContext cec, TypDokumentuEnum typDokumentu)
		{
			var idTyp = 0;
			var idKontrahenta = 0L;
			var ids = new List<long>();

			PropertyAccessor propertyAccessor;

			foreach (var o in Scope.DataSet.ObjectsInFocus.Objects)
			{
				propertyAccessor = (o.GetPropertyValueAccessor());

				ids.Add((long)propertyAccessor["IdZamowienia"]);

				if (idKontrahenta == 0) idKontrahenta = (long)propertyAccessor["IdKontrahenta"];
				if (idTyp == 0) idTyp = (int)propertyAccessor["IdTypuDokumentu"];
			}
			// Any type other than ZamowienieOd is treated as ZamowienieDo, for example a zero type
			// from an empty selection.
			var typZamowienie = idTyp == (int)TypDokumentuEnum.ZamowienieOd ? TypDokumentuEnum.ZamowienieOd : TypDokumentuEnum.ZamowienieDo;

			// The last argument 1 is passed through as the query's czySemafor placeholder {0}.
			DodajDokument(cec, Scope, typZamowienie, typDokumentu, idKontrahenta, ids, 1);

		}

		/// <summary>
		/// Metoda ogolna realizujaca zamowienie na podstawie listy id
		/// </summary>
		/// <param name="cec"></param>
		/// <param name="scope"></param>
		/// <param name="typZamowienie"></param>
		/// <param name="typDokumentu"></param>
		/// <param name="idkontrahenta"></param>
		/// <param name="ids"></param>
		/// <param name="czySemafor"></param>
		public static void DodajDokument(CommandExecutionContext cec, Scope scope, TypDokumentuEnum typZamowienie,
		                                 TypDokumentuEnum typDokumentu, long idkontrahenta, List<long> ids, int czySemafor)
		{


			#region Pobierz Towary
			// Joins the ids into a comma-separated list, e.g. [5, 10] gives "5,10"; an empty list
			// gives an empty string.
			var sb = new StringBuilder();

			foreach (var id in ids)
			{

				if (sb.Length > 0) sb.Append(",");
				sb.Append(id);
			}

			// Placeholders follow the argument order: {0} czySemafor, {1} id list, {2} order type,
			// {3} session id, {4} contractor, so the call becomes exec ... contractor, type,
			// 'session', '5,10', 1.
			var query = PozycjeZamowieniaQuery.Make(
				czySemafor,
				sb.ToString(),
				(int)typZamowienie,
				Sessions.Current.SessionId.ToString(),
				idkontrahenta);

			// The result is read as three tables: Tables[0] holds order header rows, Tables[1]
			// order positions and Tables[2] batch rows linked to positions by IdPozycji.
			StoredProcedures.BeginExecuteDataSetQuery(
				query,
				delegate(object datasetO, EventArgs<ExecuteDataSetQuery> dsE)
				{

					// On error the command is finished with the error when there is a context;
					// without one the error is processed directly.
					if (dsE.Error != null)
					{
						if (cec != null) cec.Finished(dsE); else dsE.Process();
						return;
					}
					// No header rows means the orders were already realized or are being edited
					// elsewhere, so only a warning is shown and the command finishes without a
					// document.
					if (dsE.Key.DataSet.Tables[0].Rows.Count == 0)
					{
						new MsgBox { LocalizationKey = lkZamowieniaZrealizowaneLubWTrakcieRealizacje, BoxType = MsgBoxType.Warning }.Show();
						if (cec != null) cec.Finished();
						return;

					}

					// Currency and rate come from the first header row only; a null rate becomes 0
					// and is then not copied to the document.
					var idwaluty = (int)dsE.Key.DataSet.Tables[0].Rows[0]["IdWaluty"];
					var kurs = dsE.Key.DataSet.Tables[0].Rows[0]["KursWaluty"] == DBNull.Value ? 0 : (decimal)dsE.Key.DataSet.Tables[0].Rows[0]["KursWaluty"];
					var crit = new magDokumentMagazynowy.TypDokumentuCriteria(typDokumentu) {IdWaluty = idwaluty};
				
					magDokumentMagazynowy.BeginNew(
						crit,
						delegate(object fO, DataPortalResult<magDokumentMagazynowy> fE)
						{
							// Nested if/else: the first else belongs to the cec check, the second
							// to the error check, so the document is filled only when creation
							// succeeded.
							if (fE.Error != null) if (cec != null) cec.Finished(fE); else fE.Process();
								else
								{
									var dok = fE.Object;

									if (kurs > 0)
									{
										dok.KursWaluty = kurs;
									}
										// The contractor is loaded before filling because the
										// header needs it and its name is later loaded into the
										// lookup property.
										konKontrahent.BeginGet(new konKontrahent.DokumentHandlowyCriteria(idkontrahenta), delegate(object konO, DataPortalResult<konKontrahent> konE)
									{
										if (konE.Error != null) if (cec != null) cec.Finished(konE); else konE.Process();
									
											else
											{


												#region Uzupelnij naglowek dokumentu

												// Blok uwag
												var uwagi = new StringBuilder();

												// Notes from every header row are joined one per
												// line; rows with null notes are skipped and the
												// document keeps its own notes when none are found.
												foreach (DataRow row in dsE.Key.DataSet.Tables[0].Rows)
												{
											
													if (row[hanZamowienie.UwagiProperty.Name] != DBNull.Value) 
													{
														uwagi.AppendLine((string)row[hanZamowienie.UwagiProperty.Name]);
													}
												}

												if (uwagi.Length > 0) dok.Uwagi = uwagi.ToString();

												dok.konKontrahent = konE.Object;

												#endregion

												// idlokalizacji remembers the warehouse location of
												// the first accepted position; pominiete collects
												// names of goods that could not be realized.
												var idlokalizacji = 0L;
												var pominiete = new StringBuilder();


												#region Wczytuj towary

												// Only rows of kind goods are turned into positions;
												// rows of any other kind are passed over.
												foreach (DataRow row in dsE.Key.DataSet.Tables[1].Rows)
												{

													var ilosc = row["Ilosc"] == DBNull.Value ? 0 : (decimal)row["Ilosc"];
													var zrealizowana = row["IloscZrealizowana"] == DBNull.Value ? 0 : (decimal)row["IloscZrealizowana"];
													// RodzajTowaru byte 1 means goods; every other value
													// is treated as a service.
													var rodzajTowaru = (byte)row["RodzajTowaru"] == 1 ? RodzajTowaru.Towar : RodzajTowaru.Usluga;

													if (rodzajTowaru == RodzajTowaru.Towar)
													{
														var ilmax = 0m;

														// For ZamowienieOd the quantity is capped by the
														// reservation, e.g. ordered 10, realized 4, reserved
														// 3 gives 3; for ZamowienieDo it is the open
														// quantity 6.
														if (typZamowienie == TypDokumentuEnum.ZamowienieOd)
															ilmax = Math.Min((decimal)row["Ilosc"] - (decimal)row["IloscZrealizowana"],
															                 (decimal)row["IloscZarezerwowana"]);
														else
															ilmax = (decimal)row["Ilosc"] - (decimal)row["IloscZrealizowana"];

														// A zero cap with a positive open quantity (nothing
														// reserved) lists the goods as skipped; a zero cap
														// with nothing open is dropped silently.
														if (ilmax == 0m)
														{
															if (((decimal)row["Ilosc"] - (decimal)row["IloscZrealizowana"]) > 0)
															{
																if (pominiete.Length > 0) pominiete.Append(",");
																pominiete.Append((string)row["NazwaTowaru"]);
															}
															continue;
														}

														// Positions already fully realized, including those
														// where realized exceeds ordered, are not added.
														if (ilosc - zrealizowana <= 0)
														{
															continue;
														}

														// The first accepted position fixes the document's
														// location and warehouse; later positions from a
														// different location are skipped, so one document
														// covers one warehouse.
														if (idlokalizacji == 0)
														{
															idlokalizacji = (long)row["IdLokalizacjiMagazynu"];
															dok.IdLokalizacji = idlokalizacji;
															dok.NazwaLokalizacji = (string)row["NazwaMagazynu"];
															dok.SymbolMagazynu = (string)row["SymbolMagazynu"];
														}
														else
														{
															dok.IdLokalizacji = idlokalizacji;
															if ((long)row["IdLokalizacjiMagazynu"] != idlokalizacji) continue;
														}


														// The position is added to the document before it is
														// filled, so the fill can read the document's
														// currency and rate.
														var poz = dok.magPozycjaDokumentuMagazynowegos.AddNew();

														UstawWartoscPozycji(poz, row, typZamowienie, dok);

														// Partie
														if (dsE.Key.DataSet.Tables[2].Rows.Count > 0)
														{
															// Batches are matched on IdPozycjiZamowienia, which
															// UstawWartoscPozycji sets, so that call must come
															// first.
															foreach (DataRow partyRow in dsE.Key.DataSet.Tables[2].Rows)
															{
																if ((long)partyRow["IdPozycji"] == poz.IdPozycjiZamowienia)
																{
																	BrowserhanZamowienieCommands.DodajPartieDoPozycji(dok, poz, partyRow);
																}
															}
															// Batch detail is switched on only when at least one
															// batch was attached, then the position is validated
															// again.
															if (poz.CzyMaPartie() && poz.magSpecyfikacjaPartiiDokumentus.Count
																> 0)
															{
																poz.CzyWyszczegolnicPartie = true;
																poz.Validate();
															}
														}
													}

												}

												#endregion

												magDokumentMagazynowy.NazwaKontrahentaLookupProperty.Load(dok, konE.Object.Nazwa);

												// Totals are recalculated once, after every position
												// has been added.
												dok.PrzeliczPodsumowania();

												// wywołanie okna do edycji dokumentu

												var insertScope = new InsertScope(scope)
												{
													ScopedType = typeof(magDokumentMagazynowy),
													ObjectToEdit = dok
												};
												// Skipped goods are reported as a message inside the
												// editor rather than a separate box.
												if (pominiete.Length > 0)
												{
													var msg = BrowserhanZamowienieCommands.lpNiektorePozycjeZostalyPominiete.Localize(pominiete.ToString());
													insertScope.Messages.Add(new GinaMessage() { Message = msg });
												}
												// The selected order ids travel with the insert
												// scope under the key WybraneZamowienia.
												insertScope.Elements["WybraneZamowienia"] = ids;

													// After a successful Save the checks are cleared and
													// the browser is refreshed, then its parent and
													// grandparent scopes, each only if it exists, is not
													// disposing and has a Refresh command.
													insertScope.AddCommandHandler(ExecutionStage.Done, "Save", delegate
													{
														if (scope != null && !scope.IsDisposing && scope.Commands.ContainsKey("Refresh"))
														{
															var ccp = scope.DataSet as ICheckProvider;
															if (ccp != null) ccp.ClearChecked();
															scope.Commands["Refresh"].Execute();
														}
														if (scope != null && scope.ParentScope != null && !scope.ParentScope.IsDisposing &&
													scope.ParentScope.Commands.ContainsKey("Refresh"))
															scope.ParentScope.Commands["Refresh"].Execute();

														if (scope != null && scope.ParentScope != null && scope.ParentScope.ParentScope != null
													&& !scope.ParentScope.ParentScope.IsDisposing &&
													scope.ParentScope.ParentScope.Commands.ContainsKey("Refresh"))
															scope.ParentScope.ParentScope.Commands["Refresh"].Execute();
													});
												// With a context, the command's completion is handed
												// to the insert scope run; otherwise the scope runs
												// on its own.
												if (cec != null) insertScope.BeginRun(cec.FinishedAsyncHandler);
												else
													insertScope.BeginRun();

											}

										});
								

									}

								});
				});

			#endregion
		}

		/// <summary>
		/// Fills one document position from an order position row: the quantity cap, names, prices,
		/// VAT, unit, batch fields, a currency conversion when the order currency differs from the
		/// document, and the link back to the order position.
		/// </summary>
		private static void UstawWartoscPozycji(magPozycjaDokumentuMagazynowego poz, DataRow row, TypDokumentuEnum typZamowienie, magDokumentMagazynowy dok)
		{

			var maxilosc = 0m;

			var rodzajTowaru = (byte)row["RodzajTowaru"] == 1 ? RodzajTowaru.Towar : RodzajTowaru.Usluga;


			if (rodzajTowaru == RodzajTowaru.Towar)
			{
				if (typZamowienie == TypDokumentuEnum.ZamowienieOd)
					maxilosc = Math.Min((decimal)row["Ilosc"] - (decimal)row["IloscZrealizowana"], (decimal)row["IloscZarezerwowana"]);
				else maxilosc = (decimal)row["Ilosc"] - (decimal)row["IloscZrealizowana"];
			}

			else
			{
				maxilosc = (decimal)row["Ilosc"] - (decimal)row["IloscZrealizowana"];
			}

				   
			// The cap is stored on the position and also loaded as its starting quantity.
			poz.IloscMaksymalnaDoRealizacji = maxilosc;
			// Uzupelnij pozycje
			magPozycjaDokumentuMagazynowego.NazwaProperty.Load(poz, (string)row["Nazwa"]);
			magPozycjaDokumentuMagazynowego.RodzajTowaruProperty.Load(poz, (byte)row["RodzajTowaru"]);
			magPozycjaDokumentuMagazynowego.NazwaRodzajuTowaruProperty.Load(poz, (string)row["NazwaRodzajTowaru"]);
			magPozycjaDokumentuMagazynowego.OpisProperty.Load(poz, (string)row["Opis"]);
			magPozycjaDokumentuMagazynowego.CenaNettoUzgodnionaProperty.Load(poz, (decimal)row["CenaNetto"]);
			magPozycjaDokumentuMagazynowego.CenaBruttoUzgodnionaProperty.Load(poz, (decimal)row["CenaBrutto"]);
			magPozycjaDokumentuMagazynowego.RabatUzgodnionyProperty.Load(poz, (decimal)row["Rabat"]);
			magPozycjaDokumentuMagazynowego.CenaNettoUzgodnionaPoRabacieProperty.Load(poz, (decimal)row["CenaNettoPoRabacie"]);
			magPozycjaDokumentuMagazynowego.CenaBruttoUzgodnionaPoRabacieProperty.Load(poz, (decimal)row["CenaBruttoPoRabacie"]);
			magPozycjaDokumentuMagazynowego.IdStawkiVatProperty.Load(poz, (int)row["IdStawkiVat"]);
			magPozycjaDokumentuMagazynowego.NazwaStawkiVatProperty.Load(poz, (string)row["NazwaStawkiVat"]);
			magPozycjaDokumentuMagazynowego.WartoscStawkiVatProperty.Load(poz, (decimal)row["WartoscStawkiVat"]);
			magPozycjaDokumentuMagazynowego.IdJednostkiMiaryProperty.Load(poz, (int)row["IdJednostkiMiary"]);
			magPozycjaDokumentuMagazynowego.NazwaJednostkiMiaryProperty.Load(poz, (string)row["NazwaJednostki"]);
			magPozycjaDokumentuMagazynowego.IloscProperty.Load(poz, (decimal)maxilosc);
			magPozycjaDokumentuMagazynowego.PrzelicznikProperty.Load(poz, (decimal)row["Przelicznik"]);
			// Reads back the quantity and converter loaded just above, so it must follow them;
			// e.g. 3 units with converter 12 gives 36 in the base unit.
			magPozycjaDokumentuMagazynowego.IloscWJednostcePodstawowejProperty.Load(poz, (decimal)poz.Ilosc * (decimal)poz.Przelicznik);

			// WAZNE, przepisac indeks ze zrodla, znaczy z Towarow, bo czasem moze tam byc indeks zmodyfikowany przez Towar.OpisWKlienckiNazwa
			magPozycjaDokumentuMagazynowego.IndeksTowaruProperty.Load(poz, (string)row["IndeksTowaru"]);

			magPozycjaDokumentuMagazynowego.IndeksProperty.Load(poz, (string)row["IndeksTowaru"]);
			magPozycjaDokumentuMagazynowego.CzyPodzielnaProperty.Load(poz, (bool)row["CzyPodzielna"]);

			// Gross weight is set and recomputed only when the row has a unit weight.
			if (row["WagaBruttoJednostki"] != DBNull.Value)
			{
				poz.WagaBruttoJednostki = (decimal)row["WagaBruttoJednostki"];
				poz.ObliczWagaBrutto();
			}

			// Batch id, issue method, batch number and expiry date are optional and loaded only
			// when not null.
			if (row["IdPartii"] != DBNull.Value) magPozycjaDokumentuMagazynowego.IdPartiiProperty.Load(poz, (long)row["IdPartii"]);
			if (row["IdMetodyWydawaniaTowaru"] != DBNull.Value) magPozycjaDokumentuMagazynowego.IdMetodyWydawaniaTowaruProperty.Load(poz, (int)row["IdMetodyWydawaniaTowaru"]);
			if (row["NumerPartii"] != DBNull.Value) magPozycjaDokumentuMagazynowego.NumerPartiiProperty.Load(poz, (string)row["NumerPartii"]);
			if (row["DataWaznosci"] != DBNull.Value) magPozycjaDokumentuMagazynowego.DataWaznosciProperty.Load(poz, (DateTime)row["DataWaznosci"]);


			// Converts the price from the order currency to the document currency; zero or missing
			// rates and converters fall back to 1.
			if ((int)row["IdWaluty"] != dok.IdWaluty.Value)
			{
				var przelicznikZ = 1m; // przelicznik wg zamowienia
				var kursD = dok.KursWaluty.HasValue && dok.KursWaluty.Value != 0 ? dok.KursWaluty.Value : 1m; // kurs dokumentu
				var kursI = 1m;
				if (dok.finWaluta != null && dok.finWaluta.Przelicznik != null && dok.finWaluta.Przelicznik != 0)
					kursI = dok.finWaluta.Przelicznik.Value; // waluta dokumentu
				var kursZ = 1m; // kurs wg zamowienia
				if (row["KursWaluty"] != DBNull.Value)
				{
					if ((decimal)row["KursWaluty"] > 0)
						kursZ = (decimal)row["KursWaluty"];
				}
					

				if (row["PrzelicznikWaluty"] != DBNull.Value && (decimal)row["PrzelicznikWaluty"] != 0) przelicznikZ = (decimal)row["PrzelicznikWaluty"];

				// Only the price that drives the calculation is converted: net for net-based
				// documents, gross otherwise; e.g. net 100 with order rate 4, converter 1,
				// document rate 4.5 and currency converter 1 gives 88.89 when Konfig.Zaokraglanie
				// is 2.
				if (dok.SposobWyliczaniaDokumentu == (int)SposobWyliczaniaDokumentuEnum.Netto)
					poz.CenaNetto = Math.Round((poz.CenaNetto ?? 0) * (kursZ / przelicznikZ) / (kursD / kursI),
						Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
				else
					poz.CenaBrutto = Math.Round((poz.CenaBrutto ?? 0) * (kursZ / przelicznikZ) / (kursD / kursI),
						Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
			}
			#region dodatki 11.03.2010
			// Position values are recalculated after any price conversion so they use the final
			// price.
			poz.ObliczWartosciPozycji();
			#endregion

			poz.IdDokumentuMagazynowego = -1L;
			poz.IdTowaru = (long)row["IdTowaru"];

			var idpozycji = (long)row["IdPozycji"];
			// Links the position to its order position; batch matching in DodajDokument relies on
			// this value.
			poz.IdPozycjiZamowienia = idpozycji;
			poz.Validate();
		}

		/// <summary>
		/// Pobierz wartość pola 'Zamowienie' ze zwróconego datasetu
		/// </summary>
		/// <param name="arg"></param>
		/// <param name="column"></param>
		/// <returns></returns>
		private object Zamowienie(EventArgs<ExecuteDataSetQuery> arg, string column)
		{
			// Reads a column from the first header row; indexing fails if the header table has no
			// rows.
			return
				arg.Key.DataSet.Tables[0].Rows[0][
					column];
		}

		#region Test zamowien

		/// <summary>
		/// Query for the stored procedure that returns the orders to realize; the five test
		/// argument lists match the five placeholders in order.
		/// </summary>
		public static TestableFormattedQueryString PozycjeZamowieniaQuery =
			new TestableFormattedQueryString
			{
				Format = "exec hanPrPobierzZamowieniaDoRealizacji {4},{2},'{3}','{1}',{0}",
				TestArgsValues = new List<object[]>
			            {
			                new object[] {1, 5, 10},
			                new object[] {"1", "5,10"},
			                new object[] {1, 5, 10},
			                new object[] {Guid.NewGuid().ToString()},//sessionid
			                new object[] {1}
			            }
			};

		#endregion

		#region  Lokalizcja
		public static LocalizationKey
			lkZamowienieZrealizowane = new LocalizationKey("SELTENIX.ERP.Mag")
			{
				PurposeEnum = LocalizationPurposeEnum.MessageBox,
				Key = "ZamowienieJuzJestZrealizowane"
			};

		/// <summary>
		/// Warning shown when the procedure returns no header rows.
		/// </summary>
		public static LocalizationKey
			lkZamowieniaZrealizowaneLubWTrakcieRealizacje = new LocalizationKey("SELTENIX.ERP.Mag")
			{
				PurposeEnum = LocalizationPurposeEnum.MessageBox,
				Key = "ZamowieniaZrealizowaneLubWTrakcieRealizacje",
				PL = "Zamówienia kontrahenta zostały w międzyczasie zrealizowane lub są w trakcie edycji."
			};


		#endregion

		/// <summary>
		/// Commands of this provider, looked up after registration; any of them may be absent, so
		/// each is null-checked before use.
		/// </summary>
		CommandObject
			cJakoWZ,
			cJakoPZ,
			cJakoRW,
			cJakoPW;

		/// <summary>
		/// All four commands together, for setting a shared status on them in one call.
		/// </summary>
		CommandObject[] allcs;

		/// <summary>
		/// Reakcja na rejestracje - przepiecie commandsow, handlery na zaznaczanie itd...
		/// </summary>
		public override void AfterCommandsRegistered()
		{
			cJakoWZ = Scope.Commands.GetOrDefault(cmdZrealizujZaznaczoneJakoWZ);
			cJakoPZ = Scope.Commands.GetOrDefault(cmdZrealizujZaznaczoneJakoPZ);
			cJakoRW = Scope.Commands.GetOrDefault(cmdZrealizujZaznaczoneJakoRW);
			cJakoPW = Scope.Commands.GetOrDefault(cmdZrealizujZaznaczoneJakoPW);

			allcs = new[] { cJakoWZ, cJakoPZ, cJakoRW, cJakoPW };

			// Every change of the focused objects re-evaluates the command statuses.
			Scope.DataSet.ObjectsInFocus.Changed += (o, e) => BrowserhanZamowienieCommands_CheckedChanged(this, EventArgs.Empty);

		}


		/// <summary>
		/// Each status is set under a named reason; ZamowienieZrealizowane hides all four commands
		/// when the selection is not for realization. Orders from customers enable WZ and RW and
		/// disable PZ and PW; orders to suppliers do the opposite. Other type values leave the
		/// type-based statuses unchanged.
		/// </summary>
		private void EvaluateCommands(int idTypu, bool doRealizacji, bool zrealizowanoCzesciowo)
		{
			CommandObject.SetCommonStatus("NieWybranoLubNieZaznaczonoObiektu",
										  GinaCommandStatus.Enabled, allcs);

			CommandObject.SetCommonStatus("ZamowienieZrealizowane",
				!doRealizacji ? GinaCommandStatus.Hidden : GinaCommandStatus.Enabled, allcs);

			if (idTypu == (int)TypDokumentuEnum.ZamowienieOd)
			{
				if (cJakoWZ != null) cJakoWZ.SetStatus("DotyczyZamowienOdOdbiorcow", GinaCommandStatus.Enabled);
				if (cJakoPZ != null) cJakoPZ.SetStatus("DotyczyZamowienOdDostawcow", GinaCommandStatus.Disabled);
				if (cJakoRW != null) cJakoRW.SetStatus("DotyczyZamowienOdOdbiorcow", GinaCommandStatus.Enabled);
				if (cJakoPW != null) cJakoPW.SetStatus("DotyczyZamowienOdDostawcow", GinaCommandStatus.Disabled);
			}
			if (idTypu == (int)TypDokumentuEnum.ZamowienieDo)
			{
				if (cJakoWZ != null) cJakoWZ.SetStatus("DotyczyZamowienOdOdbiorcow", GinaCommandStatus.Disabled);
				if (cJakoPZ != null) cJakoPZ.SetStatus("DotyczyZamowienOdDostawcow", GinaCommandStatus.Enabled);
				if (cJakoRW != null) cJakoRW.SetStatus("DotyczyZamowienOdOdbiorcow", GinaCommandStatus.Disabled);
				if (cJakoPW != null) cJakoPW.SetStatus("DotyczyZamowienOdDostawcow", GinaCommandStatus.Enabled);
			}

		}

		/// <summary>
		/// Scans the focused orders and stops at the first one that differs in type or contractor,
		/// or that is not for realization, or that has a non-null IdTypuFaktury; later objects are
		/// not checked.
		/// </summary>
		private void BrowserhanZamowienieCommands_CheckedChanged(object sender, EventArgs e)
		{
			var idTypu = 0;
			var idKontrahenta = 0L;
			var trzymacIdKotntrahenta = false;
			var trzymacIdTypu = false;
			var doRealizacji = false;
			var zrealizowanoCzesciowo = false;

			foreach (var o in Scope.DataSet.ObjectsInFocus.Objects)
			{
				var propertyAccessor = o.GetPropertyValueAccessor();

				if (idTypu > 0)
				{
					if (idTypu != (int)propertyAccessor["IdTypuDokumentu"])
					{
						trzymacIdTypu = true;
						break;
					}
				}
				else idTypu = (int)propertyAccessor["IdTypuDokumentu"];

				if (idKontrahenta > 0)
				{
					if (idKontrahenta != (long)propertyAccessor["IdKontrahenta"])
					{
						trzymacIdKotntrahenta = true;
						break;
					}
				}
				else idKontrahenta = (long)propertyAccessor["IdKontrahenta"];

				// doRealizacji is set when an order is not for realization and is passed negated,
				// so true here ends up hiding the commands.
				if (!(bool)propertyAccessor["CzyDoRealizacji"])
				{
					doRealizacji = true;
					break;
				}

				if (propertyAccessor["IdTypuFaktury"] != null)
				{
					zrealizowanoCzesciowo = true;
					break;
				}
			}

			// Mixed document types or mixed contractors hide all four commands.
			CommandObject.SetCommonStatus("DokumentyORoznychTypach",
				trzymacIdTypu ? GinaCommandStatus.Hidden : GinaCommandStatus.Enabled, allcs);

			CommandObject.SetCommonStatus("DokumentyRoznychKontrahentow",
				trzymacIdKotntrahenta ? GinaCommandStatus.Hidden : GinaCommandStatus.Enabled, allcs);

			EvaluateCommands(idTypu, !doRealizacji, zrealizowanoCzesciowo);
		}

		public ICheckProvider CheckProvider
		{
			get
			{
				return Scope.DataSet as ICheckProvider;
			}
		}

		/// <summary>
		/// Applies only to multi-view scopes of orders whose data set supports checking, as the
		/// commands rely on checked objects.
		/// </summary>
		public override bool FitsScope(Scope scope)
		{
			return scope is MultipleBusinessViewScope && ((IBusinessScope)scope).ScopedType == typeof(hanZamowienie) &&
				   scope.EvalAs<BrowserScope>(bsc => bsc.DataSet is ICheckProvider);
		}
	}
}
