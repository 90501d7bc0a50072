/*
 * Lets the user pick which of a payer's open settlements a trade document's prepayment is taken
 * from, then writes that choice back to the document's prepayment links.
 * PokazRozrachunkiKontrahenta works out the settlement direction and the document types to search
 * from the document type. It queries the open settlements asynchronously and loads them into the
 * shared Rozliczenia object, adding back amounts already linked. It then opens the modal
 * "WybierzRozrachunki" form. When that form's "Zatwierdz" command runs, the links are added,
 * changed or removed, and the document's prepayment and payment split are recalculated.
 */
namespace SELTENIX.ERP.Mag.Client.Editors.DokumentFinansowy
{
    using System.Collections.Generic;
    using SELTENIX.ERP.Mag.BO;
    using System.Text;
    using SELTENIX.Core.Client;
    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Interfaces;
    using Csla.Core;
    using System;
    internal class RozliczeniePrzedplaty
    {
        /// <summary>
        /// Static and shared by every instance; the static constructor fills it. Its four
        /// placeholders are the payer id, the comparison sign for Saldo, the type list and an extra
        /// clause.
        /// </summary>
        public static TestableFormattedQueryString NierozliczoneDokumentyQuery;
        /// <summary>
        /// Created once in the constructor and exposed through the Rozliczenia property. The query
        /// callback fills its Rozrachunki and Suma, and the form binds to it as "DS".
        /// </summary>
        Rozliczenia _Rozliczenia;
        hanDokumentHandlowy _hanDokumentHandlowy;

        public hanDokumentHandlowy HanDokumentHandlowy
        {
            get { return _hanDokumentHandlowy; }
            set { _hanDokumentHandlowy = value; }
        }


        /// <summary>
        /// The document is held by reference, so the changes made in the "Zatwierdz" handler land
        /// directly on it.
        /// </summary>
        public RozliczeniePrzedplaty(hanDokumentHandlowy dok)
        {
            _hanDokumentHandlowy = dok;
            _Rozliczenia = new Rozliczenia();
        }
        public void PokazRozrachunkiKontrahenta(AsyncHandler handler, string Naglowek)
        {
            var kierunek = 0;
            // The parity of the type id sets the default direction: odd types give 1 and even
            // types give 0.
            var typ = _hanDokumentHandlowy.IdTypuDokumentu.Value % 2;

            var idTypuDokumentu = _hanDokumentHandlowy.IdTypuDokumentu.Value;

            // For types 13 and 14 the sign of WartoscKorekty can flip that default. Type 13 (odd)
            // gives 1 only when WartoscKorekty > 0. Type 14 (even) gives 1 only when it is < 0. A
            // zero correction gives 0 in both cases.
            if ((idTypuDokumentu == 14) 
              || (idTypuDokumentu == 13))
            {
                if (typ == 0)
                    kierunek = _hanDokumentHandlowy.WartoscKorekty < 0 ? 1 : 0;
                else
                    kierunek = _hanDokumentHandlowy.WartoscKorekty > 0 ? 1 : 0;
            
            }
            else
                kierunek = typ;


                string typy = "";
            // Builds the comma-separated type filter. Type 9 gives "22,4,6,13". Type 13 gives
            // "22,4,6,9" or "21,3,5,9", depending on the direction. Type 14 gives "22,4,6,10" or
            // "21,3,5,10". Type 10 gives "21,3,5,14".
            if (kierunek == 1)
            {
                typy = 22.ToString() 
                + "," + 4.ToString() 
                + "," + 6.ToString();
                if (idTypuDokumentu == 9)
                {
                    typy += "," + 13.ToString();
                }
                else if (idTypuDokumentu == 13)
                {
                    typy += "," + 9.ToString();
                }
                else if (idTypuDokumentu == 14)
                {
                    typy += "," + 10.ToString();
                }
            }
            else
            {
                typy = 21.ToString() 
                + "," + 3.ToString() 
                + "," + 5.ToString();
                if (idTypuDokumentu == 10)
                {
                    typy += "," + 14.ToString();
                }
                else if (idTypuDokumentu == 14)
                {
                    typy += "," + 10.ToString();
                }
                else if (idTypuDokumentu == 13)
                {
                    typy += "," + 9.ToString();
                }

            }
            // Maps each settlement id to the link that already points at it, whether live or
            // saved-and-removed. The callback and the "Zatwierdz" handler use this map to tell
            // existing links from new ones.
            var dp = new Dictionary<long, hanPrzedplataDokumentuHandlowego>();

            // A document without a link collection gets an empty child list here, so the loops
            // below and the handlers can rely on it being there.
            if (_hanDokumentHandlowy.hanPrzedplataDokumentuHandlowegos == null)
                _hanDokumentHandlowy.hanPrzedplataDokumentuHandlowegos = hanPrzedplataDokumentuHandlowegos.NewChild();
            var sb = new StringBuilder();

            foreach (hanPrzedplataDokumentuHandlowego item in _hanDokumentHandlowy.hanPrzedplataDokumentuHandlowegos)
            {
                var d = item;
                // Dictionary.Add throws if two live links on the document share one IdRozrachunku.
                dp.Add(d.IdRozrachunku, d);
                if (sb.Length > 0) sb.Append(",");
                sb.Append(d.IdRozrachunku);

            }
            // Removed links that were already saved still appear in the query and in dp, so their
            // amounts are added back and can be picked again; removed links that were never saved
            // are skipped. A saved removed link whose settlement has a live link again stays out of
            // dp, but its amount is still added back to that settlement below.
            var usunieteZapisane = new Dictionary<long, decimal>();
            foreach (hanPrzedplataDokumentuHandlowego item in _hanDokumentHandlowy.hanPrzedplataDokumentuHandlowegos.DeletedList)
            {
                var d = item;
                if (d.IsNew) continue;
                if (dp.ContainsKey(d.IdRozrachunku)) { usunieteZapisane[d.IdRozrachunku] = d.Wartosc; continue; }
                dp.Add(d.IdRozrachunku, d);
                if (sb.Length > 0) sb.Append(",");
                sb.Append(d.IdRozrachunku);
            }

            var rozrachunkidokumentiu = "";
            // The or clause is added only when at least one link was collected. With links on
            // settlements 7 and 12 it reads " or r.IdRozrachunku in (7,12)".
            if (sb.Length > 0) rozrachunkidokumentiu = string.Format(" or r.IdRozrachunku in ({0})", sb.ToString());

            // For example, "and r.IdTypuDokumentu in (22,4,6,13)  or r.IdRozrachunku in (7,12)".
            var rozrachunkiwhereclause = string.Format("and r.IdTypuDokumentu in ({0}) {1}", typy, rozrachunkidokumentiu);

            var q = RozliczenieDokumentFinansowy.GetQuery(_hanDokumentHandlowy.IdPlatnika, kierunek, rozrachunkiwhereclause, _hanDokumentHandlowy.IdWaluty.Value);

// The query runs asynchronously. Everything below, including opening the form, happens in the
// completion callback.
StoredProcedures.BeginExecuteDataSetQuery(q,
                (o, e) =>
                {
                    // On a query error the caller's handler gets the error and no form is shown.
                    if (e.Error != null)
                    {
                        handler(this, new AsyncArgs { Error = e.Error });
                        return;
                    }

                    // Tracks the ids already in IdRozrachunkowSemaforowanych, so that each
                    // returned settlement is added to that list at most once.
                    var semaforowane = new Dictionary<long, long>();
                    if (HanDokumentHandlowy.IdRozrachunkowSemaforowanych == null)
                        HanDokumentHandlowy.IdRozrachunkowSemaforowanych = new List<long>();
                    else
                        foreach (var item in HanDokumentHandlowy.IdRozrachunkowSemaforowanych)
                        {
                            semaforowane.Add(item, item);
                        }


                    // List-changed events stay off while rows are loaded in bulk and are turned
                    // back on after the loop.
                    Rozliczenia.Rozrachunki.RaiseListChangedEvents = false;
                    Rozliczenia.Obliczenie = true;
                    foreach (System.Data.DataRow row in e.Key.DataSet.Tables[0].Rows)
                    {
                        
                        var roz = new Rozliczenia.Dokument();

                        Rozliczenia.Dokument.IdRozrachunkuProperty.Load(roz, (long)row["IdRozrachunku"]);
                        Rozliczenia.Dokument.RozliczProperty.Load(roz, false);
                        Rozliczenia.Dokument.NumerProperty.Load(roz, (string)row["Numer"]);
                        Rozliczenia.Dokument.KwotaPierwotnaProperty.Load(roz, (decimal)row["Kwota"]);
                        Rozliczenia.Dokument.KwotaRozliczeniaProperty.Load(roz, 0M);
                        // Saldo is taken as an absolute value, so a balance of -250 shows as 250
                        // in both Pozostalo and DoRozliczania.
                        Rozliczenia.Dokument.PozostaloProperty.Load(roz, Math.Abs((decimal)row["Saldo"]));
                        Rozliczenia.Dokument.DoRozliczaniaProperty.Load(roz, Math.Abs((decimal)row["Saldo"]));
                        Rozliczenia.Dokument.TerminPlatnosciProperty.Load(roz, (DateTime)row["TerminPlatnosci"]);
                        Rozliczenia.Dokument.DataWystawieniaProperty.Load(roz, row["DataWystawienia"] == DBNull.Value ? (DateTime?)null : (DateTime)row["DataWystawienia"]);
                        if (row["IdDokumentu"] != DBNull.Value) roz.IdDokumentu = (long?)(long)row["IdDokumentu"];
                        if (row["IdTypuDokumentu"] != DBNull.Value) roz.IdTypuDokumentu = (int?)(int)row["IdTypuDokumentu"];

                        // A settlement locked by another session shows that user's login and lock
                        // time and cannot be edited. A settlement that is unlocked, or locked by
                        // the current session, stays editable.
                        if ((row["UIDSesjiZakladaSemafor"] != DBNull.Value) && (((Guid)row["UIDSesjiZakladaSemafor"]) != Ops.CurrentSession.SessionId))
                        {
                            if (row["LoginUzytkownika"] != DBNull.Value) Rozliczenia.Dokument.ZablokowanyPrzezUzytkownikaProperty.Load(roz, (string)row["LoginUzytkownika"]);
                            if (row["DataZakladaniaSemafor"] != DBNull.Value) Rozliczenia.Dokument.ZablokowanyOdProperty.Load(roz, (DateTime?)(DateTime)row["DataZakladaniaSemafor"]);
                            roz.CzyEdytowana = false;
                        }
                        else
                        {
                            Rozliczenia.Dokument.ZablokowanyPrzezUzytkownikaProperty.Load(roz, (string)null);
                            Rozliczenia.Dokument.ZablokowanyOdProperty.Load(roz, (DateTime?)null);
                            roz.CzyEdytowana = true;
                        }



                        // A saved link's amount is already included in the settlement's balance,
                        // so it is added back. For example, Saldo 300 with a saved link of 100
                        // gives DoRozliczania 400 and KwotaRozliczenia 100. A new link only sets
                        // KwotaRozliczenia, plus any amount from a removed saved link recorded for
                        // the same settlement.
                        if (dp.ContainsKey(roz.IdRozrachunku))
                        {
                            if (!dp[roz.IdRozrachunku].IsNew)
                            {
                                roz.DoRozliczania = roz.DoRozliczania + dp[roz.IdRozrachunku].Wartosc;
                                roz.KwotaRozliczenia = dp[roz.IdRozrachunku].Wartosc;
                            }
                            else
                            {
                                if (usunieteZapisane.ContainsKey(roz.IdRozrachunku))
                                    roz.DoRozliczania = roz.DoRozliczania + usunieteZapisane[roz.IdRozrachunku];
                                roz.KwotaRozliczenia = dp[roz.IdRozrachunku].Wartosc;
                            }
                        }



                        // Suma starts as the total of the preselected amounts.
                        Rozliczenia.Suma += roz.KwotaRozliczenia;
                        Rozliczenia.Rozrachunki.Add(roz);

                        // Every returned settlement id is recorded on the document, including ones
                        // locked by other sessions.
                        if (!semaforowane.ContainsKey(roz.IdRozrachunku))
                        {
                            HanDokumentHandlowy.IdRozrachunkowSemaforowanych.Add(roz.IdRozrachunku);
                            semaforowane.Add(roz.IdRozrachunku, roz.IdRozrachunku);
                        }


                    }

                    Rozliczenia.Obliczenie = false;
                    Rozliczenia.Rozrachunki.RaiseListChangedEvents = true;
                    // DoZaplaty must have a value here, or reading Value throws.
                    _Rozliczenia.WartoscDokumentu = Math.Abs(_hanDokumentHandlowy.DoZaplaty.Value);

                    // With no links at all, live or removed, Suma defaults to the smaller of the
                    // total available and the document value. For example, 500 available against
                    // 300 due gives 300, and 200 available gives 200.
                    if (_hanDokumentHandlowy.hanPrzedplataDokumentuHandlowegos.Count == 0 && _hanDokumentHandlowy.hanPrzedplataDokumentuHandlowegos.DeletedList.Count == 0)
                    {
                        var wartoscRozrachunkow = 0M;
                        foreach (var item in _Rozliczenia.Rozrachunki)
                        {
                            wartoscRozrachunkow += item.DoRozliczania;
                        }

                        if (wartoscRozrachunkow >= _Rozliczenia.WartoscDokumentu)
                        {
                            Rozliczenia.Suma = _Rozliczenia.WartoscDokumentu;
                        }
                        else
                        {
                            Rozliczenia.Suma = wartoscRozrachunkow;

                        }
                    }

                    var form = new FormScope(null, "WybierzRozrachunki");
                    if (Naglowek != null)
                        form.CustomUiInfo = new CustomScopeInfo(form) { HeaderTextFunc = () => Naglowek };


                    form.Elements["DS"] = Rozliczenia;


                    form.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Main;
                    // After each run of the form, the "Odswiez" command is set to read-only.
                    form.AddHandler(ScopeEvent.EndExecute, (oc, ec) =>
                    {
                        form.Commands["Odswiez"].SetStatus("niedostepna", GinaCommandStatus.ReadOnly);
                    });
                    form.AddCommandHandler(ExecutionStage.During, "Zatwierdz", (o1, e1) =>
                    {
                        //przypisz do dokumentu co rozliczono

                        Dictionary<long, Rozliczenia.Dokument> zrozliczone = new Dictionary<long, Rozliczenia.Dokument>();

                        foreach (var zroz in Rozliczenia.Rozrachunki)
                        {
                            // Rows with a zero or negative amount count as not chosen. Their links
                            // are removed further down.
                            if (zroz.KwotaRozliczenia <= 0) continue;

                            //jeżeli zielnony to nalezy dodac
                            zrozliczone.Add(zroz.IdRozrachunku, zroz);

                            //jeżeli nazielono wartość oznacza zmianę
                            if (dp.ContainsKey(zroz.IdRozrachunku) && _hanDokumentHandlowy.hanPrzedplataDokumentuHandlowegos.Contains(dp[zroz.IdRozrachunku]))
                            {
                                dp[zroz.IdRozrachunku].Wartosc = zroz.KwotaRozliczenia;
                            }

                            //jeżeli nie ma w dp to doadaj
                            else
                                {
                                var nh = _hanDokumentHandlowy.hanPrzedplataDokumentuHandlowegos.AddNew();
                                // An unsaved document, whose IdDokumentu is zero or less, gives
                                // the new link an IdDokumentu of -1.
                                nh.IdDokumentu = _hanDokumentHandlowy.IdDokumentu <= 0 ? -1 : _hanDokumentHandlowy.IdDokumentu;
                                nh.IdRozrachunku = zroz.IdRozrachunku;
                                nh.Wartosc = zroz.KwotaRozliczenia;
                                nh.IdTypuDokumentu = zroz.IdTypuDokumentu;
                                nh.IdDokumentuRozrachunku = zroz.IdDokumentu;
                                nh.DataWystawienia = zroz.DataWystawienia;
                            }
                        }

                        //zabierz tych co odznaczono
                        List<hanPrzedplataDokumentuHandlowego> afas = new List<hanPrzedplataDokumentuHandlowego>();
                        // The links to drop are collected first and removed in a second pass, so
                        // the collection is not changed while it is being enumerated. A link is
                        // dropped when its settlement was not chosen or when its amount is zero.
                        foreach (var item1 in _hanDokumentHandlowy.hanPrzedplataDokumentuHandlowegos)
                        {
                            var nnnn = item1;
                            if (!zrozliczone.ContainsKey(nnnn.IdRozrachunku)) afas.Add(nnnn);
                            else if (nnnn.Wartosc == 0) afas.Add(nnnn);
                        }
                        foreach (var item1 in afas)
                        {
                            var nnnn = item1;

                            _hanDokumentHandlowy.hanPrzedplataDokumentuHandlowegos.Remove(nnnn);
                        }
                        //Utkań by nie bylo ujemnej płatności.
                        if ((_hanDokumentHandlowy.Karta ?? 0M) + (_hanDokumentHandlowy.Gotowka ?? 0M) + _hanDokumentHandlowy.Przedplaty > (_hanDokumentHandlowy.DoZaplaty ?? 0M))
                        {
                            _hanDokumentHandlowy.Karta = 0.00M;
                            if ((_hanDokumentHandlowy.Karta ?? 0M) + (_hanDokumentHandlowy.Gotowka ?? 0M) + _hanDokumentHandlowy.Przedplaty > (_hanDokumentHandlowy.DoZaplaty ?? 0M))
                            {
                                _hanDokumentHandlowy.Gotowka = 0.00M;
                            }
                        }
                        _hanDokumentHandlowy.Przedplaty = Rozliczenia.Suma;
                        // Recalculates the remaining cash part once the new prepayment total is in
                        // place.
                        _hanDokumentHandlowy.UstawPozostaloGotowka();



                    });
                    // The form reports its completion to the caller's handler.
                    form.BeginRun(handler);
                });
        }


        /// <summary>
        /// Fills the four placeholders of NierozliczoneDokumentyQuery in order: payer id, sign,
        /// type list, extra clause. For example, type 10 with direction 0 gives the sign "&gt;" and
        /// the types "21,3,5,14".
        /// </summary>
        private string MakeNierozliczoneDokumentyQuery(int idTypuDokumentu, long idPodmiotu, int kierunek, string rozrachunki)
        {
            var typy = "";
            var znak = "";
            var dodatkoweRozrachunki = "";

            // Without extra ids the last placeholder stays empty and the query filters only by
            // type and balance.
            if (!string.IsNullOrEmpty(rozrachunki))
            {
                dodatkoweRozrachunki = "OR IdRozrachunku in (" + rozrachunki + ")";
            }


            // Direction 1 keeps settlements whose Saldo is below zero, and direction 0 keeps those
            // above zero. Unlike the list in PokazRozrachunkiKontrahenta, this one adds nothing
            // for type 14 in direction 1 or type 13 in direction 0.
            if (kierunek == 1)
            {
                typy = 22.ToString()
                + "," + 4.ToString()
                + "," + 6.ToString();
                if (idTypuDokumentu == 9)
                {
                    typy += "," + 13.ToString();
                }
                else if (idTypuDokumentu == 13)
                {
                    typy += "," + 9.ToString();
                }
                znak = "<"; //kierunek ujemny
            }
            else
            {
                typy = 21.ToString()
                + "," + 3.ToString()
                + "," + 5.ToString();
                if (idTypuDokumentu == 10)
                {
                    typy += "," + 14.ToString();
                }
                else if (idTypuDokumentu == 14)
                {
                    typy += "," + 10.ToString();
                }
                znak = ">"; // kierunek dodatni
            }

            return NierozliczoneDokumentyQuery.Make(new object [] { idPodmiotu, znak , typy, dodatkoweRozrachunki});
        }


        public Rozliczenia Rozliczenia { get { return _Rozliczenia; } }


        /// <summary>
        /// TestArgsValues holds one array of sample values for each placeholder, listed in
        /// placeholder order.
        /// </summary>
        static RozliczeniePrzedplaty()
        {
            NierozliczoneDokumentyQuery = new TestableFormattedQueryString
            {
                Format = "select IdRozrachunku, Numer, TerminPlatnosci, Kwota, Saldo  from dbo.hanRozrachunek\r\n                where\r\n                IdPodmiotu = {0} and IdTypuDokumentu in ({2})\r\n                and\r\n                Saldo {1} 0\r\n                {3}\r\n                order by TerminPlatnosci,IdRozrachunku",
                TestArgsValues = new List<object[]>
                {
                    new object[] { 1,5,10},
                    new object[] { "<",">"},
                    new object[] { 1,5,10},
                    new object[] { "","" }
                }
            };



        }
    }
}
