/*
 * Loads a contractor's open settlement entries (hanRozrachunek rows) for a financial document's
 * party, direction and currency, lets the user choose how much of each to settle in a modal form,
 * and writes the choices back onto the document. GetQuery builds one batch that first stamps the
 * current session id and UTC time onto every matching document no session holds yet, then selects
 * the entries together with whoever holds each one. PokazRozrachunkiKontrahenta puts the
 * settlement positions already stored on the document into the shared Rozliczenia list first, adds
 * fresh rows through UstawPozycje, and opens "WybierzRozrachunki". Its Zatwierdz handler turns the
 * chosen amounts into document positions for a new document, or into settlement positions for an
 * existing one. Each load rebuilds the document's IdRozrachunkowSemaforowanych list from scratch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using static SELTENIX.ERP.Mag.BO.StoredProcedures;

namespace SELTENIX.ERP.Mag.Client.Editors.DokumentFinansowy
{
    /// <summary>
    /// Wraps one financial document and one Rozliczenia instance. The instance is created in the
    /// constructor and reused by every later call, and the form binds to it.
    /// </summary>
    internal class RozliczenieDokumentFinansowy
    {
        private Rozliczenia _Rozliczenia;
        private hanDokumentFinansowy _hanDokumentFinansowy;

        /// <summary>
        /// Replacing the document through this setter keeps the same Rozliczenia instance.
        /// </summary>
        public hanDokumentFinansowy HanDokumentFinansowy { get => _hanDokumentFinansowy; set => _hanDokumentFinansowy = value; }

        public RozliczenieDokumentFinansowy(hanDokumentFinansowy dok)
        {
            _hanDokumentFinansowy = dok;
            _Rozliczenia = new Rozliczenia();
        }

        /// <summary>
        /// Tytuł wpłaty.
        /// </summary>
        public static LocalizationKey lkTytulPlatnosciWplata = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ControlText
        , Key = "hanPozycjaDokumentuFinansowego.TytulPlatnosci.Wplata"
        , PL = "Wpłata"
        };
        // jeden string wiele obiektów
        public static TestableFormattedQueryString NierozliczoneDokumentyQuery = new TestableFormattedQueryString
        {
            Format = @"  select r.IdRozrachunku, r.Numer,r.DataWystawienia, abs(r.Saldo) as Saldo,r.TerminPlatnosci,r.Kwota
    ,r.Kwota KwotaPierwotna,case when r.Saldo<0 then 'Należność' else 'Zobowiązanie' end as Typ
    ,r.IdDokumentu 
    ,d.DataZakladaniaSemafor, d.UIDSesjiZakladaSemafor, s.LoginUzytkownika
    from [dbo].[hanRozrachunek] r
    inner join [dbo].[wspDokument] d on r.IdDokumentu=d.IdDokumentu
	left join sysAktywnaSesja s on s.UIDSesji = d.UIDSesjiZakladaSemafor
    where (r.IdPodmiotu = {0} and r.Saldo {1} 0) and r.IdWaluty={2}
    order by r.TerminPlatnosci,r.IdRozrachunku
"
            , TestArgsValues = new List<object[]>()
            {
                new object[]{1,5,10},
                new object[] {"<", ">" },
                new object[]{ 1,2}
            }
        };

        /// <summary>
        /// Odświeża informacje o płnościach
        /// </summary>
        /// <param name="handler"> Handler wykonania. To prześle do końcowego envelopera.</param>
        public void Odswiez(AsyncHandler handler)
        {
            // GetQuery also runs the locking update, so a refresh stamps any newly matching
            // unlocked documents with this session.
            string query = GetQuery();
            // The query runs asynchronously, and all of the work below happens in its callback.
            BeginExecuteDataSetQuery(query, (o, e) =>
            {
                // On failure only the error is passed on, and no document or list state is
                // touched.
                if (e.Error != null)
                {
                    handler(this, new AsyncArgs { Error = e.Error });
                }
                else
                {
                    // stare
                    var oldlista = new Dictionary<long, Rozliczenia.Dokument>();
                    // Existing entries are keyed by IdRozrachunku so that they can be reused
                    // below. Dictionary.Add throws if two entries share an id.
                    if (_hanDokumentFinansowy.hanRozrachunekRozliczenie != null)
                    {
                        foreach (var item in Rozliczenia.Rozrachunki)
                        {
                            oldlista.Add(item.IdRozrachunku, item);
                        }
                    }
                    // The list is rebuilt on every load. It ends up holding the entries whose
                    // documents this session locks, including ones the batch's update has just
                    // stamped.
                    _hanDokumentFinansowy.IdRozrachunkowSemaforowanych = new List<long>();
                    foreach (DataRow item in e.Key.DataSet.Tables[0].Rows)
                    {
                        // The DBNull test must come first, because casting DBNull to Guid throws.
                        if (item["UIDSesjiZakladaSemafor"] != DBNull.Value && (Guid)item["UIDSesjiZakladaSemafor"] == Ops.CurrentSession.SessionId)
                        {
                            _hanDokumentFinansowy.IdRozrachunkowSemaforowanych.Add((long)item["IdRozrachunku"]);
                        }

                        Rozliczenia.Dokument c = null;
                        // A known entry keeps its current object. Only an unknown id is built
                        // afresh from the row.
                        if (oldlista.ContainsKey((long)item["IdRozrachunku"]))
                        {
                            c = oldlista[(long)item["IdRozrachunku"]];
                        }
                        else
                        {
                            c = new Rozliczenia.Dokument();
                            UstawPozycje(_hanDokumentFinansowy.IsNew,item,c);
                            
                        }
                    }
                    // Success is reported with AsyncArgs.Empty.
                    handler(this, AsyncArgs.Empty);
                }
            });
        }

        /// <summary>
        /// Fills a settlement entry from one row of GetQuery's select. The row must carry
        /// IdRozrachunku, Numer, NumerObcy, Kwota, TerminPlatnosci, DataWystawienia, Saldo and the
        /// three lock columns. Only rows that are editable for a new document start fully settled.
        /// </summary>
        public static void UstawPozycje(bool isNew,DataRow item, Rozliczenia.Dokument dok)
        {
            Rozliczenia.Dokument.IdRozrachunkuProperty.Load(dok, (long)item["IdRozrachunku"]);
            // This is only a starting value, and both branches at the end overwrite Rozlicz.
            Rozliczenia.Dokument.RozliczProperty.Load(dok, true);
            Rozliczenia.Dokument.NumerProperty.Load(dok, (string)item["Numer"]);
            // NumerObcy comes from a left join to hanDokumentHandlowy, so it is null for entries
            // without a trade document and then stays unloaded.
            if (item["NumerObcy"] != DBNull.Value)
                Rozliczenia.Dokument.NumerObcyProperty.Load(dok, (string)item["NumerObcy"]);
            Rozliczenia.Dokument.KwotaPierwotnaProperty.Load(dok, (decimal)item["Kwota"]);
            // This is cast without a DBNull check, so every row needs a payment due date.
            Rozliczenia.Dokument.TerminPlatnosciProperty.Load(dok, (DateTime)item["TerminPlatnosci"]);
            // The issue date may be missing and becomes null.
            Rozliczenia.Dokument.DataWystawieniaProperty.Load(dok, item["DataWystawienia"] == DBNull.Value ? (DateTime?)null : (DateTime)item["DataWystawienia"]);

            // This branch is for documents held by another session: the entry records that user's
            // login and the lock time, and it becomes read-only. Documents held by this session,
            // or by no one, fall to the else branch and stay editable.
            if (item["UIDSesjiZakladaSemafor"] != DBNull.Value && (Guid)item["UIDSesjiZakladaSemafor"] != Ops.CurrentSession.SessionId)
            {
                if (item["LoginUzytkownika"] != DBNull.Value)
                    Rozliczenia.Dokument.ZablokowanyPrzezUzytkownikaProperty.Load(dok, (string)item["LoginUzytkownika"]);
                if (item["DataZakladaniaSemafor"] != DBNull.Value)
                    Rozliczenia.Dokument.ZablokowanyOdProperty.Load(dok, (DateTime?)(DateTime)item["DataZakladaniaSemafor"]);
                // With CzyEdytowana false the entry always takes the unsettled branch below, even
                // on a new document.
                dok.CzyEdytowana = false;
            }
            else
            {
                Rozliczenia.Dokument.ZablokowanyPrzezUzytkownikaProperty.Load(dok, (string)null);
                Rozliczenia.Dokument.ZablokowanyOdProperty.Load(dok, (DateTime?)null);
                dok.CzyEdytowana = true;
            }

            // For a new document an editable entry is settled in full. For example, a Saldo of
            // 250.00 gives KwotaRozliczenia 250.00, Pozostalo 0 and DoRozliczania 250.00. The else
            // branch gives KwotaRozliczenia 0, Pozostalo 250.00 and DoRozliczania 250.00.
            if (isNew && dok.CzyEdytowana)
            {
                Rozliczenia.Dokument.RozliczProperty.Load(dok, true);
                // robimy to dla dodatniej i deublujemy wzięcie wartosci bezwzglednej
                Rozliczenia.Dokument.KwotaRozliczeniaProperty.Load(dok, Math.Abs((decimal)item["Saldo"]));
                Rozliczenia.Dokument.PozostaloProperty.Load(dok, 0m);
                Rozliczenia.Dokument.DoRozliczaniaProperty.Load(dok, Math.Abs((decimal)item["Saldo"]));
            }
            else
            {
                Rozliczenia.Dokument.RozliczProperty.Load(dok, false);
                Rozliczenia.Dokument.KwotaRozliczeniaProperty.Load(dok, 0m);
                Rozliczenia.Dokument.PozostaloProperty.Load(dok, Math.Abs((decimal)item["Saldo"]));
                Rozliczenia.Dokument.DoRozliczaniaProperty.Load(dok, Math.Abs((decimal)item["Saldo"]));
            }
        }

        // robimy blokowanie z czesciowym przewidywaniem na to ze starczy na to ze dokument jest pobrany / lub nie jest pobrany ale isc juz nie moze na innym
        // za to semaforem regulujemy wylacznie mozliwosc edycji na dokumencie
        private string GetQuery()
        {
            // The parity of the document type picks the direction. An odd id such as 7 gives 1,
            // which selects Saldo < 0, and an even id gives 0, which selects Saldo > 0. All three
            // .Value reads throw if the property is null.
            int cmpint = _hanDokumentFinansowy.IdTypuDokumentu.Value % 2;
            // An empty extWhere means no extra filter.
            return GetQuery(_hanDokumentFinansowy.IdPodmiotu.Value, cmpint, "", _hanDokumentFinansowy.IdWaluty.Value);
        }

        /// <summary>
        /// Zwraca query potrzebne do odczytu informacji o płatnościach.
        /// </summary>
        /// <param name="idPodmiotu"></param>
        /// <param name="kierunek"></param>
        /// <param name="extWhere"></param>
        /// <param name="idWaluty"></param>
        /// <returns></returns>
        public static string GetQuery(long idPodmiotu, int kierunek, string extWhere,int idWaluty)
        {
            // The first statement stamps only documents whose UIDSesjiZakladaSemafor is null,
            // under an update lock, so locks held by other sessions stay as they are. extWhere is
            // inserted verbatim into both WHERE clauses, so it must be empty or start with a
            // connector such as "and". Any kierunek other than 1 means ">". For example,
            // idPodmiotu 42, kierunek 1 and idWaluty 3 give "r.IdPodmiotu = 42 and r.Saldo < 0 ...
            // r.IdWaluty=3". Rows are ordered by due date, then by id.
            var query = $@"
    update d set d.UIDSesjiZakladaSemafor='{Ops.CurrentSession.SessionId.ToString()}',d.DataZakladaniaSemafor=getutcdate()
	from wspDokument d with(updlock)
	inner join [hanRozrachunek] r on r.IdDokumentu=d.IdDokumentu
    where (r.IdPodmiotu = {idPodmiotu} and r.Saldo {(kierunek == 1 ? "<" : ">")} 0
		and UIDSesjiZakladaSemafor is null {extWhere}) and r.IdWaluty={idWaluty}

    select r.IdRozrachunku, r.Numer,h.NumerObcy,r.DataWystawienia, abs(r.Saldo) as Saldo,r.TerminPlatnosci,r.Kwota
    ,r.Kwota KwotaPierwotna,case when r.Saldo<0 then 'Należność' else 'Zobowiązanie' end as Typ
    ,r.IdDokumentu,r.IdTypuDokumentu
    ,d.DataZakladaniaSemafor, d.UIDSesjiZakladaSemafor, s.LoginUzytkownika
    from [dbo].[hanRozrachunek] r
    inner join [dbo].[wspDokument] d on r.IdDokumentu=d.IdDokumentu
    left join [dbo].[hanDokumentHandlowy] h on h.IdDokumentu=r.IdDokumentu
	left join sysAktywnaSesja s on s.UIDSesji = d.UIDSesjiZakladaSemafor
    where (r.IdPodmiotu = {idPodmiotu} and r.Saldo {(kierunek == 1 ? "<" : ">")} 0 {extWhere}) and r.IdWaluty={idWaluty} 
    order by r.TerminPlatnosci,r.IdRozrachunku
";
            return query;
        }
        private string MakeNierozliczoneDokumentyQuery(long idPodmiotu, int kierunek, int idWaluty)
        {
            // The same direction rule applies here: kierunek 1 becomes "<" and any other value
            // becomes ">". The result fills the {0}, {1} and {2} slots of
            // NierozliczoneDokumentyQuery in order.
            return NierozliczoneDokumentyQuery.Make(idPodmiotu, (kierunek == 1 ? "<" : ">"),idWaluty);
        }

        public Rozliczenia Rozliczenia { get => _Rozliczenia; }

        /// <summary>
        /// Pokazuje rozrachunki kontrahenta do rozliczenia
        /// </summary>
        /// <param name="handler"> Handler wykoania. To prześle do końcowego envelopera.</param>
        public void PokazRozrachunkiKontrahenta(AsyncHandler handler)
        {
            // This runs the same locking batch as Odswiez, so opening the picker also locks the
            // contractor's matching documents.
            var query = GetQuery();
            BeginExecuteDataSetQuery(query, (o, e) =>
            {
                if (e.Error != null)
                {
                    handler(this, new AsyncArgs { Error = e.Error });
                }
                else
                {
                    // wyłączenie informowania o zmianach na liscie do dokumentow
                    Rozliczenia.Rozrachunki.RaiseListChangedEvents = false;
                    // wlaczenie na czas obliczeń sumy
                    Rozliczenia.Obliczenie = true;
                    // Positions already saved on the document's settlement are loaded before the
                    // query rows. Their ids go into oldlista, so stored amounts win over freshly
                    // read balances.
                    var oldlista = new Dictionary<long, Rozliczenia.Dokument>();
                    if (_hanDokumentFinansowy.hanRozrachunekRozliczenie != null)
                    {
                        foreach (var item in _hanDokumentFinansowy.hanRozrachunekRozliczenie.PozycjeRozliczenia)
                        {
                            Rozliczenia.Dokument c = new Rozliczenia.Dokument();
                            Rozliczenia.Dokument.IdRozrachunkuProperty.Load(c, item.IdRozrachunku);
                            Rozliczenia.Dokument.NumerObcyProperty.Load(c, item.NumerObcy);
                            Rozliczenia.Dokument.NumerProperty.Load(c, item.NumerDokumentu);
                            Rozliczenia.Dokument.KwotaPierwotnaProperty.Load(c, item.KwotaPierwotna);
                            Rozliczenia.Dokument.KwotaRozliczeniaProperty.Load(c, item.KwotaRozliczenia);
                            Rozliczenia.Dokument.PozostaloProperty.Load(c, item.Pozostalo);
                            Rozliczenia.Dokument.DoRozliczaniaProperty.Load(c, item.DoRozliczania);
                            // Each saved position must have a due date, or .Value throws.
                            Rozliczenia.Dokument.TerminPlatnosciProperty.Load(c, item.TerminPlatnosci.Value);
                            Rozliczenia.Dokument.DataWystawieniaProperty.Load(c, item.DataWystawienia);
                            // An entry with nothing left is marked settled, and one with nothing
                            // settled is marked unsettled. A partial settlement keeps the default
                            // Rozlicz value.
                            if (c.Pozostalo == 0)
                                Rozliczenia.Dokument.RozliczProperty.Load(c, true);
                            else if (c.KwotaRozliczenia == 0)
                                Rozliczenia.Dokument.RozliczProperty.Load(c, false);
                            // Suma is summed by hand while Obliczenie is on and list events are
                            // off.
                            Rozliczenia.Suma += c.KwotaRozliczenia;
                            // CzyPozycjaZapisana tells positions already persisted apart from ones
                            // added in this editing session.
                            c.CzyPozycjaZapisana = !item.IsNew;
                            Rozliczenia.Rozrachunki.Add(c);
                            if (oldlista.ContainsKey(c.IdRozrachunku) == false)
                                oldlista.Add(c.IdRozrachunku, c);
                        }
                    }
                    _hanDokumentFinansowy.IdRozrachunkowSemaforowanych = new List<long>();
                    foreach (DataRow item in e.Key.DataSet.Tables[0].Rows)
                    {
                        if (item["UIDSesjiZakladaSemafor"] != DBNull.Value && (Guid)item["UIDSesjiZakladaSemafor"] == Ops.CurrentSession.SessionId)
                        {
                            _hanDokumentFinansowy.IdRozrachunkowSemaforowanych.Add((long)item["IdRozrachunku"]);
                        }

                        Rozliczenia.Dokument c = null;
                        // A row whose entry came from the saved positions is skipped. Its lock id
                        // has already been recorded above.
                        if (oldlista.ContainsKey((long)item["IdRozrachunku"]))
                        {
                            continue;
                        }
                        else
                        {
                            c = new Rozliczenia.Dokument();
                            UstawPozycje(_hanDokumentFinansowy.IsNew, item, c);
                            // Fresh rows add their starting amount to Suma, which is nonzero only
                            // for auto-settled entries on a new document.
                            Rozliczenia.Suma += c.KwotaRozliczenia;
                            Rozliczenia.Rozrachunki.Add(c);
                        }
                    }
                    // An existing document's value is copied into the settlement model, and this
                    // throws if Wartosc is null. A new document leaves WartoscDokumentu untouched.
                    if (!_hanDokumentFinansowy.IsNew)
                        Rozliczenia.WartoscDokumentu = HanDokumentFinansowy.Wartosc.Value;
                    // Calculation mode and list events are switched back on only after every entry
                    // has been added, so bound views see the finished list once.
                    Rozliczenia.Obliczenie = false;
                    Rozliczenia.Rozrachunki.RaiseListChangedEvents = true;

                    // The modal form receives the Rozliczenia list as "DS" and this object under
                    // its class name. It shows on the main modal target.
                    var scope = new FormScope(null, "WybierzRozrachunki");
                    scope.Elements["DS"] = Rozliczenia;
                    scope.Elements["RozliczenieDokumentFinansowy"] = this;
                    scope.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Main;
                    // Runs when the form issues "Zatwierdz", and applies the user's choices to the
                    // document.
                    scope.AddCommandHandler(ExecutionStage.Plugged, "Zatwierdz", (o1, e1) =>
                    {
                        // Zatwierdz
                        try
                        {
                            List<hanPozycjaDokumentuFinansowego> pozycjeUsuwaneZDoc;
                            hanPozycjaDokumentuFinansowego pozdok;
                            Rozliczenia.Dokument docRozliczenia;
                            hanPozycjaDokumentuFinansowego pozycjaDokumentuFinansowego;
                            Dictionary<long, SELTENIX.ERP.Mag.BO.PozycjaRozliczenia> poz;
                            decimal sumaRoz;
                            PozycjaRozliczenia pozycjaRoz;

                            // For a new document, every position linked to an entry is removed and
                            // rebuilt from entries with a positive amount. The removals happen in
                            // a second loop because removing items while enumerating the same
                            // collection would break the enumeration.
                            if (_hanDokumentFinansowy.IsNew == true)
                            {
                                pozycjeUsuwaneZDoc = new List<hanPozycjaDokumentuFinansowego>();
                                foreach (hanPozycjaDokumentuFinansowego poz1 in _hanDokumentFinansowy.hanPozycjaDokumentuFinansowegos)
                                {
                                    pozdok = poz1;
                                    if (pozdok.IdRozrachunku == null)
                                        continue;
                                    pozycjeUsuwaneZDoc.Add(pozdok);
                                }
                                foreach (var item in pozycjeUsuwaneZDoc)
                                {
                                    pozdok = item;
                                    _hanDokumentFinansowy.hanPozycjaDokumentuFinansowegos.Remove(pozdok);
                                }
                                foreach (Rozliczenia.Dokument dok in Rozliczenia.Rozrachunki)
                                {
                                    docRozliczenia = dok;
                                    if (docRozliczenia.KwotaRozliczenia <= 0)
                                        continue;
                                    pozycjaDokumentuFinansowego = _hanDokumentFinansowy.hanPozycjaDokumentuFinansowegos.AddNew();
                                    pozycjaDokumentuFinansowego.IdRozrachunku = docRozliczenia.IdRozrachunku;
                                    // For even document types, the direction that matches Saldo >
                                    // 0, a non-empty foreign number is used as both the number and
                                    // the payment title. In every other case the entry's own Numer
                                    // is used.
                                    if (_hanDokumentFinansowy.IdTypuDokumentu % 2 == 0 && !string.IsNullOrEmpty(docRozliczenia.NumerObcy))
                                    {
                                        pozycjaDokumentuFinansowego.NumerDokumentu = docRozliczenia.NumerObcy;
                                        pozycjaDokumentuFinansowego.TytulPlatnosci = docRozliczenia.NumerObcy;

                                    }
                                    else
                                    {
                                        pozycjaDokumentuFinansowego.NumerDokumentu = docRozliczenia.Numer;
                                        pozycjaDokumentuFinansowego.TytulPlatnosci = docRozliczenia.Numer;
                                    }
                                    // The settled amount becomes both the position's value and its
                                    // SaldoRozrachunku. Saldo takes what remains of the entry.
                                    pozycjaDokumentuFinansowego.SaldoRozrachunku = docRozliczenia.KwotaRozliczenia;
                                    pozycjaDokumentuFinansowego.Wartosc = docRozliczenia.KwotaRozliczenia;
                                    pozycjaDokumentuFinansowego.Rozliczenie = true;
                                    pozycjaDokumentuFinansowego.Saldo = docRozliczenia.Pozostalo;
                                }
                            }
                            else
                            {
                                // For an existing document nothing is applied unless Rozliczenia
                                // passes validation. The totals below are still recalculated
                                // either way.
                                if (Rozliczenia.IsValid == true)
                                {
                                    // Every document position is unlinked from its entry, and the
                                    // links are expressed through the settlement positions
                                    // instead.
                                    foreach (hanPozycjaDokumentuFinansowego poz2 in _hanDokumentFinansowy.hanPozycjaDokumentuFinansowegos)
                                    {
                                        pozdok = poz2;
                                        if (pozdok.IdRozrachunku == null)
                                            continue;
                                        pozdok.IdRozrachunku = null;
                                    }
                                    // Stored settlement positions are indexed by entry id. A
                                    // duplicate id throws, and the catch below reports it.
                                    poz = new Dictionary<long, PozycjaRozliczenia>();
                                    foreach (PozycjaRozliczenia pozRoz in _hanDokumentFinansowy.hanRozrachunekRozliczenie.PozycjeRozliczenia)
                                    {
                                        poz.Add(pozRoz.IdRozrachunku, pozRoz);
                                    }
                                    sumaRoz = 0;
                                    foreach (Rozliczenia.Dokument rozliczenie in Rozliczenia.Rozrachunki)
                                    {
                                        docRozliczenia = rozliczenie;
                                        // A stored position takes the new amount even when it is
                                        // zero. A new position is created only for an amount above
                                        // zero.
                                        if (poz.ContainsKey(docRozliczenia.IdRozrachunku))
                                        {
                                            pozycjaRoz = poz[docRozliczenia.IdRozrachunku];
                                            pozycjaRoz.KwotaRozliczenia = docRozliczenia.KwotaRozliczenia;
                                        }
                                        else
                                        {
                                            if (docRozliczenia.KwotaRozliczenia <= 0)
                                            {
                                                continue;
                                            }
                                            pozycjaRoz = _hanDokumentFinansowy.hanRozrachunekRozliczenie.PozycjeRozliczenia.AddNew();
                                            pozycjaRoz.IdRozrachunku = docRozliczenia.IdRozrachunku;
                                            pozycjaRoz.NumerDokumentu = docRozliczenia.Numer;
                                            pozycjaRoz.NumerObcy = docRozliczenia.NumerObcy;
                                            // The remaining fields are copied with LoadProperty,
                                            // while the id and numbers go through the ordinary
                                            // setters.
                                            pozycjaRoz.LoadProperty<DateTime?>(PozycjaRozliczenia.DataWystawieniaProperty, docRozliczenia.DataWystawienia);
                                            pozycjaRoz.LoadProperty<DateTime?>(PozycjaRozliczenia.TerminPlatnosciProperty, docRozliczenia.TerminPlatnosci);
                                            pozycjaRoz.LoadProperty<decimal>(PozycjaRozliczenia.KwotaPierwotnaProperty, docRozliczenia.KwotaPierwotna);
                                            pozycjaRoz.LoadProperty<decimal>(PozycjaRozliczenia.KwotaRozliczeniaProperty, docRozliczenia.KwotaRozliczenia);
                                            pozycjaRoz.LoadProperty<decimal>(PozycjaRozliczenia.PozostaloProperty, docRozliczenia.Pozostalo);
                                            pozycjaRoz.LoadProperty<decimal>(PozycjaRozliczenia.DoRozliczaniaProperty, docRozliczenia.DoRozliczania);
                                            pozycjaRoz.LoadProperty<bool?>(PozycjaRozliczenia.RozliczProperty, docRozliczenia.Rozlicz);
                                            pozycjaRoz.Saldo = docRozliczenia.Pozostalo;
                                        }
                                        sumaRoz += docRozliczenia.KwotaRozliczenia;
                                    }
                                }
                            }
                            // Both branches end by recalculating the settlement sum first, then
                            // the document value.
                            _hanDokumentFinansowy.PrzeliczSumaRozliczenia();
                            _hanDokumentFinansowy.PrzeliczWartoscDokumentu();
                        }
                        catch (Exception ex)
                        {
                            // Any failure while applying the choices is shown to the user and goes
                            // no further than this handler.
                            Cops.Ui.MsgException(ex);
                        }
                    });
                    // The caller's handler goes to the form run, and this method does not call it
                    // on success.
                    scope.BeginRun(handler);

                }
            });
        }
    }
}
