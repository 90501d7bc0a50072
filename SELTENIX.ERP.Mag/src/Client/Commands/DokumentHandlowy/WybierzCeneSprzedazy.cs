/*
 * Provides a command for choosing a sales document's default price type, and keeps that price-type
 * data and the line prices consistent with the document's exchange rate. AfterCommandsRegistered
 * attaches dataset handlers. A rate change rescales line prices through PrzeliczCeny, then
 * snapshots the rate and converter. A price-type name change refreshes TypCenyData. Moving to
 * another record creates TypCenyData, takes snapshots and sets whether the command is available.
 * The command edits a clone of TypCenyData in a modal form. On confirmation it applies the clone
 * to the document and can reload prices from towCenaTowaru asynchronously while the UI is frozen.
 * The snapshot fields must be current before the next rate change, because PrzeliczCeny measures
 * against them.
 */
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Procedures;
using System;
using System.Collections.Generic;
using System.Data;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
    class WybierzCeneSprzedazy : RegisteredCommandsProvider
    {
        /// <summary>
        /// Document currency converter as it was before the latest rate change, taken on record
        /// change and after each rescale. PrzeliczCeny divides the old rate by it and treats null
        /// as 1.
        /// </summary>
        private Nullable<decimal> PrzelicznikPrzedModyfikacja;      
        /// <summary>
        /// True while the Zatwierdz handler is writing the chosen price type onto the document, so
        /// the NazwaTypuCeny change handler does not copy the document fields back over the
        /// selection.
        /// </summary>
        private bool _UstawienieNazwe;

        public WybierzCeneSprzedazy()
        {
            _UstawienieNazwe = false;
            PrzelicznikPrzedModyfikacja = null;
        }

        public override bool FitsScope(Scope scope)
        {
            // Matches only single-record business views over trading documents, orders or
            // warehouse documents.
            return scope is SingleBusinessViewScope && (((IBusinessScope)scope).ScopedType == typeof(hanDokumentHandlowy) || ((IBusinessScope)scope).ScopedType == typeof(hanZamowienie) || ((IBusinessScope)scope).ScopedType == typeof(magDokumentMagazynowy)); //Zawiera komendę [SELTENIX.Core.Interfaces.GinaCommand], atrybut dla metody
        }

        public override void AfterCommandsRegistered()
        {
            IEditorDataSet eds = Scope.DataSet as IEditorDataSet;
            // Reacts to edits of the current record: a rate change triggers rescaling, and a
            // price-type name change triggers a refresh.
            eds.EditedObjectPropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(
                 delegate(object o, System.ComponentModel.PropertyChangedEventArgs e)
                 {
                     // Events are ignored while the scope is being disposed, or when the current
                     // record is not an IDokumentSprzedazy.
                     if (Scope.IsDisposing || Scope.IsDisposingNow || DokumentHandlowyCurrent==null)
                         return;

                     // Rate changes rescale prices only when TypCenyData is not marked for price
                     // reload by the selection command.
                     if ((e.PropertyName == "KursDoDochodowego" || e.PropertyName == "KursWaluty") && !DokumentHandlowyCurrent.TypCenyData.PrzeliczCenyNaDokumencie)
                     {//Zmiana kursu rozliczeniowego
                         PrzeliczCeny(DokumentHandlowyCurrent);
                         // The new rate and converter become the baseline, so the next change is
                         // compared against them; a null rate leaves the previous baseline in
                         // place.
                         if (DokumentHandlowyCurrent.KursWaluty.HasValue)
                             DokumentHandlowyCurrent.KursWalutyPrzedModyfikacja = DokumentHandlowyCurrent.KursWaluty;
                         PrzelicznikPrzedModyfikacja = DokumentHandlowyCurrent.PrzelicznikWaluty();

                     }
                     else if (e.PropertyName == "NazwaTypuCeny")
                     {
                         // Creates TypCenyData if it is missing and refreshes the command caption
                         // with the new price-type name.
                         UstawDomyslnaCeneDokumentu();
                         // When the change comes from the selection command, TypCenyData already
                         // holds the selection and must not be overwritten.
                         if (!_UstawienieNazwe)
                         {
                             DokumentHandlowyCurrent.TypCenyData.NazwaTypuCeny =
                                 DokumentHandlowyCurrent.NazwaTypuCeny;
                             DokumentHandlowyCurrent.TypCenyData.IdTypuCeny = DokumentHandlowyCurrent.IdTypuCeny;
                             DokumentHandlowyCurrent.TypCenyData.WalutaCeny = DokumentHandlowyCurrent.SymbolWalutyCeny;
                             // If the document has no default price currency, the base currency id
                             // is used instead.
                             DokumentHandlowyCurrent.TypCenyData.IdWalutyCeny = DokumentHandlowyCurrent.
                                 IdWalutyDomyslnejCeny ?? Konfig.WalutaBazowa.IdWaluty;
                         }

                     }
                 });

            (Scope.DataSet as IDataSet).CurrentChanged+=delegate
            {
                // Runs on navigation to another record and initialises per-record state; it does
                // nothing when the new current record is not a sales document.
                if (DokumentHandlowyCurrent == null)
                    return;
                UstawDomyslnaCeneDokumentu();
                // Sets the rate baseline for the newly shown record, so PrzeliczCeny compares
                // against this record's rate and not the previous record's.
                DokumentHandlowyCurrent.KursWalutyPrzedModyfikacja = DokumentHandlowyCurrent.KursWaluty;
                PrzelicznikPrzedModyfikacja = DokumentHandlowyCurrent.PrzelicznikWaluty();
                UstawDostepnoscPolecenia();
            };
        }

        /// <summary>
        /// Returns null when the current record is not a sales document. The event handlers check
        /// for this; the other methods assume a sales document is current.
        /// </summary>
        private IDokumentSprzedazy DokumentHandlowyCurrent
        {
            get
            {
                return Scope.DataSet.Current as IDokumentSprzedazy;
            }
        }
       
        private void UstawDostepnoscPolecenia()
        {
          
            // A fixed set of document type ids, one of them FakturaWewnetrznaDostawaUE, makes the
            // price selection read-only.
            bool disable =
                    DokumentHandlowyCurrent.IdTypuDokumentu == 10 ||
                     DokumentHandlowyCurrent.IdTypuDokumentu == 26 ||
                     DokumentHandlowyCurrent.IdTypuDokumentu == (int)TypDokumentuEnum.FakturaWewnetrznaDostawaUE ||
                     DokumentHandlowyCurrent.IdTypuDokumentu == 70 ||
                     DokumentHandlowyCurrent.IdTypuDokumentu == 58 ||
                     DokumentHandlowyCurrent.IdTypuDokumentu == 52 ||
                     DokumentHandlowyCurrent.IdTypuDokumentu == 48 ||
                     DokumentHandlowyCurrent.IdTypuDokumentu == 2 ||
                     DokumentHandlowyCurrent.IdTypuDokumentu == 32 ||
              DokumentHandlowyCurrent.IdTypuDokumentu == 24
                ;
           
            // The status under the "niedostepne" key is set or reset on every record change, so
            // availability always follows the current document type.
            if (disable)
                Scope.Commands[cmdWybierzDomyslnaCeneSprzedazy].SetStatus("niedostepne", GinaCommandStatus.ReadOnly);
            else
                Scope.Commands[cmdWybierzDomyslnaCeneSprzedazy].SetStatus("niedostepne", GinaCommandStatus.Default);
        }

        /// <summary>
        /// Ustawia domyślne wartości przeliczenia waluty dokumentu względem waluty cennika, ustawienia danych kursuTypuCeny dla dokumentu
        /// </summary>
        private void UstawDomyslnaCeneDokumentu()
        {
            // TypCenyData is built only when it is missing, so a price type chosen earlier through
            // the command is kept. A null rate becomes 1, missing currency ids fall back to the
            // base currency, and a missing issue date becomes the current UTC time plus the
            // session offset, truncated to a date.
            if (DokumentHandlowyCurrent.TypCenyData == null)
            {
                var temp = new TypCenyData();
                temp.NazwaTypuCeny = DokumentHandlowyCurrent.NazwaTypuCeny;
                temp.IdTypuCeny = DokumentHandlowyCurrent.IdTypuCeny;
                temp.WalutaDokumentu = DokumentHandlowyCurrent.SymbolWaluty;
                temp.KursDokumentu = DokumentHandlowyCurrent.KursWaluty ?? 1;
                temp.IdWalutyDokumentu = DokumentHandlowyCurrent.IdWaluty ?? Konfig.WalutaBazowa.IdWaluty;
                temp.IdWalutyCeny = DokumentHandlowyCurrent.IdWalutyDomyslnejCeny ?? Konfig.WalutaBazowa.IdWaluty;
                temp.WalutaCeny = DokumentHandlowyCurrent.SymbolWalutyCeny;
                temp.DataDokumentu = DokumentHandlowyCurrent.DataWystawienia ?? (DateTime.UtcNow + Ops.CurrentSession.UtcOffset).Date;
                temp.PrzeliczCenyNaDokumencie = false;
                DokumentHandlowyCurrent.TypCenyData = temp;
            }

            // The command caption shows the document's current price-type name.
            Scope.Commands[cmdWybierzDomyslnaCeneSprzedazy].Text =hanDokumentHandlowy.lpDomyslnaCena.Localize(DokumentHandlowyCurrent.NazwaTypuCeny);
        }

        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsCurrent = true)]
        [SELTENIX.Core.Interfaces.CommandLocalization(DisplayName = "Wybierz cenę sprzedaży")]
        public void cmdWybierzDomyslnaCeneSprzedazy(CommandExecutionContext cec)
        {
                             
            // Assumes TypCenyData was already created on record change. Working on a clone means
            // that cancelling the form leaves the document's TypCenyData unchanged. The clone's
            // fields are then reset from the document's own values.
            TypCenyData typCeny = DokumentHandlowyCurrent.TypCenyData.Clone();           
            //ustawienie wybranej domyślnej ceny
            typCeny.NazwaTypuCeny = DokumentHandlowyCurrent.NazwaTypuCeny;
            typCeny.IdTypuCeny = DokumentHandlowyCurrent.IdTypuCeny;
            typCeny.WalutaDokumentu = DokumentHandlowyCurrent.SymbolWaluty;
            typCeny.KursDokumentu = DokumentHandlowyCurrent.KursWaluty ?? 1;
            typCeny.IdWalutyDokumentu = DokumentHandlowyCurrent.IdWaluty ?? Konfig.WalutaBazowa.IdWaluty;
            typCeny.IdWalutyCeny = DokumentHandlowyCurrent.IdWalutyDomyslnejCeny ?? Konfig.WalutaBazowa.IdWaluty;
            typCeny.WalutaCeny = DokumentHandlowyCurrent.SymbolWalutyCeny;
            typCeny.DataDokumentu = DokumentHandlowyCurrent.DataWystawienia ?? (DateTime.UtcNow + Ops.CurrentSession.UtcOffset).Date;
            typCeny.PrzeliczCenyNaDokumencie = false;
            // The modal form is bound to the clone through the "DS" element, so edits made in the
            // form land in typCeny.
            var fs = new FormScope(Scope, "WybierzTypCeny");
            fs.Elements["DS"]= typCeny;
            fs.UiTarget = ModalTarget.Main;
            fs.AddCommandHandler(ExecutionStage.Current, "Zatwierdz",  (ot, et) =>
              {                   
                    // This flag stops the NazwaTypuCeny assignment below from triggering a copy
                    // back in the property-changed handler; it is cleared again after the caption
                    // is updated.
                    _UstawienieNazwe = true;
                    IDokumentSprzedazy current = DokumentHandlowyCurrent;
                    TypCenyData selected = typCeny;
                    //Przypisanie do bieżącego dokumentu nowego typu ceny
                    DokumentHandlowyCurrent.TypCenyData = selected;
                    current.IdTypuCeny = selected.IdTypuCeny;               
                    current.IdWalutyDomyslnejCeny=selected.IdWalutyCeny;
                    current.NazwaTypuCeny = selected.NazwaTypuCeny;
                    current.SymbolWalutyCeny = selected.WalutaCeny;
                                     
                  // If the form switched the document currency, the currency object, id, symbol
                  // and rate are all taken over. Otherwise only the rate is taken, and only when
                  // the document is not in the base currency (a null id counts as 0).
                  if (current.IdWaluty != selected.IdWalutyDokumentu)
                  {
                      current.finWaluta = selected.finWaluta;
                      current.IdWaluty = selected.IdWalutyDokumentu;
                      current.SymbolWaluty = selected.WalutaDokumentu;
                      current.KursWaluty = selected.KursDokumentu;
                  }
                  else if ((current.IdWaluty ?? 0) != Konfig.WalutaBazowa.IdWaluty)
                  {
                    current.KursWaluty = selected.KursDokumentu;                    
                  }

                    Scope.Commands[cmdWybierzDomyslnaCeneSprzedazy].Text =hanDokumentHandlowy.lpDomyslnaCena.Localize(selected.NazwaTypuCeny);
                   // Any earlier currency warning is removed first, so at most one warning is
                   // shown and it reflects the latest selection.
                   Scope.Messages.Remove("DomyslaCenaJestWInnejWalucie");
                   _UstawienieNazwe = false;

                    // Warns when the price currency differs from the document currency, where a
                    // null document currency id counts as 0.
                    if(selected.IdWalutyCeny !=( current.IdWaluty ?? 0))
                    {
                        var msg = new GinaMessage()
                        {
                            Name = "DomyslaCenaJestWInnejWalucie",
                            Message = lkDomyslaCenaJestWInnejWalucie.Localize()
                        };
                       Scope.Messages.Add(msg);
                    }
                    
                    // Line prices are reloaded only when the user asked for it in the form.
                    if (selected.PrzeliczCenyNaDokumencie)
                    {
                        System.EventHandler<SELTENIX.Core.Interfaces.EventArgs<ExecuteDataSetQuery>> readCening = null;
                       
                        // Collects each distinct product id once, with a starting price of 0, and
                        // builds a comma-separated id list for the query. A product with no price
                        // row keeps 0 and is skipped later.
                        var cenyDics = new Dictionary<long, decimal>();
                        var sb = new System.Text.StringBuilder();
                        foreach (IPozycjaDokumentu item in DokumentHandlowyCurrent.PozycjeDokumentu)
                        {
                            if (cenyDics.ContainsKey(item.IdTowaru))continue;
                            var pk=item.IdTowaru;
                            cenyDics.Add(pk, 0);
                            if (sb.Length > 0) sb.Append(",");
                            sb.Append(pk);
                        }
                    
                        // A document with no lines sends no query and does not freeze the UI.
                        if (sb.Length > 0)
                        {
                            // Reads net and gross prices of the listed products for the selected
                            // price type, with nulls read as 0.
                            var sql = string.Format("select IdTowaru,isnull(CenaNetto,0) CenaNetto,isnull(CenaBrutto,0) CenaBrutto from towCenaTowaru where IdTowaru in ({0}) and IdTypuCeny={1}", sb.ToString(), current.IdTypuCeny);

                            StoredProcedures.BeginExecuteDataSetQuery(sql, readCening = new EventHandler<SELTENIX.Core.Interfaces.EventArgs<ExecuteDataSetQuery>>(
                                (oc, ec) => {
                                    // The UI is unfrozen first, so it is released on both the
                                    // error path and the success path.
                                    Cops.Ui.UnFreeze();
                                    if (ec.Error != null)
                                    {
                                         ec.ShowIt();
                                        return;
                                    }
                                   
                                    DataRowCollection rows = ec.Key.DataSet.Tables[0].Rows;
                                    foreach (DataRow item in rows)
                                    {
                                        var pk=(long)item["IdTowaru"];
                                        // The document's calculation mode decides whether the
                                        // gross or the net price is taken.
                                        if (DokumentHandlowyCurrent.SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.BruttoWDokumencie)
                                        {
                                            cenyDics[pk] = (decimal)item["CenaBrutto"];
                                        }
                                        else
                                        {
                                            cenyDics[pk] = (decimal)item["CenaNetto"];
                                        }
                                    }
                                    // The base converter is 1 unless the document currency has a
                                    // non-zero Przelicznik.
                                    decimal przelicznikBAZ = 1;
                                    if (DokumentHandlowyCurrent.finWaluta != null && DokumentHandlowyCurrent.finWaluta.Przelicznik != null &&
                                        DokumentHandlowyCurrent.finWaluta.Przelicznik != 0)
                                        przelicznikBAZ =DokumentHandlowyCurrent.finWaluta.Przelicznik.Value;
                                    

                                    foreach (IPozycjaDokumentu item in DokumentHandlowyCurrent.PozycjeDokumentu)
                                    {
                                        {
                                            var pk= item.IdTowaru;
                                            // The price is scaled by the line's own converter,
                                            // which defaults to 1.
                                            decimal przelicznik = item.Przelicznik ?? 1;
                                            decimal cenaPrzeliczona = cenyDics[pk] *przelicznik;
                                            // When the currencies differ, the price becomes price
                                            // × KursCeny / PrzelicznikKursuCeny / (KursDokumentu /
                                            // przelicznikBAZ), with any zero factor replaced by 1.
                                            // For example, 100 × 4.5 / 1 / (4.0 / 1) = 112.5,
                                            // rounded to Konfig.Zaokraglanie places away from
                                            // zero.
                                            if (selected.IdWalutyCeny != (current.IdWaluty??0))
                                                cenaPrzeliczona = Math.Round((cenaPrzeliczona * (selected.KursCeny == 0 ? 1 : selected.KursCeny)) / (selected.PrzelicznikKursuCeny == 0 ? 1 : selected.PrzelicznikKursuCeny) / ((selected.KursDokumentu == 0 ? 1 : selected.KursDokumentu) / przelicznikBAZ), Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);

                                            // A zero result leaves the line's existing price
                                            // unchanged.
                                            if (cenaPrzeliczona == 0) continue;

                                            if (DokumentHandlowyCurrent.SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.BruttoWDokumencie)
                                            {
                                                item.CenaBrutto = cenaPrzeliczona;
                                            }
                                            else
                                            {
                                                item.CenaNetto = cenaPrzeliczona;
                                            }
                                        }
                                    }
                                }
                                ));
                            // The UI stays frozen with this message until the query callback runs.
                            Cops.Ui.Freeze(lkTrwaWczytaniaDanych);//freezed until result
                        }
                        
                        // The reload flag is cleared on the document's TypCenyData, so later rate
                        // changes are rescaled again by the property handler.
                        selected.PrzeliczCenyNaDokumencie = false;
                    }

                });
            // The execution context is finished when the form run completes, whether the user
            // confirmed or not.
            fs.BeginRun((o, e) => cec.Finished(e));
        }

        /// <summary>
        /// Rescales line prices after the document rate changes, using the snapshot of the previous
        /// rate and converter.
        /// </summary>
        public void PrzeliczCeny(IDokumentSprzedazy dok)
        {
            // Document types for which CzyFakturaZakiczkowaZKorekta holds are never rescaled.
            if(hanDokumentHandlowy.CzyFakturaZakiczkowaZKorekta(dok.IdTypuDokumentu)) return;//nie przliczaj cen dla korekt kwot

            decimal kursNowy;
            var kursoldDokument = dok.KursWalutyPrzedModyfikacja ?? 0;
            // Nothing happens when the document has no lines, has no new rate or a zero rate, or
            // when the rate equals the previous one (a missing previous rate counts as 0).
            if (dok.IloscPozycji()==0 || dok.KursWaluty == null || dok.KursWaluty == 0 || dok.KursWaluty == kursoldDokument)
                return;
            // The user is asked first, with No as the default button.
            if (
                       new MsgBox()
                       {
                           LocalizationKey = lkCzyPrzeliczycCeny,
                           BoxType = MsgBoxType.YesNoQuestion,
                           Buttons = MsgBoxButtons.No
                       }.Show() == MsgBoxResult.Yes
                   )
            {
                // The old effective rate is the previous rate divided by the previous converter.
                // Without a previous rate, the old rate is taken as 1.
                if (kursoldDokument != 0)
                    kursNowy = kursoldDokument / (PrzelicznikPrzedModyfikacja ?? 1);
                else
                    kursNowy = 1;

                decimal kursDok = dok.KursWaluty == 0 ? 1 : (dok.KursWaluty.Value);
                decimal przelicznikBAZ = dok.PrzelicznikWaluty();
                // The new effective rate is the new rate divided by the document's current
                // converter.
                kursDok = kursDok / przelicznikBAZ;
                

                foreach (IPozycjaDokumentu item in dok.PozycjeDokumentu)
                {
                    var temp = item;
                    if (dok.SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.NettoWDokumencie)
                    {
                        // The price is scaled by old rate / new rate. For example, with an old
                        // rate of 4.0 and a new rate of 5.0 (both converters 1), a net price of
                        // 100 becomes 100 × 4 / 5 = 80. The value is rounded to
                        // Konfig.Zaokraglanie places, and only the field that matches the
                        // calculation mode changes.
                        temp.CenaNetto = Math.Round((temp.CenaNetto.Value) * kursNowy / kursDok, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        temp.CenaBrutto = Math.Round((temp.CenaBrutto.Value) * kursNowy / kursDok, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
                    }
                }
            }
            else
            {
                // When the user declines, prices stay as they are, but lines implementing
                // IPozycjaDokumentuPartia still recompute their values.
                foreach (IPozycjaDokumentu item in dok.PozycjeDokumentu)
                {
                    var temp = item;
                    if (item is IPozycjaDokumentuPartia)
                    {
                       ((IPozycjaDokumentuPartia)temp).ObliczWartosciPozycji();
                  }
                }
            }
        }

        /// <summary>
        /// Message shown on the frozen UI while prices are being reloaded.
        /// </summary>
        public static LocalizationKey lkTrwaWczytaniaDanych = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            Key = "TrwaWczytaniaDanych",
            PurposeEnum = LocalizationPurposeEnum.ErpMessageLine,
            PL = "Trwa wczytania danych z pliku"
        };
        
        /// <summary>
        /// Warning added to the scope when the selected price currency differs from the document
        /// currency.
        /// </summary>
        public static LocalizationKey lkDomyslaCenaJestWInnejWalucie = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            Key = "DomyslaCenaJestWInnejWalucie",
             PurposeEnum = LocalizationPurposeEnum.Message,
             PL = "Domyśla cena sprzedaży jest w innej walucie niż waluta dokumentu"
        };

        /// <summary>
        /// Question asked before rescaling prices after a rate change.
        /// </summary>
        public static LocalizationKey lkCzyPrzeliczycCeny = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            Key = "CzyPrzeliczycCeny?",
            PurposeEnum = LocalizationPurposeEnum.ErpMessageLine,
            PL = "Przeliczyć ceny na dokumencie ?",
        };
    }
}
