/*
 * Lets the editor look up products and price types for trade-document lines, and pick product
 * variants for them. TowarLookupHandlers reads the current document and line through delegates on
 * every call. It narrows the lookup's SQL before each query, checks the picked product against the
 * document type and stock, and copies it into the line. When a product requires variants it calls
 * UstawWariantyTowaru. WariantyTowaruHandler receives the fetched variants, shows them in a modal
 * view and, on confirmation, rebuilds the line's batch specifications. The last chosen product and
 * location are kept in outer-class fields that both handlers' callers share.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;

using Csla;

using DevExpress.XtraEditors;

using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Commands;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Mag.WinForms.Views;
using SELTENIX.ERP.PDC.Interfaces.Custom;

#endregion

namespace SELTENIX.ERP.Mag.WinForms
{
	internal partial class hanDokumentHandlowyEditorPresenter : IDataCollInsertDocument, IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer, IWybierzTowaryPresenter, IExecuteAfterReadEanProvider, IZaznaczonePresenter, IPozycjaDokumentuCurrent, IWstawPozycjeZPliku, ISetNazwaFocus, IOpisPozycjiDokumentuProvider
	{
		#region Lookup towarow

		/// <summary>
		/// Bundles the product lookup's callbacks. Every member reads the document and line anew
		/// through the delegates, so they always see the editor's current state.
		/// </summary>
		private sealed class TowarLookupHandlers
		{
			public AutoCompleteRepositoryItem lookupItem;
			/// <summary>
			/// Delegates rather than stored objects, so a change of document or current line needs
			/// no rebinding of the handlers.
			/// </summary>
			public Func<hanDokumentHandlowy> GetDokument;
			public Func<hanPozycjaDokumentuHandlowego> GetPozycja;
			public Scope scope;

			/// <summary>
			/// Builds a numeric key from the product and location of the current line. With no
			/// current line, it uses the last chosen ones.
			/// </summary>
			public long? GetKluczTowaru()
			{
				var pozycja = GetPozycja();
				long? idTowaru = null;
				long? idLokalizacji = null;

				if (pozycja != null)
				{
					idTowaru = pozycja.IdTowaru;
					idLokalizacji = pozycja.IdLokalizacjiMagazynu;
				}
				else
				{
					idTowaru = lastChoosenTowarId;
					idLokalizacji = lastChoosenMagazynId;
				}

				// Example: product 12 at location 3 gives 1200003, and with no location 1200000. A
				// null product id makes the whole key null through lifted arithmetic.
				return idTowaru * 100000L + (idLokalizacji ?? 0L);
			}

			public int? GetIdTypuCeny()
			{
				return GetDokument().IdTypuCeny;
			}

			public long? GetIdLokalizacjiMagazynu()
			{
				var pozycja = GetPozycja();
				return pozycja == null ? null : pozycja.IdLokalizacjiMagazynu;
			}

			public int? GetIdTypuDokumentu()
			{
				return GetDokument().IdTypuDokumentu;
			}

			public string GetSymbolMagazynu()
			{
				var pozycja = GetPozycja();
				return pozycja == null ? null : pozycja.SymbolMagazynu;
			}

			/// <summary>
			/// Reconfigures the lookup's SQL query string maker before each search. It sets the
			/// main select for the document type and price type, then builds the static WHERE
			/// clause from a stock condition, the line's location and the document type.
			/// </summary>
			public void OnBeforeQuery(object o, CancelEventArgs e)
			{
				var dokument = GetDokument();
				var pozycja = GetPozycja();
				var engine = lookupItem.QueryOperator.QueryEngine as FreeQueryEngine;
				var maker = engine.QueryStringMaker as SqlQueryStringMaker;

				string warunek = TowarLookupConfiguration.WarunekStanTowaru(dokument.IdTypuDokumentu.Value);
				// Documents without a warehouse document replace the stock condition with an
				// always-true one, so stock does not limit the list.
				if (dokument.CzyBezDokumentuMagazynowego) warunek = " 1=1 ";

				// A price type of 0 is passed on as 1.
				maker.Settings.MainSelectString = TowarLookupConfiguration.TowarZMagazynow(dokument.IdTypuDokumentu, dokument.IdTypuCeny == 0 ? 1 : dokument.IdTypuCeny);

				if (pozycja != null && pozycja.IdLokalizacjiMagazynu.HasValue)
				{
					// Example: for location 5 the clause reads "(5=0 OR tow.IdLokalizacji is null
					// OR tow.IdLokalizacji=5) and" followed by the stock condition. This keeps
					// rows with no location or with location 5.
					maker.Settings.StaticWhere = string.Format("({0}=0 OR tow.IdLokalizacji is null OR tow.IdLokalizacji={0}) and {1}", pozycja.IdLokalizacjiMagazynu, warunek);
					maker.Settings.StaticWhere += " and tow.IdLokalizacji not in (select IdMagazynu from dbo.towTowarMagazyn with (nolock) where IdTowaru = tow.IdTowaru)";
				}
				else
				{
					maker.Settings.StaticWhere = warunek;
				}

				// Only four document types add a filter here: types 52 and 9 on the VAT-margin
				// flag, and types 59 and 61 on Rodzaj values 1 and 2.
				if (dokument.IdTypuDokumentu == 52)
					maker.Settings.StaticWhere += " and tow.CzyVATMarza = 1";
				else if (dokument.IdTypuDokumentu == 9)
					maker.Settings.StaticWhere += " and tow.CzyVATMarza = 0";
				else if (dokument.IdTypuDokumentu == 59)
					maker.Settings.StaticWhere += string.Format(" and tow.Rodzaj = {0}", (byte)1);
				else if (dokument.IdTypuDokumentu == 61)
					maker.Settings.StaticWhere += string.Format(" and tow.Rodzaj = {0}", (byte)2);
			}

			/// <summary>
			/// Cancels the editor's validation when the found object does not suit the document. It
			/// shows a localized cause and an error icon for a Rodzaj mismatch, and calls
			/// BrakNaStanie when there is no stock.
			/// </summary>
			public void OnValidating(object sender, CancelEventArgs e)
			{
				int rozmiarIkony = UiHelper.ScaleImage(12);
				var dokument = GetDokument();
				var pozycja = GetPozycja();
				var editor = sender as AutoCompleteTextEditor;

				// Nothing was found, so there is nothing to check and validation passes.
				if (editor.FoundObject == null) return;

				var wlasciwosci = Extenders.GetPropertyValueAccessor(editor.FoundObject);

				// Type 61 rejects Rodzaj 1 and type 59 rejects Rodzaj 2, which mirrors the query
				// filter above.
				if (dokument.IdTypuDokumentu == 61 && (byte)wlasciwosci["Rodzaj"] == 1)
				{
					editor.Properties.CancelCause = TylkoUslugiSaDozwoloneDlaDokumentuImportUslug.Localize();
					((BaseEdit)editor).ErrorIcon = Ui.GetSizedImage("error", rozmiarIkony);
					e.Cancel = true;
				}
				else if (dokument.IdTypuDokumentu == 59 && (byte)wlasciwosci["Rodzaj"] == 2)
				{
					editor.Properties.CancelCause = TylkoTowarySaDozwoloneDlaDokumentuImportTowarow.Localize();
					((BaseEdit)editor).ErrorIcon = Ui.GetSizedImage("error", rozmiarIkony);
					e.Cancel = true;
				}
				else
				{
					// A category code of 0 counts as an outgoing document, and anything else as
					// incoming.
					var kierunek = wspTypDokumentu.GetKodKategorii(dokument.IdTypuDokumentu) == 0 ? KierunekDokumentuEnum.Rozchod : KierunekDokumentuEnum.Przychod;
					var kultura = new CultureInfo("en-US");

					// The stock check runs only when every condition holds: outgoing document,
					// Rodzaj 1, not offline, negative stock not allowed, type other than 48, and
					// the document has a warehouse document.
					bool pominKontroleStanu = true;
					if (kierunek == KierunekDokumentuEnum.Rozchod
						&& editor.FoundObject != null
						&& (byte)Extenders.GetPropertyValue(editor.FoundObject, "Rodzaj") == 1
						&& !Konfig.Offline
						&& !Konfig.CzyStanUjemnyDozwolony
						&& dokument.IdTypuDokumentu != 48)
					{
						pominKontroleStanu = dokument.CzyBezDokumentuMagazynowego;
					}

					if (pominKontroleStanu) return;

					// Query results arrive as DataRow, with the available quantity either as text
					// or as a decimal. Other value types are not checked.
					if (editor.FoundObject is DataRow)
					{
						var iloscDostepna = Extenders.GetPropertyValue(editor.FoundObject, "IloscDostepna");

						if (iloscDostepna is string)
						{
							// Text is parsed with en-US rules, so "1.5" means one and a half. A
							// value of 0 or less counts as out of stock.
							if (decimal.Parse((string)iloscDostepna, kultura) <= 0m)
								BrakNaStanie(e, editor);
						}
						else if (iloscDostepna is decimal)
						{
							if ((decimal)iloscDostepna <= 0m)
								BrakNaStanie(e, editor);
						}
					}
					else if (editor.FoundObject is towTowar)
					{
						var towar = (towTowar)editor.FoundObject;
						// The check applies only when the line has a location. A product with no
						// stock entry for that location counts as out of stock.
						long? idLokalizacji = pozycja == null ? null : pozycja.IdLokalizacjiMagazynu;

						if (idLokalizacji.HasValue && (!towar.StanMagazynowy.ContainsKey(idLokalizacji.Value) || towar.StanMagazynowy[idLokalizacji.Value].IloscDostepna <= 0m))
							BrakNaStanie(e, editor);
					}
				}
			}

			public hanPozycjaDokumentuHandlowego GetBiezacaPozycja()
			{
				return GetPozycja();
			}

			/// <summary>
			/// Copies a selected product into a line. A null selection leaves the line unchanged.
			/// </summary>
			public void UstawTowar(hanPozycjaDokumentuHandlowego poz, towTowar selected)
			{
				if (selected == null) return;

				var dokument = GetDokument();
				var kierunek = wspTypDokumentu.GetKodKategorii(dokument.IdTypuDokumentu) == 0 ? KierunekDokumentuEnum.Rozchod : KierunekDokumentuEnum.Przychod;

				poz.towTowar = selected;
				PozycjaDokumentu.UstawTowarSimple(poz, selected);

				// Only incoming documents fetch a purchase price; VAT is set for every direction.
				if (kierunek == KierunekDokumentuEnum.Przychod)
				{
					CenaZakupu.PobierzCeneZakupu(dokument, poz);
				}

				UstawVATPozycje(dokument, poz);

				// Document type 67 also takes the product's promotion fund.
				if (dokument.IdTypuDokumentu == 67)
				{
					poz.IdFunduszuPromocji = selected.IdFunduszuPromocji;
				}

				// These values are recorded before validation. A later GetKluczTowaru with no
				// current line falls back to them.
				lastChoosenTowarId = poz.IdTowaru;
				lastChoosenMagazynId = poz.IdLokalizacjiMagazynu;
				poz.Validate();

				// A true required-variant flag opens variant selection, passing the product name.
				if (selected.CzyWariantWymagany == true)
				{
					UstawWariantyTowaru(poz, scope, selected.Nazwa);
				}
			}

			/// <summary>
			/// Fills a line from a lookup result row: it copies the row's values and VAT-margin
			/// flag, records the last choice, and starts variant selection when the row requires
			/// it.
			/// </summary>
			public bool UstawTowarZDataRow(hanPozycjaDokumentuHandlowego poz, DataRow dr)
			{
				bool tenSamTowar = dr[towTowar.IdTowaruProperty.Name] != null
					&& poz.IdTowaru == (long)dr[towTowar.IdTowaruProperty.Name];

				// Changing to a different product drops the line's existing batch assignments.
				// Re-picking the same product keeps them.
				if (!tenSamTowar)
				{
					poz.WyczyscPartie();
				}

				var dokument = GetDokument();
				var wlasciwosci = Extenders.GetPropertyValueAccessor(dr);
				UstawPozycjeDokumentuZDataRow(wlasciwosci, poz, dokument);

				// The VAT-margin flag is copied only when the row has that column.
				if (Extenders.HasProperty(dr, "CzyVATMarza"))
				{
					poz.CzyVATMarza = (bool)dr["CzyVATMarza"];
				}

				poz.Validate();

				if (dr != null)
				{
					lastChoosenTowarId = poz.IdTowaru;
					lastChoosenMagazynId = poz.IdLokalizacjiMagazynu;
				}

				// A missing column or DBNull counts as not requiring variants. The name falls back
				// to an empty string the same way.
				if (Extenders.HasProperty(dr, "CzyWariantWymagany") && dr["CzyWariantWymagany"] != DBNull.Value && (bool)dr["CzyWariantWymagany"])
				{
					string nazwa = "";
					if (Extenders.HasProperty(dr, "Nazwa") && dr["Nazwa"] != DBNull.Value)
					{
						nazwa = (string)dr["Nazwa"];
					}
					UstawWariantyTowaru(poz, scope, nazwa);
				}

				return false;
			}

			/// <summary>
			/// Returns the product id from the found object, or from the current line when nothing
			/// was found. A missing id or an id of -1 both give null.
			/// </summary>
			public object GetIdTowaru(object fo, object cuid)
			{
				var pozycja = GetPozycja();
				object idTowaru = UnifiedValuesHelper.Get(fo ?? pozycja, "IdTowaru");

				if (idTowaru == null || idTowaru.ToString() == "-1") return null;

				return idTowaru;
			}

			public IDokument GetIDokument()
			{
				return GetDokument();
			}

			public IPozycjaDokumentu GetIPozycja()
			{
				return GetPozycja();
			}
		}

		#endregion

		#region Warianty towaru

		/// <summary>
		/// Receives a product's variants from the data portal, shows them for quantity entry, and
		/// writes the confirmed quantities back to the line as batch specifications.
		/// </summary>
		private sealed class WariantyTowaruHandler
		{
			public IPozycjaDokumentuPartia poz;
			public Scope scope;
			public string nazwa;

			/// <summary>
			/// Data portal callback. The UI is unfrozen first, so it is released on the error path
			/// too.
			/// </summary>
			public void OnWariantyPobrane(object o, DataPortalResult<UstawWartianTowaru> e)
			{
				Ui.UnFreeze();

				if (e.Error != null)
				{
					ObjectExtensions.ShowIt(e.Error);
					return;
				}

				var ustawWariant = e.Object;
				var iloscWykorzystana = new Dictionary<long, decimal>();
				var pozycja = (IPozycjaDokumentu)poz;
				int? idTypuDokumentu = pozycja.IDokument.IdTypuDokumentu;

				// For an even document type other than 24, the stock is checked, and zero-stock
				// variants are hidden as the configuration says. Example: type 10 checks stock,
				// while types 24 and 9 do not. A null type gives false.
				bool kontrolaStanu = idTypuDokumentu % 2 == 0 && idTypuDokumentu != 24;

				if (kontrolaStanu)
					ustawWariant.NiePokazujZerowych = (bool)Ops.Configurations["Handel.Dokumenty.FakturaSprzedazy.LookupTowarow.TylkoTowaryZeStanem"];

				if (idTypuDokumentu % 2 == 0)
				{
					foreach (WariantTowaru wariant in ustawWariant.Wartianty)
					{
						wariant.KontrolaIlosci = true;
					}

					// Quantities by variant code are summed only while the edited line is new.
					// Every line with batch specifications adds to the sums, including this one.
					// Example: two lines using code 7 with 2 and 1 make 3 used.
					foreach (IPozycjaDokumentu innaPozycja in pozycja.IDokument.PozycjeDokumentu)
					{
						var partia = innaPozycja as IPozycjaDokumentuPartia;

						if (!pozycja.IsNew || partia == null || partia.magSpecyfikacjaPartiiDokumentus == null) continue;

						foreach (magSpecyfikacjaPartiiDokumentu specyfikacja in partia.magSpecyfikacjaPartiiDokumentus)
						{
							if (!specyfikacja.IdKodu.HasValue) continue;

							if (iloscWykorzystana.ContainsKey(specyfikacja.IdKodu.Value))
								iloscWykorzystana[specyfikacja.IdKodu.Value] += specyfikacja.Ilosc ?? 0m;
							else
								iloscWykorzystana.Add(specyfikacja.IdKodu.Value, specyfikacja.Ilosc ?? 0m);
						}
					}
				}

				// Deducts those sums from the available quantity. Example: 10 available minus 3
				// used shows 7.
				foreach (WariantTowaru wariant in ustawWariant.Wartianty)
				{
					if (iloscWykorzystana.ContainsKey(wariant.IdKodu))
					{
						wariant.IloscDostepna = wariant.IloscDostepna - iloscWykorzystana[wariant.IdKodu];
					}
				}

				ustawWariant.NazwaTowaru = nazwa;
				ustawWariant.Indeks = pozycja.IndeksTowaru;

				var wariantScope = new FormScope(scope, "UstawWariantTowaruView");
				((ExtendedDictionary<string, object>)wariantScope.Elements)["DS"] = ustawWariant;
				wariantScope.UiTarget = ModalTarget.Main;
				// On confirmation ("Zatwierdz") the chosen quantities are applied, after the
				// command has run.
				wariantScope.AddCommandHandler(ExecutionStage.AfterExecute, "Zatwierdz", (oz, ez) => ZatwierdzWarianty(ustawWariant, kontrolaStanu));
				wariantScope.BeginRun();
			}

			/// <summary>
			/// Rebuilds the line's batch specifications from the confirmed variants, one added
			/// variant per non-zero quantity, then recalculates the line.
			/// </summary>
			private void ZatwierdzWarianty(UstawWartianTowaru ustawWariant, bool kontrolaStanu)
			{
				bool pominietoPartie = false;
				var pozycja = (IPozycjaDokumentu)poz;

				// The old specifications are cleared first, so a confirmation replaces any earlier
				// choice rather than adding to it.
				poz.magSpecyfikacjaPartiiDokumentus.Clear();

				int idJednostki = 0;
				string nazwaJednostki = "";

				foreach (WariantTowaru wariant in ustawWariant.Wartianty)
				{
					// Skipped variants add nothing. If every quantity is zero, the line ends with
					// unit id 0 and an empty unit name.
					if (wariant.IloscZadana == 0m) continue;

					// A missing or zero conversion factor becomes 1.
					decimal przelicznik = 1m;
					if (pozycja.Przelicznik.HasValue)
					{
						przelicznik = pozycja.Przelicznik.Value;
					}
					if (przelicznik == 0m) przelicznik = 1m;

					var nowyWariant = new WybierzWariantTowaruViewPresenter.WariantTowaru();

					// The unit id and unit name come from the first variant that is used.
					if (idJednostki == 0)
					{
						idJednostki = wariant.IdJednostki.Value;
					}
					if (nazwaJednostki == "") nazwaJednostki = wariant.NazwaJednostkiMiary;

					// The document must implement IDokumentSprzedazy and
					// IDokumentHandlowoMagazynowy, or these casts throw InvalidCastException.
					var dokumentSprzedazy = (IDokumentSprzedazy)pozycja.IDokument;

					nowyWariant.IdLokalizacji = pozycja.IdLokalizacjiMagazynu ?? 0L;
					nowyWariant.SymbolMagazynu = pozycja.SymbolMagazynu;
					nowyWariant.IdTypuCeny = dokumentSprzedazy.IdTypuCeny;
					if (((IDokumentHandlowoMagazynowy)dokumentSprzedazy).SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.OdBrutto) nowyWariant.NettoBrutto = 1;
					nowyWariant.IdTowaru = pozycja.IdTowaru;
					nowyWariant.Mnoznik = 1m;
					nowyWariant.IloscPrzedMnoznikiem = 1m;
					nowyWariant.KontrolaStanu = kontrolaStanu;
					nowyWariant.Przelicznik = przelicznik;
					nowyWariant.IdJednostkiMiary = idJednostki;
					nowyWariant.IdKodu = wariant.IdKodu;
					nowyWariant.KodKreskowy = wariant.KodKreskowy;

					var dokument = pozycja.IDokument;

					// With stock control, the quantity is capped at what is available. Example: 5
					// requested with 3 available adds 3 and flags the skip message.
					if (kontrolaStanu)
					{
						nowyWariant.Ilosc = Math.Min(wariant.IloscZadana, wariant.IloscDostepna ?? 0m);
						if (nowyWariant.Ilosc < wariant.IloscZadana)
						{
							pominietoPartie = true;
						}
					}
					else
					{
						nowyWariant.Ilosc = wariant.IloscZadana;
					}

					// For even document types, every batch already specified on any line of the
					// document is passed as excluded.
					if (dokument.IdTypuDokumentu % 2 == 0)
					{
						var partieWykluczone = new List<long>();

						foreach (IPozycjaDokumentu innaPozycja in dokument.PozycjeDokumentu)
						{
							var partia = innaPozycja as IPozycjaDokumentuPartia;

							if (partia == null || partia.magSpecyfikacjaPartiiDokumentus == null) continue;

							foreach (magSpecyfikacjaPartiiDokumentu specyfikacja in partia.magSpecyfikacjaPartiiDokumentus)
							{
								if (specyfikacja.IdPartii.HasValue)
								{
									partieWykluczone.Add(specyfikacja.IdPartii.Value);
								}
							}
						}

						if (partieWykluczone.Count > 0) nowyWariant.PartieWykluczone = partieWykluczone;
					}

					WybierzWariantCommand.DodajWariantDoPozycji(nowyWariant, poz, scope);
				}

				pozycja.IdJednostkiMiary = idJednostki;
				pozycja.NazwaJednostkiMiary = nazwaJednostki;
				// Quantities are recalculated from the new specifications before the line values,
				// which depend on them.
				poz.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
				poz.ObliczWartosciPozycji();

				// After a 300 ms delay, focus returns to the name field when the scope's presenter
				// supports it.
				var cena = (scope as ViewScope).Presenter as ISetNazwaFocus;
				if (cena != null)
				{
					Sync.SynchronizeDelayed(300, () => cena.SetNazwaFocus());
				}

				if (pominietoPartie)
				{
					new MsgBox()
					{
						MessageText = lkNiekrotePartieZostalyPominieteBrakNaStanie.Localize(),
						BoxType = MsgBoxType.Ok
					}.Show();
				}
			}
		}

		#endregion

		#region Lookup typow cen

		/// <summary>
		/// For every price-type search, it swaps in the query settings from a new TypCenyQuery.
		/// </summary>
		private sealed class TypCenyLookupHandler
		{
			public hanDokumentHandlowyEditorPresenter Presenter;
			public AutoCompleteRepositoryItem autoCompleteRepositoryItem;

			public void OnBeforeQuery(object o, CancelEventArgs e)
			{
				var query = new TypCenyQuery();
				var engine = autoCompleteRepositoryItem.QueryOperator.QueryEngine as FreeQueryEngine;
				var maker = engine.QueryStringMaker as SqlQueryStringMaker;
				maker.Settings = query;
			}
		}

		#endregion

		private sealed partial class DokumentContext
		{
			/// <summary>
			/// Links a document to the editor presenter that owns it.
			/// </summary>
			public hanDokumentHandlowyEditorPresenter Presenter;
			public hanDokumentHandlowy dok;
		}
	}
}
