/*
 * Handles the payment, lookup and counterparty-dependent parts of the trade document editor
 * presenter, all acting on DokumentHandlowyCurrent and on commands in Scope.Commands.
 * UstawPlatnosci splits the amount due across cash, card, other and deferred amounts using the
 * payer's defaults. When the counterparty is cleared or changed, UstawcmdWybierzDM removes
 * positions linked to warehouse documents and orders, and for some document types it also clears
 * prepayments. It then re-reads counts asynchronously to show or hide the commands that pick
 * warehouse documents, receipts and orders. The selection fields _WybierzDokumentyMagazynowy,
 * _WybierzZamowienia and _PowiazaneParagony are reset whenever their positions are removed, so the
 * next pick starts empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client;
using Csla;
using SELTENIX.ERP.Mag.Client.Editors;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.Core.Interfaces;
using System.ComponentModel;
using System.Windows.Forms;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Mag.Client.Editors.DokumentFinansowy;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Client.Helpers;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.PDC.Interfaces.Custom;
using SELTENIX.ERP.Mag.Interfaces;
using static SELTENIX.ERP.Mag.BO.konKontrahent;

namespace SELTENIX.ERP.Mag.WinForms
{
    partial class hanDokumentHandlowyEditorPresenter : IDataCollInsertDocument, IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer, IWybierzTowaryPresenter, IExecuteAfterReadEanProvider, IZaznaczonePresenter, IPozycjaDokumentuCurrent, IWstawPozycjeZPliku, ISetNazwaFocus, IOpisPozycjiDokumentuProvider
    {
		/// <summary>
		/// Passes the repository item to the evidence-type lookup configuration, which sets up its
		/// popup link.
		/// </summary>
		internal void InitLookupRodzajEwidencji(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            RodzajEwidencjiNipPeselLookupConfiguration.MakePopupLinkConfiguration(autoCompleteRepositoryItem);
        }

		/// <summary>
		/// Rejects an editor value: it sets the localized cancel cause and an error icon, then
		/// cancels the event so the edit does not go through.
		/// </summary>
		static void BrakNaStanie(CancelEventArgs e, AutoCompleteTextEditor item)
		{
			// The icon height comes from UiHelper.ScaleImage applied to 12, and that result is the
			// size requested from Ui.GetSizedImage.
			int h = UiHelper.ScaleImage(12);
			item.Properties.CancelCause = brakNaStanieKey.Localize();
			item.ErrorIcon = Ui.GetSizedImage("error", h);
			e.Cancel = true;
		}

		/// <summary>
		/// Passes the repository item to the price-calculation-method lookup configuration.
		/// </summary>
		internal void InitLookupSpospobLiczeniaCen(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            SposobLiczeniaCenLookupConfiguration.MakePopupLinkConfiguration(autoCompleteRepositoryItem);
        }

        /// <summary>
        /// Configures the sale price type lookup in three steps: the base configuration, a guard on
        /// querying, and a handler that copies the chosen type onto the document.
        /// </summary>
        internal void InitLookupTypCenySprzedazy(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {

            CenaSprzedazyLookupConfiguration.MakeTypyCenSprzedazyConfiguration(autoCompleteRepositoryItem, true);
            autoCompleteRepositoryItem
                .QueryOperator
                    .QueryEngine.OnBeforeQueryStarted += (o, e) =>
                    {
                        // The lookup does not query while the current document's deleted list
                        // holds any entry. For example, with Count 1 the query is cancelled; with
                        // Count 0 it runs.
                        e.Cancel = DokumentHandlowyCurrent.hanDokumentHandlowy_Deleted_List.Count != 0;
                    };

            // When the binding operator applies a selection, the selected towTypCeny is written
            // onto whatever DokumentHandlowyCurrent returns at that moment.
            new CurrentApplier<hanDokumentHandlowy, towTypCeny>
            {
                GetCurrent = () => DokumentHandlowyCurrent,
                ApplyObject = (current, selected) =>
                {
                    current.IdTypuCeny = selected.IdTypuCeny;

                    // The currency of the default price is stored on the document so it can be
                    // compared with the document currency below.
                    current.IdWalutyDomyslnejCeny = selected.IdWaluty;
                    // The warning is removed first so that a matching currency leaves no stale
                    // message, and a mismatch never adds it twice.
                    Scope.Messages.Remove("DomyslaCenaJestWInnejWalucie");
                    // A null currency on either side counts as 0. Selected null with document 5
                    // gives 0 != 5, so the warning appears; both null gives 0 == 0, so there is no
                    // warning.
                    if ((selected.IdWaluty ?? 0) != (current.IdWaluty ?? 0))
                    {
                        Scope.Messages.Add(new Core.Interfaces.GinaMessage 
                        {
                            Name = "DomyslaCenaJestWInnejWalucie", 
                            Message = lkDomyslaCenaJestWInnejWalucie.Localize()
                        });
                    }
                }
            }.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
        }

		/// <summary>
		/// Sets the payment split from the payer. With no payer, everything goes to cash. For a new
		/// document with a payer, PlatnoscDomyslna chooses the method. An existing document that
		/// has a payer keeps its amounts unchanged.
		/// </summary>
		private void UstawPlatnosci()
        {            
            if (DokumentHandlowyCurrent.konPlatnik == null)
            {
                DokumentHandlowyCurrent.Karta = 0;
                DokumentHandlowyCurrent.Inny = 0;
                DokumentHandlowyCurrent.Pozostalo = 0;
                // Example: DoZaplaty 150 with no payer gives Gotowka 150 and Karta, Inny and
                // Pozostalo 0.
                DokumentHandlowyCurrent.Gotowka = DokumentHandlowyCurrent.DoZaplaty;
            }
            else
            {
                if (DokumentHandlowyCurrent.IsNew)
                {
                    // A null PlatnoscDomyslna is treated as 0 and falls to the default branch.
                    // Value 1 means cash, 2 means card and 3 means deferred (Pozostalo). For
                    // example, 2 with DoZaplaty 120 gives Karta 120 and the rest 0.
                    switch (DokumentHandlowyCurrent.konPlatnik.PlatnoscDomyslna ?? 0)
                    {
                        case 1:
                            DokumentHandlowyCurrent.Karta = 0;
                            DokumentHandlowyCurrent.Inny = 0;
                            DokumentHandlowyCurrent.Pozostalo = 0;
                            DokumentHandlowyCurrent.Gotowka = DokumentHandlowyCurrent.DoZaplaty;
                            break;
                        case 2:
                            DokumentHandlowyCurrent.Gotowka = 0;
                            DokumentHandlowyCurrent.Inny = 0;
                            DokumentHandlowyCurrent.Pozostalo = 0;
                            DokumentHandlowyCurrent.Karta = DokumentHandlowyCurrent.DoZaplaty;
                            break;
                        case 3:
                            DokumentHandlowyCurrent.Gotowka = 0;
                            DokumentHandlowyCurrent.Inny = 0;
                            DokumentHandlowyCurrent.Karta = 0;
                            DokumentHandlowyCurrent.Pozostalo = DokumentHandlowyCurrent.DoZaplaty;
                            break;
                        default:
                            // The payer flags are checked in order: cash, then card, then
                            // deferred, and the first one that is set wins. If none is set, the
                            // amounts stay as they were.
                            if (DokumentHandlowyCurrent.konPlatnik.PlatnoscGotowka)
                            {
                                DokumentHandlowyCurrent.Karta = 0;
                                DokumentHandlowyCurrent.Inny = 0;
                                DokumentHandlowyCurrent.Pozostalo = 0;
                                DokumentHandlowyCurrent.Gotowka = DokumentHandlowyCurrent.DoZaplaty;
                            }
                            else if (DokumentHandlowyCurrent.konPlatnik.PlatnoscKarta)
                            {
                                DokumentHandlowyCurrent.Gotowka = 0;
                                DokumentHandlowyCurrent.Inny = 0;
                                DokumentHandlowyCurrent.Pozostalo = 0;
                                DokumentHandlowyCurrent.Karta = DokumentHandlowyCurrent.DoZaplaty;
                            }
                            else if (DokumentHandlowyCurrent.konPlatnik.PlatnoscOdroczona)
                            {
                                DokumentHandlowyCurrent.Inny = 0;
                                DokumentHandlowyCurrent.Gotowka = 0;
                                DokumentHandlowyCurrent.Karta = 0;
                                DokumentHandlowyCurrent.Pozostalo = DokumentHandlowyCurrent.DoZaplaty;
                            }
                            break;
                    }
                }
            }
            // The price type label is refreshed only when the payer has a price type; otherwise
            // NazwaTypuCeny and DomyslnaCenaLookup keep their earlier values.
            if (DokumentHandlowyCurrent.konPlatnik != null)
            {
                if (DokumentHandlowyCurrent.konPlatnik.towTypCeny != null)
                {
                    DokumentHandlowyCurrent.NazwaTypuCeny =
                        DokumentHandlowyCurrent.konPlatnik.towTypCeny.Nazwa;

                    // The lookup text is the fixed prefix followed by the price type name, for
                    // example "Domyślna cena: " plus the name.
                    DokumentHandlowyCurrent.DomyslnaCenaLookup =
                         "Domyślna cena: " +
                        DokumentHandlowyCurrent.NazwaTypuCeny;
                }
            }
        }

		/// <summary>
		/// Reads the document from the view's binding source, so that source's current item must be
		/// a hanDokumentHandlowy. For document types not listed below that have a counterparty,
		/// nothing is changed.
		/// </summary>
		private void UstawcmdWybierzDM()
        {
            var current = _view.BindingSource.Current as hanDokumentHandlowy;

            // With no counterparty, the three pick commands are hidden and all linked positions
            // are removed. Prepayments are not touched in this branch.
            if (current.konKontrahent == null)
            {
                Scope.Commands[cmdWybierzDokumentyMagazynoweKontrahenta].SetStatus("BrakDokumentowMagazynowych", GinaCommandStatus.Hidden);
                Scope.Commands[cmdWybierzParagonyKontrahenta].SetStatus("BrakParagonow", GinaCommandStatus.Hidden);
                Scope.Commands[cmdWybierzZamowieniaKontrahenta].SetStatus("BrakZamowien", GinaCommandStatus.Hidden);
                UsunPozycjiPowiazaneZDokumentemMagazynowym(current);
                UsunPozycjiPowiazaneZZamowieniem(current);
                UsunPozycjePowiazaneZParagonami(current);
            }
            else if (current.IdTypuDokumentu == TypyDokumentuHandlowego.PZ ||
                current.IdTypuDokumentu == TypyDokumentuHandlowego.PZK ||
                current.IdTypuDokumentu == TypyDokumentuHandlowego.DO ||
                current.IdTypuDokumentu == TypyDokumentuHandlowego.DOZ ||
                current.IdTypuDokumentu == TypyDokumentuHandlowego.REL_DOZ ||
                current.IdTypuDokumentu == TypyDokumentuHandlowego.REK_DOZ ||
                current.IdTypuDokumentu == TypyDokumentuHandlowego.FS ||
                current.IdTypuDokumentu == TypyDokumentuHandlowego.PA ||
                current.IdTypuDokumentu == TypyDokumentuHandlowego.FP)
            {
                // For the listed types, linked positions and prepayments are removed first, and
                // then the commands are re-evaluated for the current counterparty.
                UsunPozycjiPowiazaneZDokumentemMagazynowym(current);
                UsunPozycjiPowiazaneZZamowieniem(current);
                UsunPozycjePowiazaneZParagonami(current);
                UsunPozycjePrzeplaty(current);
                UstawCommandKontrahenta(current);
            }
        }

		private void UsunPozycjePrzeplaty(hanDokumentHandlowy dok)
        {
		    // Without a prepayment collection the method returns at once, and the amounts and
		    // Przedplaty are left as they are.
		    if (dok.hanPrzedplataDokumentuHandlowegos == null) return;

			// Cash and card are captured before the prepayments are cleared so they can be capped
			// against the gross value afterwards.
			var g = dok.Gotowka.Value;
            var k = dok.Karta.Value;

            if (dok.hanPrzedplataDokumentuHandlowegos != null)
                dok.hanPrzedplataDokumentuHandlowegos.Clear(); 
            dok.Przedplaty = 0;

            // Only existing documents get their amounts capped; new documents keep their cash and
            // card values. Example: gross 100, card 70 and cash 50 give card min(100,70)=70 and
            // cash min(30,50)=30.
            if (!dok.IsNew)
            {
                dok.Karta = Math.Min(dok.WartoscBrutto.Value, k);
                dok.Gotowka = Math.Min(dok.WartoscBrutto.Value-dok.Karta.Value, g);
            }
            
        }

        /// <summary>
        /// Only FS documents query the counterparty's receipts; any other type, or no type at all,
        /// returns without touching the command.
        /// </summary>
        private void UstawKomendeWybierzParagony(hanDokumentHandlowy dok)
        {
            var tryb = dok.IdTypuDokumentu;
            
            if (tryb != TypyDokumentuHandlowego.FS || !tryb.HasValue) return;             

            // The count uses the document currency, or the base currency when that is null.
            // IdLokalizacjiSprzedazy is cast to int here, so it must have a value.
            dok.konKontrahent.PobierzIloscParagonowDoFaktury(
                dok.IdWaluty?? Konfig.WalutaBazowa.IdWaluty,
                (int)dok.IdLokalizacjiSprzedazy, 
                (o, e) =>
            {
                // If the query fails, the receipts command keeps its previous status and text.
                if (e.Error != null) return;

                if (e.Object.IloscParagonow > 0)
                {
                    Scope.Commands[cmdWybierzParagonyKontrahenta]
                        .SetStatus("BrakParagonow", GinaCommandStatus.Available);

					String tmp = String.Empty;

					if (_PowiazaneParagony != null && _PowiazaneParagony.WybraneParagony != null && _PowiazaneParagony.WybraneParagony.Count > 0)
					{
						tmp = _PowiazaneParagony.WybraneParagony.Count.ToString() + "/";
					}
					

					// The label places the count of chosen receipts before the available count.
					// For example, with 3 chosen of 7 it reads "<message> (3/7)"; with none chosen
					// it reads "<message> (7)".
					String label = String.Format("{2} ({1}{0})", e.Object.IloscParagonow.ToString(), tmp, wybraneParagonyMsg);
                    Scope.Commands[cmdWybierzParagonyKontrahenta].Text = label;
                }
                else
                {
                    Scope.Commands[cmdWybierzParagonyKontrahenta]
                        .SetStatus("BrakParagonow", GinaCommandStatus.Hidden);
                }
            });
        }

        /// <summary>
        /// Shows or hides the counterparty pick commands. The receipt count and the warehouse/order
        /// counts are fetched by separate asynchronous calls, and each callback updates only its
        /// own commands.
        /// </summary>
        private void UstawCommandKontrahenta(hanDokumentHandlowy dok)
        {
            if (dok.konKontrahent == null) return;           

            // For read-only documents, advance corrections or the counterparty with id 1, all
            // three pick commands are hidden and prepayments are set to ReadOnly.
            if (!dok.IsEditable || dok.CzyKorektaZaliczkowa() || dok.IdKontrahenta == 1)
            {
                Scope.Commands[cmdWybierzDokumentyMagazynoweKontrahenta]
                   .SetStatus("BrakDokumentowMagazynowych", GinaCommandStatus.Hidden);
                Scope.Commands[cmdWybierzParagonyKontrahenta]
                    .SetStatus("BrakParagonow", GinaCommandStatus.Hidden);
                Scope.Commands[cmdWybierzZamowieniaKontrahenta]
                    .SetStatus("BrakZamowien", GinaCommandStatus.Hidden);
                Scope.Commands[cmdPrzedplaty]
                    .SetStatus(lkBrakPrzedplat.Key, GinaCommandStatus.ReadOnly);
            }else
            {
                UstawKomendeWybierzParagony(dok);

                // IdTypuDokumentu.Value is read here and again in the callback, so the document
                // type must be set by this point.
                dok.konKontrahent.PobierzIloscDMbezDH(dok.IdTypuDokumentu.Value, dok.IdWaluty, (o, e) =>
                {
                    if (e.Error != null) return;

                    var tryb = dok.IdTypuDokumentu.Value;

                    // The warehouse documents command is changed only for FS, REL_FS, REK_FS, FSK
                    // and FPP; for any other type its status stays as it was.
                    if (tryb == TypyDokumentuHandlowego.FS || tryb == TypyDokumentuHandlowego.REL_FS || tryb == TypyDokumentuHandlowego.REK_FS || tryb == TypyDokumentuHandlowego.FSK  || tryb == TypyDokumentuHandlowego.FPP )
                    {
                        if (e.Object.IloscMMagazynowy > 0)
                        {
                            Scope.Commands[cmdWybierzDokumentyMagazynoweKontrahenta]
                                .SetStatus("BrakDokumentowMagazynowych", GinaCommandStatus.Available);
                            // The text is the fixed prefix directly followed by Znacznik, with the
                            // count in parentheses. For example, with Znacznik "X1" and count 4,
                            // "(4)" comes after the prefix and "X1".
                            Scope.Commands[cmdWybierzDokumentyMagazynoweKontrahenta]
                                .Text = string.Format("{2}{0} ({1})",
                                                dok.konKontrahent.Znacznik,
                                                e.Object.IloscMMagazynowy,
                                                "Niezafakturowane dokumenty magazynowe");
                        }
                        else
                        {
                            Scope.Commands[cmdWybierzDokumentyMagazynoweKontrahenta]
                                .SetStatus("BrakDokumentowMagazynowych", GinaCommandStatus.Hidden);
                        }
                    }

                    // The orders command is evaluated for every type that reaches this callback,
                    // not only for the sale types checked above.
                    if(e.Object.IloscZamowien > 0)
                    {
                        Scope.Commands[cmdWybierzZamowieniaKontrahenta]
                            .SetStatus("BrakZamowien", GinaCommandStatus.Available);
                        // For example, Znacznik "X1" with 2 orders gives "Montaże do kontrahenta:
                        // X1 (2)".
                        Scope.Commands[cmdWybierzZamowieniaKontrahenta]
                            .Text = string.Format("{0}{1} ({2})", "Montaże do kontrahenta: ",
                                dok.konKontrahent.Znacznik,
                                e.Object.IloscZamowien);
                    }else
                    {
                        Scope.Commands[cmdWybierzZamowieniaKontrahenta]
                            .SetStatus("BrakZamowien", GinaCommandStatus.Hidden);
                    }
                });
               
            }
        }

        [GinaCommand]
        public void cmdPrzedplaty(CommandExecutionContext cec)
        {
            // Opens the prepayment settlement for the current document and hands over the
            // command's completion handler, so the command finishes when the settlement does.
            var cmd = new RozliczeniePrzedplaty(DokumentHandlowyCurrent);
            cmd.PokazRozrachunkiKontrahenta(cec.FinishedAsyncHandler, lkRozliczPrzedplaty.Localize());
        }

        private void UsunPozycjiPowiazaneZDokumentemMagazynowym(hanDokumentHandlowy dok)
        {
            // ForceRemove is switched on only while these removals run and is switched off once
            // they are done.
            dok.hanPozycjaDokumentuHandlowegos.ForceRemove = true;
            // Matches are collected first and removed in a second loop, because removing items
            // from a collection during its own foreach would invalidate the enumerator.
            List<hanPozycjaDokumentuHandlowego> usuwane = new List<hanPozycjaDokumentuHandlowego>();
            foreach (var item in dok.hanPozycjaDokumentuHandlowegos)
            {
                if (!item.IdPozycjiDokumentuMagazynowego.HasValue) continue;
                usuwane.Add(item);
            }

            foreach (var item in usuwane)
            {
                dok.hanPozycjaDokumentuHandlowegos.Remove(item);
            }
            dok.hanPozycjaDokumentuHandlowegos.ForceRemove = false;

            // The previous warehouse document selection is dropped, so a later pick starts empty.
            _WybierzDokumentyMagazynowy = null;
        }

        private void UsunPozycjePowiazaneZParagonami(hanDokumentHandlowy dok)
        {
            // This uses the same two-pass removal with ForceRemove as above, and then drops the
            // receipt selection.
            dok.hanPozycjaDokumentuHandlowegos.ForceRemove = true;
            List<hanPozycjaDokumentuHandlowego> usuwane = new List<hanPozycjaDokumentuHandlowego>();
            foreach (var item in dok.hanPozycjaDokumentuHandlowegos)
            {
                if (!item.IdPozycjiDokumentuMagazynowego.HasValue) continue;
                usuwane.Add(item);
            }

            foreach (var item in usuwane)
            {
                dok.hanPozycjaDokumentuHandlowegos.Remove(item);
            }
            dok.hanPozycjaDokumentuHandlowegos.ForceRemove = false;

            _PowiazaneParagony = null;
        }

        /// <summary>
        /// Removes every position that carries IdPozycjiZamowienia, using the same two-pass
        /// pattern, and then drops the order selection.
        /// </summary>
        private void UsunPozycjiPowiazaneZZamowieniem(hanDokumentHandlowy dok)
        {
            dok.hanPozycjaDokumentuHandlowegos.ForceRemove = true;
            List<hanPozycjaDokumentuHandlowego> usuwane = new List<hanPozycjaDokumentuHandlowego>();
            foreach (var item in dok.hanPozycjaDokumentuHandlowegos)
            {
                if (!item.IdPozycjiZamowienia.HasValue) continue;
                usuwane.Add(item);
            }

            foreach (var item in usuwane)
            {
                dok.hanPozycjaDokumentuHandlowegos.Remove(item);
            }
            dok.hanPozycjaDokumentuHandlowegos.ForceRemove = false;

            _WybierzZamowienia = null;
        }

        internal void tmpWybierzDokumentyMagazynoweKontrahenta()
        {
            // The command is run through Scope, so it goes through the same command pipeline as a
            // user click.
            Scope.Commands[cmdWybierzDokumentyMagazynoweKontrahenta].Execute();
        }
        
        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true)]
		public void cmdDodajPozycje(CommandExecutionContext cec)
		{
			// List change events stay off while products are being picked. The callback below is
			// the only place that turns them back on, and it does so even when an error occurred.
			DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos.RaiseListChangedEvents = false;

			var s = new SelectScope(Scope);

			// Documents without a warehouse document let the picker show products with zero stock.
			if (DokumentHandlowyCurrent.CzyBezDokumentuMagazynowego)
				s.Elements["Pokazzerowystan"] = true;

			WybierzTowaryUslugi.WybierzTowary(s,
				cec, this,
				(o, e) =>
				{
					if (e.Error != null)
					{
						Ui.MsgException(e.Error);
					}
					DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos.RaiseListChangedEvents = true;
					// With events restored, the totals are recalculated once for the whole batch,
					// and then the duplicate-position check runs.
					DokumentHandlowyCurrent.PrzeliczPodsumowania();
					if (ostatniapozycja != null)
						_view.SetForcus(ostatniapozycja);
					WalidacjaPozycjiDokumentu.SprawdzCzySaPowtorzonePozycje(DokumentHandlowyCurrent, Scope);
				});
		}

		[GinaCommand(RootKey = "Zaplata", IsDsEditable = true)]
		public void cmdZaplacWszystkoKarta()
		{
			// The amount due is captured before the other amounts are zeroed and is then assigned
			// to the card. If validation fails, nothing changes.
			var doZaplaty = DokumentHandlowyCurrent.DoZaplaty;
			if (WalidujKwoteKarty(DokumentHandlowyCurrent.DoZaplaty.Value))
			{
				DokumentHandlowyCurrent.OdblokujWartosciPlatnosci();
				DokumentHandlowyCurrent.Gotowka = 0;
				DokumentHandlowyCurrent.Pozostalo = 0;
				DokumentHandlowyCurrent.Karta = doZaplaty;
				DokumentHandlowyCurrent.UstawPozostalo();
				DokumentHandlowyCurrent.UstawPozostalo();
			}
		}

		[GinaCommand(RootKey = "Zaplata", IsDsEditable = true)]
		public void cmdZaplacWszystkoGotowka()
		{
			var doZaplaty = DokumentHandlowyCurrent.DoZaplaty;
			// This mirrors the card command, but validates the amount as cash and puts the full
			// amount due into cash.
			if (WalidujKwoteGotowki(DokumentHandlowyCurrent.DoZaplaty.Value))
			{
				DokumentHandlowyCurrent.OdblokujWartosciPlatnosci();
				DokumentHandlowyCurrent.Karta = 0;
				DokumentHandlowyCurrent.Pozostalo = 0;
				DokumentHandlowyCurrent.Gotowka = doZaplaty; 
				DokumentHandlowyCurrent.UstawPozostalo();
				DokumentHandlowyCurrent.UstawPozostalo();
			}
		}

		[GinaCommand(RootKey = "Zaplata", IsDsEditable = true)]
		public void cmdZaplacWszystkoPozniej()
		{
			// Deferred payment skips validation: cash and card become 0 and the whole amount due
			// goes to Pozostalo.
			var doZaplaty = DokumentHandlowyCurrent.DoZaplaty;
			DokumentHandlowyCurrent.OdblokujWartosciPlatnosci();
			DokumentHandlowyCurrent.Gotowka = 0;
			DokumentHandlowyCurrent.Karta = 0;
			DokumentHandlowyCurrent.Pozostalo = doZaplaty;
			DokumentHandlowyCurrent.UstawPozostalo();
			DokumentHandlowyCurrent.UstawPozostalo();
		}

		internal void UstawNowyKontrahent()
		{
			// Clears the counterparty, sets the id to -1 and resets all three selections.
			// UstawcmdWybierzDM then takes its no-counterparty branch.
			var current = DokumentHandlowyCurrent;
			current.konKontrahent = null;
			current.IdKontrahenta = -1;
			_WybierzDokumentyMagazynowy = null;
			_WybierzZamowienia = null;
			_PowiazaneParagony = null;
			UstawcmdWybierzDM();
		}

		internal void NowyKontrahentAkceptacja(EventArgs<bool> e)
		{
			var ok = false;
			// e.Key true means the change is accepted. The change is accepted at once when no
			// position is linked to a warehouse document or an order.
			foreach (hanPozycjaDokumentuHandlowego item in DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos)
			{
				if (!item.IdPozycjiDokumentuMagazynowego.HasValue && !item.IdPozycjiZamowienia.HasValue) continue;
				ok = true;
			}
			if (!ok) { e.Key = true; return; }
			else
			{
				// When linked positions exist, the user confirms with a Yes/No box, and only Yes
				// sets e.Key to true.
				e.Key = new MsgBox { LocalizationKey = lkZmianaKontrahentaUsuniePozycjePowiazaneCzyZaakceptowac, BoxType = MsgBoxType.YesNo, Buttons = MsgBoxButtons.Button_1 }.Show() == MsgBoxResult.Yes;
				if (e.Key)
				{


					var usunSemafor = false;
					// Order locks are released only for new documents that contain at least one
					// position linked to an order.
					if (DokumentHandlowyCurrent.IsNew)
					{
						foreach (hanPozycjaDokumentuHandlowego item in DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos)
						{
							if (item.IdPozycjiZamowienia.HasValue)
							{
								usunSemafor = true; break;
							}
						}
					}

					if (usunSemafor)
					{
						var sql = string.Format("exec hanPrRemoveSemaforZamowienKontrahenta {0},'{1}'",
							DokumentHandlowyCurrent.IdKontrahenta,
							Core.Interfaces.Ops.CurrentSession.SessionId.ToString().Replace("'", "''"));

						// The result callback is empty; the UI is frozen with a localized message
						// right after the call is started.
						StoredProcedures.BeginExecuteSqlQuery(sql, (o, e1) => { });
						Ui.Freeze(lkTrwaOdblokowanieZamowienKontrahenta);
					}
				}
			}
		}
        
		internal void NowyPaltnikAkceptacja(EventArgs<bool> e)
		{
			// The payer change is accepted at once when there is no prepayment amount and the
			// prepayment list is null or empty; otherwise the same confirmation as for a
			// counterparty change is shown.
			if (DokumentHandlowyCurrent.Przedplaty == 0 && (DokumentHandlowyCurrent.hanPrzedplataDokumentuHandlowegos == null ||
				DokumentHandlowyCurrent.hanPrzedplataDokumentuHandlowegos.Count == 0))
			{ e.Key = true; return; }
			else
				e.Key = new MsgBox
				{
					LocalizationKey = lkZmianaKontrahentaUsuniePozycjePowiazaneCzyZaakceptowac,
					BoxType = MsgBoxType.YesNo,
					Buttons = MsgBoxButtons.Button_1
				}.Show() == MsgBoxResult.Yes;
		}

        /// <summary>
        /// Implements the IBreakPlaceContainer member with an empty body, so calling it has no
        /// effect.
        /// </summary>
        public void BreakPlace()
        {
            
        }
    }
}
