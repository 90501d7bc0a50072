/*
 * Handles the line-item side of a warehouse document editor: deleting and reordering lines,
 * showing batch specifications, adding lines or batches picked from stock, confirming a deferred
 * receipt, and settling returnable packaging. Selection scopes hand their chosen rows to
 * DodajPartie and WybierzTowaryUslugi, while DodajPozycje builds a line from one row or copies an
 * existing line. These paths share state on the presenter: the current document, pozycjedict
 * (lines keyed by product and price), ostatniapozycja, the batch quantity counters and the lazily
 * created order picker. Each command ends its CommandExecutionContext, often inside an
 * asynchronous callback.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using System.Data;
using System.Linq;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.ERP.Mag.Client.Editors;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Client.Lookups;
using System.Globalization;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.ERP.Mag.WinForms.Views;

namespace SELTENIX.ERP.Mag.WinForms
{
	internal partial class magDokumentMagazynowyEditorPresenter : SELTENIX.ERP.PDC.Interfaces.Custom.IDataCollInsertDocument, IOpisPozycjiDokumentuProvider, IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IWybierzTowaryPresenter, IExecuteAfterReadEanProvider, IZaznaczonePresenter, IWstawPozycjeZPliku, ISetNazwaFocus
	{

		#region Access to Pozycje...


		[GinaCommand(RootKey="PozycjeDokumentu", IsDsEditable=true)]
		public void cmdUsunPozycjeDokumentuMagazynowego(CommandExecutionContext cec)
		{
			SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego p = _view.PozycjeDokumentu.Current;

			if (p == null)
			{
				cec.CancelIt = true;
				cec.Finished();
				return;
			}

			// A line tied to an order line is also dropped from the order picker's dictionary,
			// keyed by that order line id, so the picker no longer maps it to this document.
			if (p.IdPozycjiZamowienia != null)
			{
				if (_WybierzZamowienia != null)
				{
					_WybierzZamowienia.Pozycjedokdict.ContainsKey((long)p.IdPozycjiZamowienia);
					_WybierzZamowienia.Pozycjedokdict.Remove((long)p.IdPozycjiZamowienia);
				}

			}
			_view.PozycjeDokumentu.RemoveCurrent();
			// The duplicate check runs after removal and is given the removed line.
			WalidacjaPozycjiDokumentu.SprawdzCzySaPowtorzonePozycje(p, Scope);
			cec.Finished();

		}

		[GinaCommand(RootKey="PozycjeDokumentu", IsDsEditable=true)]
		public void cmdPokazSpecyfikacjePartii(CommandExecutionContext cec)
		{
			// Opens the batch-specification form modally for the current line; the command
			// finishes only when that form's run completes.
			var scope = new FormScope(Scope, "SpecyfikacjePartiiPozycjiDokumentu");
			var p = _view.PozycjeDokumentu.Current;
			if (p == null)
			{
				cec.Finished();
				return;
			}

			scope.Elements["PozycjaDokumentu"] = p;
			scope.UiTarget = ModalTarget.Main;
			scope.BeginRun((sender, e) =>
				{
					cec.FinishedAsyncHandler(sender, e);
				});
		}

		[GinaCommand(RootKey="PozycjeDokumentu", IsDsEditable=true)]
		public void cmdWybierzSpecyfikacjePartii(CommandExecutionContext cec)
		{

			PoprawPozycje(cec, true);

		}

		[GinaCommand(RootKey="PozycjeDokumentu", IsDsEditable=true)]
		public void cmdDodajPartieTowaru(CommandExecutionContext cec)
		{
			// ExtendedSelect lets the user pick several stock rows at once; each is later added
			// through DodajPartie.
			var selectScope = new SelectScope(Scope);
			selectScope.Elements["IdTabeli"] = 47;
			selectScope.ScopedType = typeof(magStanMagazynu);
			selectScope.SelectMode = SelectModeEnum.ExtendedSelect; ;
			selectScope.DistinctName = "StanPartiiTowaruDoWydania";
			// Keeps stock at the document's location with a positive quantity, plus rows whose
			// price type is empty or matches the document. For location 5 and price type 2 the
			// filter reads "(magStanMagazynu.IdLokalizacji=5 and magStanMagazynu.Ilosc>0) and
			// (cena.IdTypuCeny is null or cena.IdTypuCeny=2)". IdLokalizacji.Value throws if the
			// document has no location.
			string where = string.Format("(magStanMagazynu.IdLokalizacji={0} and magStanMagazynu.Ilosc>0)",
				DokumentMagazynowyCurrent.IdLokalizacji.Value);

			where += string.Format(" and (cena.IdTypuCeny is null or cena.IdTypuCeny={0})", DokumentMagazynowyCurrent.IdTypuCeny);

			selectScope.DataContext["EqualsParam"] = new SimpleQueryAndContextItem() { Where = where };


			selectScope.UiTarget = ModalTarget.Main;
			selectScope.AddCommandHandler(ExecutionStage.Executed, "Select", (sender, e) =>
			{
				var list = ((SelectScope)sender).SelectedItems;

				DodajPartie(list);
			});
			// The command finishes when the select scope ends, not when adding the chosen items
			// completes.
			selectScope.BeginRun(cec.FinishedAsyncHandler);
		}

		void DodajPartie(List<object> list)
		{
			WybierzTowaryUslugi.DodajPozycje(list, this,
				(sender, e) =>
				{

					// Errors are shown in a message box; a successful result needs no further
					// action here.
					if (e.Error != null)
					{
						SELTENIX.ERP.Mag.Client.Cops.Ui.MsgException(e.Error);
					}


				});


		}


		[GinaCommand(IsDsEditable=true)]
		public void cmdPotwierdzPrzyjecie(CommandExecutionContext cec)
		{
			// Clears the deferred-receipt flag and finishes this command before running
			// SaveAndClose, so the save runs as its own command with the flag already cleared.
			DokumentMagazynowyCurrent.CzyPrzychodOdlozony = 0;
			cec.Finished();
			Scope.Commands["SaveAndClose"].Execute();
		}






		#endregion Access to Pozycje...







		private void UstawKomendyMM()
		{
		}

		internal void InitLookupCzyOdlozonyPrzyjecie(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem autoCompleteRepositoryItem)
		{
			PrzychodOdlozonyLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
		}

		internal void InitLookupRodzajEwidencji(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem autoCompleteRepositoryItem)
		{
			RodzajEwidencjiNipPeselLookupConfiguration.MakePopupLinkConfiguration(autoCompleteRepositoryItem);
		}


		#region IWybierzTowaryPresenter Members

		Scope IWybierzTowaryPresenter.Scope
		{
			get { return Scope; }
		}

		/// <summary>
		/// Value throws if the document type is not set.
		/// </summary>
		public int IdTypuDokumentu
		{
			get { return DokumentMagazynowyCurrent.IdTypuDokumentu.Value; }
		}

		public int IdTypuCeny
		{
			get { return DokumentMagazynowyCurrent.IdTypuCeny; }
		}
		public long? IdLokalizacji
		{
			get { return DokumentMagazynowyCurrent.IdLokalizacji; }
		}

		public string GetSymbolMagazynu()
		{
			return DokumentMagazynowyCurrent.SymbolMagazynu;
		}

		public void DodajPozycje(object element, AsyncHandler<bool> handler)
		{
			PropertyAccessor pa = null;
			// Only a PropertyAccessor row gets the stock check; when it fails the handler gets
			// Key=false and nothing is added.
			if (element is PropertyAccessor)
			{
				pa = (PropertyAccessor)element;

				// Sprawdź czy jest uzupełnione IloscMinimalnyStan i IloscStanu
				if (!WybierzTowaryUslugi.CzyStanOK(pa, this))
				{
					handler(this, new Core.Interfaces.AsyncArgs<bool> { Key = false });
					return;
				}
			}

			magPozycjaDokumentuMagazynowego poz = null;
			try
			{
			// Picks the branch. With no accessor (a line object to copy) it is -1. It is 0 for an
			// even document type whose row carries IdPartii, where batches merge into one line,
			// and 1 otherwise. For example, type 4 with IdPartii gives 0 and type 3 gives 1; a
			// null type also gives 1.
			switch (pa == null ? -1 : (DokumentMagazynowyCurrent.IdTypuDokumentu % 2 == 0 && pa.HasProperty("IdPartii") ? 0 : 1))
			{
				case 0:
				{
					decimal cena = 0;
					// The price depends on whether the document is calculated from net or gross; a
					// missing price counts as 0.
					if (DokumentMagazynowyCurrent.SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.OdNetto)
						cena = (decimal)(pa["CenaNettoSprzedazy"] ?? (decimal)0);
					else
						cena = (decimal)(pa["CenaBruttoSprzedazy"] ?? (decimal)0);

					// Product 123 at price 12.5 gives the key "123-12.50". InvariantCulture keeps
					// the dot whatever the locale, so the same product at the same price reuses
					// one line and its batches collect under it.
					string key = string.Format("{0}-{1}", (long)pa["IdTowaru"], cena.ToString("0.00", CultureInfo.InvariantCulture));
					if (!pozycjedict.TryGetValue(key, out poz))
					{
						poz = DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.AddNew();
						UstawPozycjeDokumentuZDataRow(pa, poz, DokumentMagazynowyCurrent);
						poz.Nazwa = (string)pa["Nazwa"];
						pozycjedict.Add(key, poz);

					}
					long idpart = (long)pa["IdPartii"];
					magSpecyfikacjaPartiiDokumentu spisz = null;
					foreach (var spipoz in poz.magSpecyfikacjaPartiiDokumentus)
					{
						if (spipoz.IdPartii == idpart)
						{
							spisz = spipoz;
							break;
						}
					}
					// The configured batch mode. With 0 the batch takes the row's quantity, or 1
					// if the row has none. With 1 it takes 1 and each repeat pick adds 1. With 2
					// the quantity is capped by the remaining IloscPartiiDorealizacji.
					int lwyd = (int)Ops.Configurations["Handel.LiczbaWybieranychPartiiDoDokumentu"];
					// In mode 2 with nothing left to allocate, the line is only remembered and
					// success is reported. No batch is added, and recalculation and validation are
					// skipped.
					if (lwyd == 2 && IloscPartiiDorealizacji <= 0)
					{
						ostatniapozycja = poz;
						handler(this, new Core.Interfaces.AsyncArgs<bool> { Key = true });
						return;
					}
					if (spisz == null)
					{
						spisz = magPozycjaDokumentuMagazynowegoEditorPresenter.DodajPartie(poz, pa);

						if (lwyd == 0)
						{
							if (pa.HasProperty("Ilosc"))
								spisz.Ilosc = (decimal)pa["Ilosc"];
							else
								spisz.Ilosc = 1;
						}
						else if (lwyd == 1)
							spisz.Ilosc = 1;
						else 
						{
							// For a row quantity of 10 and 4 left to allocate, the batch gets 4.
							// In mode 2 the remainder drops to 0, and IloscPartiiRealizowanych
							// grows by 4.
							if (pa.HasProperty("Ilosc"))
							{
								decimal ilosc = (decimal)pa["Ilosc"];
								decimal iloscdopartii = 0;
								if (ilosc > IloscPartiiDorealizacji)
								{
									iloscdopartii =IloscPartiiDorealizacji;
								}
								else
								{
									iloscdopartii = ilosc;
								}
								spisz.Ilosc = iloscdopartii;
								if (lwyd == 2) IloscPartiiDorealizacji -= iloscdopartii;
								IloscPartiiRealizowanych+=iloscdopartii;
							}
						}
					}
					else
					{
						// An already present batch grows only in mode 1; other modes leave its
						// quantity unchanged.
						if (lwyd == 1)
							spisz.Ilosc++;

					}
					// The line quantity is recomputed from its batch specifications after every
					// change.
					poz.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
					break;
				}

			case 1:
				{
					// Non-batch rows always create a new line; they are not entered in
					// pozycjedict, so they never merge.
					poz = DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.AddNew();
					UstawPozycjeDokumentuZDataRow(pa, poz, DokumentMagazynowyCurrent);
					poz.Nazwa = (string)pa["Nazwa"];
					break;
				}

			default:
				{
					// Kontener (brak pa)
					poz = DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.AddNew();
					// Any element that is not a line object makes this cast throw, and the catch
					// below reports that to the handler as Error.
					magPozycjaDokumentuMagazynowego pozcont = (magPozycjaDokumentuMagazynowego)element;
					poz.Nazwa = pozcont.Nazwa;
					poz.LoadProperties(pozcont);
					if (DokumentMagazynowyCurrent.IsNew)
						poz.IdDokumentuMagazynowego = -1; // w ten sposób zostanie wypełnione przy zapisie
					else
						poz.IdDokumentuMagazynowego = DokumentMagazynowyCurrent.IdDokumentu;
					poz.IndeksTowaru = pozcont.IndeksTowaru;
					poz.NazwaJednostkiMiary = pozcont.NazwaJednostkiMiary;
					poz.NazwaStawkiVat = pozcont.NazwaStawkiVat;
					poz.RabatUzgodniony = pozcont.RabatUzgodniony;
					poz.ZmianaRabatu();
					if (pozcont.TowarSimple != null)
						poz.TowarSimple = pozcont.TowarSimple;
					poz.CzyPodzielna = pozcont.CzyPodzielna;
					// MarkNew makes the copied line count as new even though its properties came
					// from another line.
					poz.MarkNew();
					poz.Validate("IdTowaru"); // Nazwa jest prawdopodobnie nieustawiona
					poz.Validate("IdStawkiVat");
					break;
				}
			}
			poz.ObliczWartosciPozycji();
			}
			catch (System.Exception ex)
			{
				handler(this, new Core.Interfaces.AsyncArgs<bool> { Error = ex });
				return;
			}
			// Without reservation on edit, success is reported at once. Otherwise the result waits
			// for validation, and Key is true only when validation returns no error.
			if (!Konfig.CzyRezerwacjiPrzyEdycji)
			{
				ostatniapozycja = poz;
				handler(this, new Core.Interfaces.AsyncArgs<bool> { Key = true });
			}
			else
				WalidacjaPozycjiDokumentu.Waliduj(poz, Scope, (sender, e) =>
				{
					handler(this, new Core.Interfaces.AsyncArgs<bool> { Key = e.Error == null, Error = e.Error });
				});

		}

		[GinaCommand]
		public void cmdWybierzZamowieniaKontrahenta(CommandExecutionContext cec)
		{
			// The command finishes first; the order picker then runs through Sync.SyncDelayed with
			// no context and start id 0.
			cec.Finished();

			Sync.SyncDelayed = () => WybierzZamowienia(null, 0);
		}


		public void RozliczenieOpakowan(CommandExecutionContext cec)
		{
			if (Scope.DataSet.Current == null)
			{
				if (cec != null)
					cec.Finished();
				return;
			}

			// A new document gets a fresh settlement object. A saved one is fetched asynchronously
			// using type parity and document id, and the method then calls itself again to
			// continue once the settlement is set.
			if (DokumentMagazynowyCurrent.RozliczenieOpakowan == null)
			{
				if (DokumentMagazynowyCurrent.IsNew)
				{
					DokumentMagazynowyCurrent.RozliczenieOpakowan = DokumentMagazynowyCurrent.DodajRozliczenieOpakowan();
				}
				else
				{
					int num = DokumentMagazynowyCurrent.IdTypuDokumentu.Value;
					magRozliczenieOpakowan.BeginGet(new magRozliczenieOpakowan.DokumentMagazynowyCriteria(num % 2, DokumentMagazynowyCurrent.IdDokumentu), (sender, e) =>
					{
						if (e.Error != null)
						{
							SELTENIX.ERP.Mag.Client.Cops.Ui.Unfreeze();
							if (cec != null)
								cec.Finished();
							{
								SELTENIX.ERP.Mag.Client.Cops.Ui.MsgException(e.Error);
							}
							return;
						}

						SELTENIX.ERP.Mag.Client.Cops.Ui.Unfreeze();
						DokumentMagazynowyCurrent.RozliczenieOpakowan = e.Object;
						RozliczenieOpakowan(cec);
					});
					// The UI freezes after the fetch starts; both callback paths unfreeze it.
					SELTENIX.ERP.Mag.Client.Cops.Ui.Freeze(SELTENIX.ERP.Mag.Client.Cops.lkTrwaPobieranieDanych);
					return;
				}
			}

			List<int> idJednostek = new List<int>();

			// Lines without a unit are skipped. Lines without settlement rows contribute their
			// unit id for a lookup. Existing rows get Wydano for even types or Przyjeto for odd
			// ones, computed as multiplier times quantity; multiplier 2 and quantity 5 give 10, a
			// missing multiplier counts as 1 and a missing quantity as 0.
			foreach (magPozycjaDokumentuMagazynowego pozycjaDok in DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos)
			{
				if (!pozycjaDok.IdJednostkiMiary.HasValue)
				{
				}
				else if (pozycjaDok.PozycjeRozliczeniaOpakowan == null)
				{
					idJednostek.Add(pozycjaDok.IdJednostkiMiary.Value);
				}
				else
				{
					foreach (magPozycjaRozliczeniaOpakowan po in pozycjaDok.PozycjeRozliczeniaOpakowan)
					{
						if (DokumentMagazynowyCurrent.IdTypuDokumentu % 2 == 0)
							po.Wydano = po.Mnoznik.GetValueOrDefault(1m) * pozycjaDok.Ilosc.GetValueOrDefault(0m);
						else
							po.Przyjeto = po.Mnoznik.GetValueOrDefault(1m) * pozycjaDok.Ilosc.GetValueOrDefault(0m);
					}
				}
			}

			// Returnable packagings for the collected units are loaded through the CSLA data
			// portal, settled into the document, switched to client mode and bound to the grid.
			if (idJednostek.Count > 0)
			{
				var cmd = new magPozycjaRozliczeniaOpakowans.JednostkiMiaryCommand(idJednostek);

				// Pobierz opakowania zwrotne
				Csla.DataPortal.BeginExecute(cmd, (sender, e) =>
					{
						if (!e.HasError)
						{
							cmd = e.Object;
							DokumentMagazynowyCurrent.RozliczenieOpakowan.RozliczPozycje(cmd.Opakowania);

							DokumentMagazynowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans.TrybKliencki = true;
							_view.magPozycjaRozliczeniaOpakowansBindingSource.DataSource = DokumentMagazynowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans;
							if (cec != null)
								cec.Finished();
						}
						else
						{
							if (cec != null)
								cec.Finished();
							SELTENIX.ERP.Mag.Client.Cops.Ui.MsgException(e.Error);
						}
					});
			}
			else
			{
				DokumentMagazynowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans.TrybKliencki = true;
				_view.magPozycjaRozliczeniaOpakowansBindingSource.DataSource = DokumentMagazynowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans;

				if (cec != null)
					cec.Finished();
			}
		}



		private void PokazRozliczenieOpakowan(CommandExecutionContext cec, SELTENIX.ERP.Mag.BO.magRozliczenieOpakowan RO)
		{
			// Opens the given settlement for editing in a modal insert scope in client mode; the
			// command finishes when that scope ends.
			var scope = new InsertScope(Scope);
			scope.ScopedType = typeof(SELTENIX.ERP.Mag.BO.magRozliczenieOpakowan);
			scope.UiTarget = ModalTarget.Main;
			scope.ObjectToEdit = RO;
			scope.Elements["TrybKliencki"] = true;
			scope.AddCommandHandler(ExecutionStage.Executed, "Zatwierdz", (sender, e) =>
			{
			});

			scope.BeginRun(cec.FinishedAsyncHandler);
		}


		[GinaCommand(RootKey="PozycjeDokumentu", IsDsEditable=true)]
		public void cmdPozycjaDoGory(CommandExecutionContext cec)
		{
			var p = _view.Pozycje.Current;

			int pos;
			// LP 1 marks the first line, so moving up is cancelled there.
			if (p.LP == 1)
			{
				cec.CancelIt = true;
				cec.Finished();
				return;
			}
			// Wrapping the move in Begin/EndDataUpdate lets the grid redraw once, then the moved
			// row is scrolled into view and command availability is refreshed.
			_view.magPozycjaDokumentugridView.BeginDataUpdate();
			pos = DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.IndexOf(p);
			DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.MovePos(pos, pos - 1);
			_view.magPozycjaDokumentugridView.EndDataUpdate();
			_view.magPozycjaDokumentugridView.MakeRowVisible(pos - 1);
			cec.Finished();
			EvaluatePozycjeCommands();

		}

		[GinaCommand(RootKey="PozycjeDokumentu", IsDsEditable=true)]
		public void cmdPozycjaDoDolu(CommandExecutionContext cec)
		{
			var p = _view.Pozycje.Current;

			int pos;
			// A line whose LP equals the line count is last, so moving down is cancelled.
			if (p.LP == DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.Count)
			{
				cec.CancelIt = true;
				cec.Finished();
				return;
			}
			_view.magPozycjaDokumentugridView.BeginDataUpdate();
			pos = DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.IndexOf(p);
			DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.MovePos(pos, pos + 1);
			_view.magPozycjaDokumentugridView.EndDataUpdate();
			_view.magPozycjaDokumentugridView.MakeRowVisible(pos + 1);
			cec.Finished();
			EvaluatePozycjeCommands();

		}

		void WybierzZamowienia(CommandExecutionContext cec, long idpozycji)
		{
			// The picker is created once and kept, so its dictionary of picked order lines lasts
			// across calls and line deletion can update it.
			if (_WybierzZamowienia == null)
				_WybierzZamowienia = new SELTENIX.ERP.Mag.Client.Editors.WybierzZamowieniaDM(DokumentMagazynowyCurrent, null, Scope);
			_WybierzZamowienia.IdPozycjiStartowej = idpozycji;
			// Even document types pick customer orders, odd types supplier orders; type 2 gives
			// ZamowienieOdbiorcy.
			TypDokumentuEnum tdok = (DokumentMagazynowyCurrent.IdTypuDokumentu.Value % 2) == 0 ? TypDokumentuEnum.ZamowienieOdbiorcy : TypDokumentuEnum.ZamowienieDostawcy;
			_WybierzZamowienia.PokazZamowieniaKontrahenta(tdok, (s, e) =>
			{
				if (cec != null)
				{
					{
						cec.Finished();
					}
				}
			});
		}

		#endregion

		#region IZaznaczonePresenter Members


		private void UstawcmdWybierzDM()
		{
			// A current item that is not a magDokumentMagazynowy reaches UstawCommandKontrahenta
			// as null.
			var dm = _view.BindingSource.Current as magDokumentMagazynowy;
			UstawCommandKontrahenta(dm);
		}

		#endregion
	}
}
