/*
 * Computes the purchase cost of a trade document's goods and shows it against the document's sales
 * values as a balance with profit, markup and margin. A command provider attaches to a single
 * trade-document view, enables the command for some document types only, and on run hands the
 * current document to ObliczKosztyDokumentu. For an unsaved document it queries current stock
 * batches and simulates issuing the sold quantities FIFO, LIFO or by specified batch, changing
 * shared in-memory Stan rows so that later positions see what earlier ones consumed. For a saved
 * document it sums the recorded warehouse transactions instead. Both paths build a BilansFaktury,
 * which converts costs into the document currency and lists positions sold below cost, then either
 * show it and finish the command context or pass it to the caller's handler.
 */
#define TRACE

using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;

using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.Mag.BO.Procedures;
using System.ComponentModel;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
    /// <summary>
    /// Command provider with one command, cmdObliczKoszty; the rest of the class serves that
    /// command or is reachable through the public static ObliczKosztyDokumentu.
    /// </summary>
    class ObliczKoszty : RegisteredCommandsProvider
    {
        #region Zlokalizowane informacja
        /// <summary>
        /// Message key passed with the command status in UstawDostepnosc, both when the command is
        /// enabled and when it is only made visible.
        /// </summary>
        public static LocalizationKey lkDostepneTylkoDlaDokumentowSprzedazy = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.InformationUserMessage, Key = "DostepneTylkoDlaDokumentowSprzedazy", PL = "Dostępne tylko dla dokumentów sprzedaży" };
        /// <summary>
        /// Captions put on the command: the receipt title for PTKP documents, the invoice title for
        /// the other enabled types.
        /// </summary>
        public static LocalizationKey lkBilansFaktury = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.WindowTitle, Key = "BilansFaktury", PL = "Bilans faktury" };
        public static LocalizationKey lkBilansParagonu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.WindowTitle, Key = "BilansParagonu", PL = "Bilans paragonu" };
        #endregion Zlokalizowane informacje


        /// <summary>
        /// Set by cmdObliczKoszty before the calculation starts; the static ObliczKosztyDokumentu
        /// works only on its own parameter of the same name.
        /// </summary>
        private hanDokumentHandlowy DokumentHandlowy;

        /// <summary>
        /// Query for unsaved documents: {0} product ids, {1} location ids, {2} ids of warehouse
        /// positions already linked to document positions. The first result set has one row per
        /// stock batch whose quantity plus in-edit and reserved quantities is positive, priced as
        /// purchase price plus additional cost, with the VAT rate from the trade position, else the
        /// warehouse position, else 0. It is sorted oldest batch first within location and product,
        /// the FIFO order. The second set sums transaction values per linked warehouse position,
        /// rounding each transaction's gross to 2 places.
        /// </summary>
        public static TestableFormattedQueryString kosztyNowegoQuery = new TestableFormattedQueryString() { Format = @"
SELECT   partia.NumerPartii 
		,magDok.Numer NumerDokumentuMagazynowego
        ,magDok.DataWystawienia DataWystawieniaDokumentuMagazynowego
		,hanDok.Numer NumerDokumentuHandlowego
		,hanDok.DataWystawienia DataWystawieniaDokumentuHandlowego
		,stan.Ilosc Ilosc
		,partia.CenaNettoZakupu + isnull(partia.DodatkowyKosztNetto,0) CenaNettoZakupu
        ,stan.IdTowaru
        ,stan.IdLokalizacji
        ,stan.IdPartii
        ,isnull(hanPoz.WartoscStawkiVat,isnull(magPoz.WartoscStawkiVat,0)) WartoscStawkiVat
FROM dbo.magStanMagazynu AS stan with (nolock) 
INNER JOIN dbo.magPartia AS partia with (nolock) ON partia.IdPartii = stan.IdPartii 
INNER JOIN dbo.magPozycjaDokumentuMagazynowego AS magPoz with (nolock) ON partia.IdPozycjiDokumentuMagazynowego = magPoz.IdPozycji
INNER JOIN dbo.magDokumentMagazynowy AS magDok with (nolock) ON magPoz.IdDokumentuMagazynowego = magDok.IdDokumentu
LEFT JOIN dbo.hanDokumentHandlowy AS hanDok with (nolock) ON magDok.IdDokumentuHandlowego=hanDok.IdDokumentu
LEFT JOIN dbo.towTowar AS tow with (nolock) ON tow.IdTowaru = stan.IdTowaru
LEFT JOIN dbo.hanPozycjaDokumentuHandlowego AS hanPoz with (nolock) ON hanPoz.IdPozycji = magPoz.IdPozycjiDokumentuHandlowego
WHERE stan.IdLokalizacji in ({1}) and stan.IdTowaru in ({0}) and (stan.Ilosc + isnull(stan.IloscWEdycji,0) + isnull(stan.IloscZarezerwowana,0))>0
ORDER BY stan.IdLokalizacji,stan.IdTowaru,magDok.DataWystawienia,magPoz.LP

SELECT   magPozycjaDokumentuMagazynowego.IdPozycji
		,SUM( ABS(magTransakcja.Ilosc) * (magTransakcja.CenaNettoZakupu + isnull(magTransakcja.DodatkowyKosztNetto,0)) ) WartoscNettoZakupu
        ,SUM(Round(ABS(magTransakcja.Ilosc) * (magTransakcja.CenaNettoZakupu + isnull(magTransakcja.DodatkowyKosztNetto,0)) + (ABS(magTransakcja.Ilosc) * (magTransakcja.CenaNettoZakupu + isnull(magTransakcja.DodatkowyKosztNetto,0)) * magPozycjaDokumentuMagazynowego.WartoscStawkiVat) / 100,2)) WartoscBruttoZakupu
FROM dbo.magPozycjaDokumentuMagazynowego with (nolock)
INNER JOIN dbo.magTransakcja with (nolock) on magPozycjaDokumentuMagazynowego.IdPozycji=magTransakcja.IdPozycjiDokumentu
WHERE magPozycjaDokumentuMagazynowego.IdPozycji in ({2})
GROUP BY magPozycjaDokumentuMagazynowego.IdPozycji
            ",
            TestArgsValues = new List<object[]> { 
                new object[] { 1, 1 },
                new object[] { 1, 1 },
                new object[] { 1, 1 }
                 } };

        /// <summary>
        /// Query for saved documents: {0} lists trade position ids, and every transaction of the
        /// warehouse positions linked to them is summed per trade position. Net is the absolute
        /// quantity times price plus additional cost; gross adds the trade position's VAT rate and
        /// is rounded per transaction. Example: a transaction of -3 at 10.00 with a rate of 23
        /// gives net 30.00 and gross 36.90. The nolock hints read without shared locks, so
        /// uncommitted rows can be counted.
        /// </summary>
        public static TestableFormattedQueryString kosztyStaregoQuery = new TestableFormattedQueryString()
        {
            Format = @"
SELECT   magPozW.IdPozycjiDokumentuHandlowego
        ,SUM( ABS(trans.Ilosc) * (trans.CenaNettoZakupu + isnull(trans.DodatkowyKosztNetto,0)) ) WartoscNettoZakupu
        ,SUM(Round(ABS(trans.Ilosc) * (trans.CenaNettoZakupu + isnull(trans.DodatkowyKosztNetto,0)) + (ABS(trans.Ilosc) * (trans.CenaNettoZakupu + isnull(trans.DodatkowyKosztNetto,0)) * hanPoz.WartoscStawkiVat) / 100,2)) WartoscBruttoZakupu
FROM dbo.magTransakcja AS trans with (nolock) 
INNER JOIN dbo.magPartia AS partia with (nolock) ON partia.IdPartii = trans.IdPartii 
INNER JOIN dbo.magPozycjaDokumentuMagazynowego AS magPozW with (nolock) ON trans.IdPozycjiDokumentu = magPozW.IdPozycji
INNER JOIN dbo.magPozycjaDokumentuMagazynowego AS magPoz with (nolock) ON partia.IdPozycjiDokumentuMagazynowego = magPoz.IdPozycji
INNER JOIN dbo.magDokumentMagazynowy AS magDok with (nolock) ON magPoz.IdDokumentuMagazynowego = magDok.IdDokumentu
LEFT JOIN dbo.hanDokumentHandlowy AS hanDok with (nolock) ON magDok.IdDokumentuHandlowego=hanDok.IdDokumentu
LEFT JOIN dbo.hanPozycjaDokumentuHandlowego AS hanPoz with (nolock) ON hanPoz.IdPozycji = magPozW.IdPozycjiDokumentuHandlowego
WHERE magPozW.IdPozycjiDokumentuHandlowego in ({0})
GROUP BY magPozW.IdPozycjiDokumentuHandlowego
",
            TestArgsValues = new List<object[]> { 
                new object[] { 1 }}
        };

        /// <summary>
        /// Returns true only for a single-object view whose scoped type is hanDokumentHandlowy; any
        /// other scope, including a single view of another type, gets false.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            if (scope is SingleBusinessViewScope && ((IBusinessScope)scope).ScopedType == typeof(hanDokumentHandlowy))
                return true;
            return false;
        }

        /// <summary>
        /// Re-evaluates the command each time the current record of the view's dataset moves, so
        /// its status and caption follow the selected document's type.
        /// </summary>
        public override void AfterCommandsRegistered()
        {
            Scope.AddHandler(ScopeEvent.DatasetAfterMoveCurrent, (o, e) =>
            {
                // A move can leave no current record; the previous status then stays. The cast
                // expects IdTypuDokumentu to hold a boxed int.
                if (Scope.DataSet.Current != null)
                    UstawDostepnosc((int)Scope.DataSet.Current.GetPropertyValue("IdTypuDokumentu"));
            });
        }

        /// <summary>
        /// Faktura, FakturaKorygujaca, KORKREDYT and PTKP get status Enabled and a caption; any
        /// other type gets status Visible instead, with the sales-only message key.
        /// </summary>
        private void UstawDostepnosc(int typ)
        {
            if (typ == (int)hanDokumentHandlowy.EnumTypDokumentu.Faktura || typ == (int)hanDokumentHandlowy.EnumTypDokumentu.FakturaKorygujaca || typ == (int)hanDokumentHandlowy.EnumTypDokumentu.KORKREDYT || typ == (int)hanDokumentHandlowy.EnumTypDokumentu.PTKP)
            {
                Scope.Commands["ObliczKoszty"].SetStatus(lkDostepneTylkoDlaDokumentowSprzedazy.Key, GinaCommandStatus.Enabled);
                // PTKP gets the receipt caption, the other three types the invoice caption.
                if (typ == (int)hanDokumentHandlowy.EnumTypDokumentu.PTKP)
                    Scope.Commands["ObliczKoszty"].Text = lkBilansParagonu.Localize();
                else
                    Scope.Commands["ObliczKoszty"].Text = lkBilansFaktury.Localize();
            }
            else
                Scope.Commands["ObliczKoszty"].SetStatus(lkDostepneTylkoDlaDokumentowSprzedazy.Key, GinaCommandStatus.Visible);
        }

        /// <summary>
        /// Declares read permission on the document and on its WartoscVAT, WartoscBrutto and
        /// WartoscNetto, the sales values the balance shows.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsCurrent = true)]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Get, BoType = typeof(hanDokumentHandlowy), ContextPropertyName = "WartoscVAT")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Get, BoType = typeof(hanDokumentHandlowy))]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Get, BoType = typeof(hanDokumentHandlowy), ContextPropertyName = "WartoscBrutto")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Get, BoType = typeof(hanDokumentHandlowy), ContextPropertyName = "WartoscNetto")]
        [AppVars(SettingsLine = "off:False")]
        [CommandLocalization(DisplayName = "Oblicz koszty")]
        public void cmdObliczKoszty(CommandExecutionContext cec)
        {
            // In a single-object view the current object is used directly; the as-cast gives null
            // if it is not a hanDokumentHandlowy. Otherwise the document is loaded asynchronously
            // by the dataset's current id first.
            if (Scope is SingleBusinessViewScope)
            {
                //obliczamy koszty dla bieżącego obiektu bzdnesowego
                DokumentHandlowy = ((SingleBusinessViewScope)Scope).DataSet.Current as hanDokumentHandlowy;
                // Passing cec and no handler makes the calculation show the balance window and
                // finish the command when it closes.
                ObliczKosztyDokumentu(DokumentHandlowy, cec, null);
            }
            else
            {
                hanDokumentHandlowy.BeginGet((long)Scope.DataSet.CurrentId, (o, e) =>
                {
                    // A load error finishes the command with that error and no balance is
                    // computed.
                    if (e.Error != null)
                        cec.Finished(e);
                    else
                    {
                        // The freshly loaded document replaces whatever the field held before.
                        DokumentHandlowy = e.Object;
                        ObliczKosztyDokumentu(DokumentHandlowy, cec, null);
                    }
                });
            }
        }

        /// <summary>
        /// Builds the balance and delivers it one of two ways: with cec the balance window is shown
        /// and cec is finished when it closes; otherwise handler gets the balance in Key, or a
        /// query error in Error. One of cec and handler must be non-null. Unsaved documents are
        /// costed from current stock, saved ones from their posted transactions. Both results
        /// arrive asynchronously inside a query callback, except when no position needs costing,
        /// where the balance is delivered before the method returns.
        /// </summary>
        public static void ObliczKosztyDokumentu(hanDokumentHandlowy DokumentHandlowy, CommandExecutionContext cec, EventHandler<EventArgs<BilansFaktury>> handler)
        {
            //list towarów do obliczenia kosztów
            StringBuilder sbtowary = new StringBuilder();
            //lista lokalizacji do obliczenia kosztów
            StringBuilder sblokalizacje = new StringBuilder();
            //lista pozycji dla których już obliczone są koszty
            StringBuilder sbkoszty = new StringBuilder();

            // stany holds stock rows oldest first and stanyDesc the same Stan objects newest
            // first; since the objects are shared, quantity taken through either list is gone from
            // both.
            List<Stan> stany = new List<Stan>();
            List<Stan> stanyDesc = new List<Stan>();

            // An unsaved document has no transactions of its own yet, so its cost is simulated
            // from current stock.
            if (DokumentHandlowy.IsNew) //dokument nowy - koszty nieznane
            {
                // Dictionaries serve as sets so each product and location id enters the query
                // once; key and value hold the same id.
                Dictionary<long, long> tlokalizacje = new Dictionary<long, long>();
                Dictionary<long, long> ttowary = new Dictionary<long, long>();

                foreach (hanPozycjaDokumentuHandlowego item in DokumentHandlowy.hanPozycjaDokumentuHandlowegos)
                {
                    // Positions without a location or product, and services, carry no stock cost
                    // and are skipped here and in every later pass.
                    if (!item.IdLokalizacjiMagazynu.HasValue || !item.IdTowaru.HasValue || item.RodzajTowaru == (byte)hanPozycjaDokumentuHandlowego.EnumRodzajTowaru.Usługa)
                        continue;
                    else if (item.IdPozycjiDokumentuMagazynowego.HasValue)
                    {
                        // Positions already linked to a warehouse position take their cost from
                        // that position's transactions, the second result set, not from the stock
                        // simulation.
                        if (sbkoszty.Length > 0)
                            sbkoszty.Append(",");
                        sbkoszty.Append(item.IdPozycjiDokumentuMagazynowego.Value);
                    }
                    else
                    {
                        // Only unlinked goods positions drive the stock part of the query.
                        if (!ttowary.ContainsKey(item.IdTowaru.Value))
                            ttowary.Add(item.IdTowaru.Value, item.IdTowaru.Value);
                        if (!tlokalizacje.ContainsKey(item.IdLokalizacjiMagazynu.Value))
                            tlokalizacje.Add(item.IdLokalizacjiMagazynu.Value, item.IdLokalizacjiMagazynu.Value);
                    }
                }

                // Nothing to cost: the balance is built at once with zero purchase values, so its
                // markup and margin take the constructor's fixed values, and no query runs.
                if (ttowary.Count == 0 && sbkoszty.Length == 0)
                {
                    // Conversion factor: the document's rate, 1 if unset, divided by the
                    // currency's Przelicznik when that is set and non-zero. Example: rate 4.50 for
                    // a Przelicznik of 100 gives 0.045, and BilansFaktury divides base-currency
                    // costs by it, so 450.00 becomes 10000.00.
                    decimal Przelicznik = (DokumentHandlowy.KursDoDochodowego ?? 1);
                    if (DokumentHandlowy.finWaluta != null && DokumentHandlowy.finWaluta.Przelicznik != null && DokumentHandlowy.finWaluta.Przelicznik != 0)
                        Przelicznik = Przelicznik / DokumentHandlowy.finWaluta.Przelicznik.Value;
                    // WartoscNetto and WartoscBrutto are read with .Value, so the document must
                    // have both set.
                    var bilans = new BilansFaktury(0, 0, DokumentHandlowy.WartoscNetto.Value, DokumentHandlowy.WartoscBrutto.Value, Przelicznik, DokumentHandlowy.SymbolWaluty);
                    if (cec != null)
                        bilans.BeginShowEx("BilansFaktury", (of, ef) => cec.Finished(ef));
                    else
                        handler.Invoke(null, new EventArgs<BilansFaktury> { Key = bilans });
                    return;
                }

                // Joins the ids into comma-separated lists for the IN clauses of the query.
                foreach (KeyValuePair<long, long> item in tlokalizacje)
                {
                    if (sblokalizacje.Length > 0)
                        sblokalizacje.Append(",");
                    sblokalizacje.Append(item.Key);
                }

                foreach (KeyValuePair<long, long> item in ttowary)
                {
                    if (sbtowary.Length > 0)
                        sbtowary.Append(",");
                    sbtowary.Append(item.Key);
                }

                // An empty list becomes 0 so every IN clause keeps one item, as SQL rejects IN ();
                // either the product list or the linked-position list can be empty here, but not
                // both.
                if (sbkoszty.Length == 0)
                    sbkoszty.Append("0");
                if (sbtowary.Length == 0)
                    sbtowary.Append("0");
                if (sblokalizacje.Length == 0)
                    sblokalizacje.Append("0");

                // The arguments follow the placeholder order of the query: products, then
                // locations, then linked warehouse positions.
                TestableFormattedQueryString queryString = kosztyNowegoQuery;
                StoredProcedures.BeginExecuteDataSetQuery(queryString.Make(sbtowary.ToString(), sblokalizacje.ToString(), sbkoszty.ToString()), (o, e) =>
                {
                    // A query error goes to cec, or to handler's Error, and no balance is built.
                    if (e.Error != null)
                        if (cec != null)
                            cec.Finished(e);
                        else
                            handler.Invoke(null, new EventArgs<BilansFaktury> { Error = e.Error });
                    else
                    {
                        // tStan indexes the same Stan objects by location and batch for
                        // batch-specified positions; Add throws if two rows share a location and
                        // batch.
                        Dictionary<string, Stan> tStan = new Dictionary<string, Stan>();
                        foreach (DataRow item in e.Key.DataSet.Tables[0].Rows)
                        {
                            Stan s = new Stan();
                            s.IdLokalizacji = (long)item["IdLokalizacji"];
                            s.IdTowaru = (long)item["IdTowaru"];
                            s.CenaNettoZakupu = (decimal)item["CenaNettoZakupu"];
                            s.IdPartii = (long)item["IdPartii"];
                            s.Ilosc = (decimal)item["Ilosc"];
                            s.WartoscVAT = (decimal)item["WartoscStawkiVat"];
                            stany.Add(s);
                            string key = String.Format("{0}-{1}", s.IdLokalizacji, s.IdPartii);
                            tStan.Add(key, s);
                        }
                        // Reversing the oldest-first list gives the newest-first order used for
                        // LIFO.
                        for (int i = stany.Count - 1; i >= 0; i--)
                            stanyDesc.Add(stany[i]);

                        decimal WartoscZakupuNetto = 0;
                        decimal WartoscZakupuBrutto = 0;
                        List<KeyValuePair<hanPozycjaDokumentuHandlowego, decimal>> kosztyPozycji = new List<KeyValuePair<hanPozycjaDokumentuHandlowego, decimal>>();
                        // Linked positions: each warehouse position's summed transaction value is
                        // recorded for every document position pointing to it and added to both
                        // totals.
                        foreach (DataRow item in e.Key.DataSet.Tables[1].Rows)
                        {
                            // The nullable id is compared lifted, so positions without a warehouse
                            // link never match.
                            DodajKosztPozycji(kosztyPozycji, DokumentHandlowy, p => p.IdPozycjiDokumentuMagazynowego == (long)item["IdPozycji"], (decimal)item["WartoscNettoZakupu"]);
                            WartoscZakupuNetto += (decimal)item["WartoscNettoZakupu"];
                            WartoscZakupuBrutto += (decimal)item["WartoscBruttoZakupu"];
                        }

                        // Second pass over the document: linked and skipped positions are already
                        // done, and each remaining goods position is costed by simulated issue, in
                        // document order.
                        foreach (hanPozycjaDokumentuHandlowego item in DokumentHandlowy.hanPozycjaDokumentuHandlowegos)
                        {
                            if (!item.IdLokalizacjiMagazynu.HasValue || !item.IdTowaru.HasValue || item.RodzajTowaru == (byte)hanPozycjaDokumentuHandlowego.EnumRodzajTowaru.Usługa)
                                continue;
                            else if (item.IdPozycjiDokumentuMagazynowego.HasValue)
                                continue;
                            else
                            {
                                // Reset so a cost left on the object from an earlier run does not
                                // add up; a method other than FIFO or LIFO leaves the cost at
                                // zero.
                                item.Koszt = 0;
                                item.KosztBrutto = 0;

                                //metody wydawania towaru - FIFO i LIFO
                                if (!item.CzyWyszczegolnicPartie)
                                {
                                    // Each position draws down the shared rows, so two FIFO or
                                    // LIFO positions of one product and location never take the
                                    // same batch quantity twice.
                                    if (item.IdMetodyWydawaniaTowaru == (byte)hanPozycjaDokumentuHandlowego.EnumMetodaWydawaniaTowaru.FIFO)
                                        ObliczKosztyPozycje(item, stany);
                                    else if (item.IdMetodyWydawaniaTowaru == (byte)hanPozycjaDokumentuHandlowego.EnumMetodaWydawaniaTowaru.LIFO)
                                        ObliczKosztyPozycje(item, stanyDesc);
                                }
                                else
                                {
                                    //PARTIE
                                    foreach (magSpecyfikacjaPartiiDokumentu sp in item.magSpecyfikacjaPartiiDokumentus)
                                    {
                                        // Key of the position's location and the specified batch;
                                        // the indexer throws if the query returned no stock row
                                        // for that pair.
                                        string key = String.Format("{0}-{1}", item.IdLokalizacjiMagazynu.Value, sp.IdPartii.Value);
                                        Stan s = tStan[key];
                                        // The specified quantity is added to the in-memory row
                                        // first, so a row whose quantity had reached zero can
                                        // still pass the non-zero test in
                                        // ObliczKosztyPartiiPozycje.
                                        s.Ilosc += sp.Ilosc.Value;   //rozdzielone specyfikacje partii dla pozycji na dokumencie - każda powinna miec swoją aktywna pozycję w stanie - normalnie powinna.
                                        ObliczKosztyPartiiPozycje(item, sp, stany);
                                    }
                                }
                                // A position's cost joins both totals and, still in base currency,
                                // the list checked for sales below cost.
                                WartoscZakupuNetto += item.Koszt ?? 0;
                                WartoscZakupuBrutto += item.KosztBrutto ?? 0;
                                DodajKosztPozycji(kosztyPozycji, DokumentHandlowy, p => p == item, item.Koszt ?? 0);
                            }

                        }
                        var Przelicznik = (DokumentHandlowy.KursDoDochodowego ?? 1);
                        if (DokumentHandlowy.finWaluta != null && DokumentHandlowy.finWaluta.Przelicznik != null && DokumentHandlowy.finWaluta.Przelicznik != 0)
                            Przelicznik = Przelicznik / DokumentHandlowy.finWaluta.Przelicznik.Value;
                        // Purchase totals are passed in base currency; the constructor converts
                        // them with the factor computed just above.
                        var bilans = new BilansFaktury(WartoscZakupuNetto, WartoscZakupuBrutto, DokumentHandlowy.WartoscNetto.Value, DokumentHandlowy.WartoscBrutto.Value, Przelicznik, DokumentHandlowy.SymbolWaluty);
                        // Runs after every position is costed, since it reads the collected pairs
                        // and each position's WartoscNetto.
                        bilans.ZbierzRealizacjePonizejCen(kosztyPozycji, Przelicznik);
                        if (cec != null)
                            bilans.BeginShowEx("BilansFaktury", (of, ef) => cec.Finished(ef));
                        else
                            handler.Invoke(null, new EventArgs<BilansFaktury> { Key = bilans });
                    }
                });
            }
            else
            {
                // Saved document: costs come from the posted transactions of each goods position,
                // so stock is not consulted.
                StringBuilder sbPozycja = new StringBuilder();
                foreach (hanPozycjaDokumentuHandlowego item in DokumentHandlowy.hanPozycjaDokumentuHandlowegos)
                {
                    if (!item.IdLokalizacjiMagazynu.HasValue || !item.IdTowaru.HasValue || item.RodzajTowaru == (byte)hanPozycjaDokumentuHandlowego.EnumRodzajTowaru.Usługa)
                        continue;
                    else
                    {
                        if (sbPozycja.Length > 0)
                            sbPozycja.Append(",");
                        // Every goods position is listed, whether or not it is linked to a
                        // warehouse position.
                        sbPozycja.Append(item.IdPozycji);
                    }
                }

                // No goods positions: a zero-cost balance is built without a query, as in the
                // unsaved path.
                if (sbPozycja.Length == 0)
                {
                    decimal Przelicznik = (DokumentHandlowy.KursDoDochodowego ?? 1);
                    if (DokumentHandlowy.finWaluta != null && DokumentHandlowy.finWaluta.Przelicznik != null && DokumentHandlowy.finWaluta.Przelicznik != 0)
                        Przelicznik = Przelicznik / DokumentHandlowy.finWaluta.Przelicznik.Value;
                    var bilans = new BilansFaktury(0, 0, DokumentHandlowy.WartoscNetto.Value, DokumentHandlowy.WartoscBrutto.Value, Przelicznik, DokumentHandlowy.SymbolWaluty);
                    if (cec != null)
                        bilans.BeginShowEx("BilansFaktury", (of, ef) => cec.Finished(ef));
                    else
                        handler.Invoke(null, new EventArgs<BilansFaktury> { Key = bilans });
                    return;
                }

                TestableFormattedQueryString queryString = kosztyStaregoQuery;
                StoredProcedures.BeginExecuteDataSetQuery(queryString.Make(sbPozycja.ToString()), (o, e) =>
                {
                    if (e.Error != null)
                        if (cec != null)
                            cec.Finished(e);
                        else
                            handler.Invoke(null, new EventArgs<BilansFaktury> { Error = e.Error });
                    else
                    {
                        decimal WartoscZakupuNetto = 0;
                        decimal WartoscZakupuBrutto = 0;
                        List<KeyValuePair<hanPozycjaDokumentuHandlowego, decimal>> kosztyPozycji = new List<KeyValuePair<hanPozycjaDokumentuHandlowego, decimal>>();
                        // One row per trade position that has transactions; a position without any
                        // gets no row, adds nothing to the totals and is not checked for sales
                        // below cost.
                        foreach (DataRow item in e.Key.DataSet.Tables[0].Rows)
                        {
                            // The row's cost is recorded against the document position with that
                            // id.
                            DodajKosztPozycji(kosztyPozycji, DokumentHandlowy, p => p.IdPozycji == (long)item["IdPozycjiDokumentuHandlowego"], (decimal)item["WartoscNettoZakupu"]);
                            WartoscZakupuNetto += (decimal)item["WartoscNettoZakupu"];
                            WartoscZakupuBrutto += (decimal)item["WartoscBruttoZakupu"];
                        }

                        var Przelicznik = (DokumentHandlowy.KursDoDochodowego ?? 1);
                        if (DokumentHandlowy.finWaluta != null && DokumentHandlowy.finWaluta.Przelicznik != null && DokumentHandlowy.finWaluta.Przelicznik != 0)
                            Przelicznik = Przelicznik / DokumentHandlowy.finWaluta.Przelicznik.Value;

                        // Built the same way as for unsaved documents, with the summed transaction
                        // values as purchase totals.
                        var bilans = new BilansFaktury(WartoscZakupuNetto, WartoscZakupuBrutto, DokumentHandlowy.WartoscNetto.Value, DokumentHandlowy.WartoscBrutto.Value, Przelicznik, DokumentHandlowy.SymbolWaluty);
                        bilans.ZbierzRealizacjePonizejCen(kosztyPozycji, Przelicznik);
                        if (cec != null)
                            bilans.BeginShowEx("BilansFaktury", (of, ef) => cec.Finished(ef));
                        else
                            handler.Invoke(null, new EventArgs<BilansFaktury> { Key = bilans });
                    }
                });
            }
        }

        /// <summary>
        /// Zapisuje koszt netto zakupu (w walucie bazowej) przy pozycji dokumentu spełniającej warunek, do sprawdzenia
        /// realizacji poniżej cen.
        /// </summary>
        private static void DodajKosztPozycji(List<KeyValuePair<hanPozycjaDokumentuHandlowego, decimal>> kosztyPozycji, hanDokumentHandlowy dokument, Predicate<hanPozycjaDokumentuHandlowego> pozycja, decimal kosztNetto)
        {
            // Each matching position gets a pair with the full cost, so if several match one
            // warehouse position, each is compared with the whole amount; no match adds nothing.
            foreach (hanPozycjaDokumentuHandlowego p in dokument.hanPozycjaDokumentuHandlowegos)
                if (pozycja(p))
                    kosztyPozycji.Add(new KeyValuePair<hanPozycjaDokumentuHandlowego, decimal>(p, kosztNetto));
        }

        /// <summary>
        /// Walks the stock rows in the given order, oldest first for FIFO or newest first for LIFO,
        /// taking from rows of the same location and product until the base-unit quantity is
        /// covered, and reduces the rows it uses. Gross is rounded to 2 places for each row taken.
        /// Example: 10 units, rows 4 at 5.00 and 20 at 6.00, rate 23: the first row gives 20.00 net
        /// and 24.60 gross, the next 6 units give 36.00 and 44.28, so Koszt 56.00, KosztBrutto
        /// 68.88, and 14 stay in the second row.
        /// </summary>
        private static void ObliczKosztyPozycje(hanPozycjaDokumentuHandlowego item, List<Stan> stanPartii)
        {
            // A missing quantity counts as 0 and costs nothing. A negative quantity is met by the
            // first matching row, which grows by it, and the cost comes out negative.
            decimal IloscDoSprzedania = item.IloscWJednostcePodstawowej ?? 0;
            item.Koszt = 0;
            item.KosztBrutto = 0;
            foreach (Stan s in stanPartii)
            {
                // If stock runs out first, the loop ends and the uncovered rest carries no cost.
                if (IloscDoSprzedania == 0)
                    break;
                // Rows emptied by earlier positions, or of another product or location, are passed
                // over.
                if (s.IdLokalizacji == item.IdLokalizacjiMagazynu && s.IdTowaru == item.IdTowaru && s.Ilosc != 0)
                {
                    if (s.Ilosc >= IloscDoSprzedania)
                    {
                        // This row covers the rest: it keeps its remainder and the walk stops.
                        s.Ilosc -= IloscDoSprzedania;
                        item.Koszt += IloscDoSprzedania * s.CenaNettoZakupu;
                        item.KosztBrutto += Math.Round( IloscDoSprzedania * s.CenaNettoZakupu +  IloscDoSprzedania * s.CenaNettoZakupu*s.WartoscVAT/100, 2, MidpointRounding.AwayFromZero); 
                        break;
                    }
                    else
                    {
                        // This row is too small: all of it is taken, and the rest goes on to the
                        // next row.
                        item.Koszt += s.Ilosc * s.CenaNettoZakupu;
                        item.KosztBrutto +=  Math.Round( s.Ilosc * s.CenaNettoZakupu + s.Ilosc * s.CenaNettoZakupu*s.WartoscVAT / 100, 2, MidpointRounding.AwayFromZero);
                        IloscDoSprzedania -= s.Ilosc;
                        s.Ilosc = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Costs one batch specification: the first stock row with the position's location and
        /// product, the specified batch and a non-zero quantity prices the whole specified
        /// quantity, whatever that row holds. The row is not reduced, and costs add to the
        /// position's Koszt and KosztBrutto, which the caller resets before the specifications.
        /// With no matching row nothing is added.
        /// </summary>
        private static void ObliczKosztyPartiiPozycje(hanPozycjaDokumentuHandlowego item, magSpecyfikacjaPartiiDokumentu sp, List<Stan> stanPartii)
        {
            // A missing specified quantity counts as 0 and ends the loop at once.
            decimal IloscDoSprzedania = sp.Ilosc ?? 0;
            foreach (Stan s in stanPartii)
            {
                if (IloscDoSprzedania == 0)
                    break;
                if (s.IdLokalizacji == item.IdLokalizacjiMagazynu && s.IdTowaru == item.IdTowaru && s.IdPartii == sp.IdPartii && s.Ilosc != 0)
                {
                    // The entire specified quantity is priced at this row's unit price and VAT
                    // rate.
                    item.Koszt += IloscDoSprzedania * s.CenaNettoZakupu;
                    item.KosztBrutto +=  Math.Round( IloscDoSprzedania * s.CenaNettoZakupu +  IloscDoSprzedania * s.CenaNettoZakupu*s.WartoscVAT/100, 2, MidpointRounding.AwayFromZero); 
                    break;
                }
            }
        }

        /// <summary>
        /// Balance shown to the user: every value is bound read-only and set once in the
        /// constructor, purchase values converted to document currency and sales values as passed
        /// in.
        /// </summary>
        public class BilansFaktury
        {
            private decimal _WartoscZakupuNetto;
            private decimal _WartoscZakupuBrutto;
            private decimal _WartoscSprzedazyNetto;
            private decimal _WartoscSprzedazyBrutto;
            private decimal _ZyskNetto;
            private decimal _ZyskBrutto;
            /// <summary>
            /// Nullable, but the constructor assigns both Narzut and Marza in every case.
            /// </summary>
            private decimal? _Narzut;
            private decimal? _Marza;
            private string _SymbolWaluty;
            [SELTENIX.Core.Interfaces.Bind(FormatString = "N2", ReadOnly=true, PropertyEditor = SELTENIX.Core.Interfaces.BindAttribute.Editor.DecimalEdit)]
            public decimal WartoscZakupuNetto { get { return _WartoscZakupuNetto; } private set { _WartoscZakupuNetto = value; } }
            [SELTENIX.Core.Interfaces.Bind(FormatString = "N2", ReadOnly = true, PropertyEditor = SELTENIX.Core.Interfaces.BindAttribute.Editor.DecimalEdit)]
            public decimal WartoscZakupuBrutto { get { return _WartoscZakupuBrutto; } private set { _WartoscZakupuBrutto = value; } }
            [SELTENIX.Core.Interfaces.Bind(FormatString = "N2", ReadOnly = true, PropertyEditor = SELTENIX.Core.Interfaces.BindAttribute.Editor.DecimalEdit)]
            public decimal WartoscSprzedazyNetto { get { return _WartoscSprzedazyNetto; } private set { _WartoscSprzedazyNetto = value; } }
            [SELTENIX.Core.Interfaces.Bind(FormatString = "N2", ReadOnly = true, PropertyEditor = SELTENIX.Core.Interfaces.BindAttribute.Editor.DecimalEdit)]
            public decimal WartoscSprzedazyBrutto { get { return _WartoscSprzedazyBrutto; } private set { _WartoscSprzedazyBrutto = value; } }
            [SELTENIX.Core.Interfaces.Bind(FormatString = "N2", ReadOnly = true, PropertyEditor = SELTENIX.Core.Interfaces.BindAttribute.Editor.DecimalEdit)]
            public decimal ZyskNetto { get { return _ZyskNetto; } private set { _ZyskNetto = value; } }
            [SELTENIX.Core.Interfaces.Bind(FormatString = "N2", ReadOnly = true, PropertyEditor = SELTENIX.Core.Interfaces.BindAttribute.Editor.DecimalEdit)]
            public decimal ZyskBrutto { get { return _ZyskBrutto; } private set { _ZyskBrutto = value; } }
            [SELTENIX.Core.Interfaces.Bind(FormatString = "N2", ReadOnly = true, PropertyEditor = SELTENIX.Core.Interfaces.BindAttribute.Editor.DecimalEdit)]
            public decimal? Narzut { get { return _Narzut; } private set { _Narzut = value; } }
            [SELTENIX.Core.Interfaces.Bind(FormatString = "N2", ReadOnly = true, PropertyEditor = SELTENIX.Core.Interfaces.BindAttribute.Editor.DecimalEdit)]
            public decimal? Marza { get { return _Marza; } private set { _Marza = value; } }
            [SELTENIX.Core.Interfaces.Bind(ReadOnly = true, PropertyEditor = SELTENIX.Core.Interfaces.BindAttribute.Editor.TextEdit)]
            public string SymbolWaluty { get { return _SymbolWaluty; } private set { _SymbolWaluty = value; } }
            /// <summary>
            /// Pozycje sprzedane poniżej cen zakupu: wartość netto pozycji mniejsza od jej kosztu netto zakupu (w walucie
            /// dokumentu).
            /// </summary>
            [Browsable(false)]
            public List<PozycjaPonizejCen> RealizacjaPonizejCen { get { return _RealizacjaPonizejCen; } }
            /// <summary>
            /// Filled by ZbierzRealizacjePonizejCen; empty until that is called.
            /// </summary>
            private readonly List<PozycjaPonizejCen> _RealizacjaPonizejCen = new List<PozycjaPonizejCen>();

            /// <summary>
            /// Zbiera pozycje sprzedane poniżej cen zakupu: koszt pozycji (w walucie bazowej) przeliczony kursem, jak
            /// wartość zakupu bilansu, większy od wartości netto pozycji.
            /// </summary>
            internal void ZbierzRealizacjePonizejCen(List<KeyValuePair<hanPozycjaDokumentuHandlowego, decimal>> kosztyPozycji, decimal kursWalut)
            {
                // Costs arrive in base currency and are converted with the same factor and
                // rounding as the constructor, a zero factor counting as 1. Example: cost 450.00
                // with factor 0.045 gives 10000.00, so a position with WartoscNetto 9500.00 is
                // listed by its LP; a null WartoscNetto counts as 0.
                foreach (KeyValuePair<hanPozycjaDokumentuHandlowego, decimal> koszt in kosztyPozycji)
                    if ((koszt.Key.WartoscNetto ?? 0) < Math.Round(koszt.Value / (kursWalut == 0 ? 1 : kursWalut), Konfig.Zaokraglanie, MidpointRounding.AwayFromZero))
                        _RealizacjaPonizejCen.Add(new PozycjaPonizejCen { Lp = koszt.Key.LP });
            }

            /// <summary>Pozycja sprzedana poniżej cen zakupu (jej liczba porządkowa na dokumencie).</summary>
            public class PozycjaPonizejCen
            {
                public int? Lp { get; set; }
            }

            /// <summary>
            /// Converts purchase values from base currency by dividing by kursWalut, with zero
            /// taken as 1, and rounds them to Konfig.Zaokraglanie places. Profit, markup (profit
            /// over purchase) and margin (profit over sales) are then derived, the latter two in
            /// percent to 2 places. Example: purchase 80.00 and sales 100.00 net give profit 20.00,
            /// Narzut 25.00 and Marza 20.00.
            /// </summary>
            public BilansFaktury(decimal wartoscZakupuNetto, decimal wartoscZakupuBrutto, decimal wartoscSprzedazyNetto, decimal wartscSprzedazyBrutto, decimal kursWalut, string symbolWaluty)
            {
                SymbolWaluty = symbolWaluty;
                wartoscZakupuNetto = Math.Round(wartoscZakupuNetto / (kursWalut == 0 ? 1 : kursWalut), Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
                wartoscZakupuBrutto = Math.Round(wartoscZakupuBrutto / (kursWalut == 0 ? 1 : kursWalut), Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);

                WartoscZakupuNetto = wartoscZakupuNetto;
                WartoscZakupuBrutto = wartoscZakupuBrutto;
                WartoscSprzedazyNetto = wartoscSprzedazyNetto;
                WartoscSprzedazyBrutto = wartscSprzedazyBrutto;

                // Profit is sales minus the converted purchase values; the sales values are taken
                // as passed.
                ZyskNetto = WartoscSprzedazyNetto - WartoscZakupuNetto;
                ZyskBrutto = WartoscSprzedazyBrutto - WartoscZakupuBrutto;

                // Zero purchase: Narzut gets the fixed -9999.99 and Marza -100, and with non-zero
                // sales the next block then replaces Marza with the computed value.
                if (wartoscZakupuNetto == 0)
                {
                    Narzut = -1 * 9999.99M;
                    Marza = -100;
                }
                else
                    Narzut = Math.Round(ZyskNetto / Math.Abs(wartoscZakupuNetto) * 100, 2, MidpointRounding.AwayFromZero);
                // Zero sales overrides what the block above set: Narzut becomes -100 and Marza
                // -9999.99, so with both values zero the result is Narzut -100, Marza -9999.99.
                if (wartoscSprzedazyNetto == 0)
                {
                    Narzut = -100;
                    Marza = -1 * 9999.99M;
                }
                else
                    Marza = Math.Round(ZyskNetto / Math.Abs(wartoscSprzedazyNetto) * 100, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// In-memory copy of one stock row from the first result set; Ilosc starts as the row's
        /// stock quantity and changes during costing, and WartoscVAT holds a rate in percent, not
        /// an amount.
        /// </summary>
        private class Stan
        {
            private long _IdLokalizacji;
            private long _IdTowaru;
            private long _IdPartii;
            private decimal _Ilosc;
            private decimal _CenaNettoZakupu;
            private decimal _WartoscVAT;
            public long IdLokalizacji { get { return _IdLokalizacji; } set { _IdLokalizacji = value; } }
            public long IdTowaru { get { return _IdTowaru; } set { _IdTowaru = value; } }
            public long IdPartii { get { return _IdPartii; } set { _IdPartii = value; } }
            public decimal Ilosc { get { return _Ilosc; } set { _Ilosc = value; } }
            public decimal CenaNettoZakupu { get { return _CenaNettoZakupu; } set { _CenaNettoZakupu = value; } }
            public decimal WartoscVAT { get { return _WartoscVAT; } set { _WartoscVAT = value; } }
        }
    }
}
