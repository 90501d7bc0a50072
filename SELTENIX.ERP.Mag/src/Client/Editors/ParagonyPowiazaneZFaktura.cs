/*
 * Links receipts to an invoice document. The user ticks receipts in a modal form, and each ticked
 * receipt's lines are read from the database and added to the invoice; unticking removes them
 * again. Two dictionaries keep the mapping: _paragonydict maps a receipt id to its source line
 * ids, and _pozycjedict maps a source line id to the invoice line made from it. The constructors
 * seed both from lines already on the invoice, and the add and untick paths keep them in step.
 * PokazDokumentyKontrahenta must run before any member that reads Paragony, because it creates the
 * bound list. Ticking takes a document lock through SemaforManager, and unticking releases it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Text;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.Drawing;
using System.Windows;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Commands;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.BO.Procedures;
using Csla;
using SELTENIX.ERP.CslaExtensions;




using Context = SELTENIX.Core.Client.Interfaces.CommandExecutionContext;

namespace SELTENIX.ERP.Mag.Client.Editors
{
    public class ParagonyPowiazaneZFaktura
    {
        /// <summary>
        /// One row of the receipt list shown in the form. IdDokumentu is a plain field rather than
        /// a registered property, and every value the shown code reads back is either that id or a
        /// registered property.
        /// </summary>
        public class Paragon: BusinessBase<Paragon>
        {
            

            public long IdDokumentu = 0;
            public hanPozycjaDokumentuHandlowegos PozycjeDokumentuHandlowego;

            /// <summary>
            /// Back-reference to the owning selector. It is kept out of serialization and out of
            /// CSLA undo snapshots, so copying or undoing a row never drags the owner along.
            /// </summary>
            [NonSerialized, NotUndoable]
            public ParagonyPowiazaneZFaktura _WybierzParagonyDoFaktury;

            /// <summary>
            /// Goes through SetProperty, so a change raises PropertyChanged. The BindingList
            /// reports that as ItemChanged, which reaches Dokumenty_ListChanged.
            /// </summary>
            public Boolean Zaznaczony
            {
                get { return GetProperty(ZaznaczonyProperty); }
                set { SetProperty(ZaznaczonyProperty, value); }
            }

            

            public static PropertyInfo<bool> ZaznaczonyProperty = RegisterProperty<bool>(typeof(Paragon), new PropertyInfo<bool>("Zaznaczony"));

            
            public string Numer
            {
                get { return GetProperty(NumerProperty); }
                set { SetProperty(NumerProperty, value); }
            }

            public static PropertyInfo<string> NumerProperty = RegisterProperty<string>(typeof(Paragon), new PropertyInfo<string>("Numer"));

            public Boolean Fiskalny
            {
                get { return GetProperty(FiskalnyProperty); }
                set { SetProperty(FiskalnyProperty, value); }
            }

            public static PropertyInfo<Boolean> FiskalnyProperty = RegisterProperty<Boolean>(typeof(Paragon), new PropertyInfo<Boolean>("Fiskalny"));

            public DateTime DataWystawienia
            {
                get { return GetProperty(DataWystawieniaProperty); }
                set { SetProperty(DataWystawieniaProperty, value); }
            }

            public static PropertyInfo<DateTime> DataWystawieniaProperty = RegisterProperty<DateTime>(typeof(Paragon), new PropertyInfo<DateTime>("DataWystawienia"));

            
            public string NazwaKontrahenta
            {
                get { return GetProperty(NazwaKontrahentaProperty); }
                set { SetProperty(NazwaKontrahentaProperty, value); }
            }

            public static PropertyInfo<string> NazwaKontrahentaProperty = RegisterProperty<string>(typeof(Paragon), new PropertyInfo<string>("NazwaKontrahenta"));

            public long GetIdDokumentu()
            {
                return this.IdDokumentu;
            }

            public decimal WartoscNetto
            {
                get { return GetProperty(WartoscNettoProperty); }
                set { SetProperty(WartoscNettoProperty, value); }
            }

            public static PropertyInfo<decimal> WartoscNettoProperty = RegisterProperty<decimal>(typeof(Paragon), new PropertyInfo<decimal>("WartoscNetto"));

            public decimal WartoscBrutto
            {
                get { return GetProperty(WartoscBruttoProperty); }
                set { SetProperty(WartoscBruttoProperty, value); }
            }

            public static PropertyInfo<decimal> WartoscBruttoProperty = RegisterProperty<decimal>(typeof(Paragon), new PropertyInfo<decimal>("WartoscBrutto"));

            public DateTime? ZablokowanyOd
            {
                get { return GetProperty(ZablokowanyOdProperty); }
                set { SetProperty(ZablokowanyOdProperty, value); }
            }

            public static PropertyInfo<DateTime?> ZablokowanyOdProperty = RegisterProperty<DateTime?>(typeof(Paragon), new PropertyInfo<DateTime?>("ZablokowanyOd"));

            /// <summary>
            /// AktualizujPozycje leaves a row untouched while this is false: it reports success
            /// without locking, ticking or loading lines.
            /// </summary>
            public Boolean CzyEdytowana
            {
                get { return GetProperty(CzyEdytowanaProperty); }
                set { SetProperty(CzyEdytowanaProperty, value); }
            }

            public static PropertyInfo<Boolean> CzyEdytowanaProperty = RegisterProperty<Boolean>(typeof(Paragon), new PropertyInfo<Boolean>("CzyEdytowana"));

            public string ZablokowanyPrzezUzytkownika
            {
                get { return GetProperty(ZablokowanyPrzezUzytkownikaProperty); }
                set { SetProperty(ZablokowanyPrzezUzytkownikaProperty, value); }
            }

            public static PropertyInfo<string> ZablokowanyPrzezUzytkownikaProperty = RegisterProperty<string>(typeof(Paragon), new PropertyInfo<string>("ZablokowanyPrzezUzytkownika"));

            /// <summary>
            /// Tells whether this client already holds the document lock. AktualizujPozycje sets it
            /// after a successful lock and clears it after unlock, so a second pass skips locking.
            /// </summary>
            public Boolean CzyZablokowany
            {
                get { return GetProperty(CzyZablokowanyProperty); }
                set { SetProperty(CzyZablokowanyProperty, value); }
            }

            public static PropertyInfo<Boolean> CzyZablokowanyProperty = RegisterProperty<Boolean>(typeof(Paragon), new PropertyInfo<Boolean>("CzyZablokowany"));

            /// <summary>
            /// Loads the initial tick with LoadProperty rather than through the Zaznaczony setter
            /// used elsewhere.
            /// </summary>
            public Paragon(long idDokumentu, ParagonyPowiazaneZFaktura wpf, bool zaznaczony)
            {
                this.IdDokumentu = idDokumentu;
                _WybierzParagonyDoFaktury = wpf;
                LoadProperty(ZaznaczonyProperty, zaznaczony);
            }

            /// <summary>
            /// Changes the tick through LoadProperty, unlike the Zaznaczony setter, which goes
            /// through SetProperty.
            /// </summary>
            public void SetZaznaczony(bool zaznaczony)
            {
                LoadProperty(ZaznaczonyProperty, zaznaczony);
            }
        }

        /// <summary>
        /// Created only in PokazDokumentyKontrahenta. Until that runs, Paragony returns null and
        /// anything that walks it throws.
        /// </summary>
        private BindingList<Paragon> _Paragony;
      
        
        private hanDokumentHandlowy _fakturaDetal;

        public Dictionary<long, long> WybraneParagony
        {
            get
            {
                return _wybraneParagony;
            }
            set
            {
                _wybraneParagony = value;
            }
        }

        /// <summary>
        /// Receipt ids currently ticked, each stored as both key and value. Dokumenty_ListChanged
        /// keeps it equal to the set of ticked rows.
        /// </summary>
        private Dictionary<long, long> _wybraneParagony = null;
        /// <summary>
        /// Joins the keys with commas, for example 5 and 9 give "5,9". An empty dictionary gives an
        /// empty string, and a null one throws.
        /// </summary>
        private string _wybraneParagonyIdDoWhere
        {
            get
            {
                int iter = 0;
                StringBuilder sb = new StringBuilder();
                foreach (KeyValuePair<long, long> pair in this._wybraneParagony)
                {
                    if (iter > 0)
                        sb.Append(",");
                    sb.Append(pair.Key);
                    iter++;
                }
                return sb.ToString();
            }
        }
            

        /// <summary>
        /// Source line id mapped to the invoice line created from it. AktualizujPozycje uses it to
        /// find the exact object to remove.
        /// </summary>
        private Dictionary<long, hanPozycjaDokumentuHandlowego> _pozycjedict = new Dictionary<long, hanPozycjaDokumentuHandlowego>();
        /// <summary>
        /// Receipt id mapped to the source line ids copied from it. An entry with an empty list
        /// still lets the receipt be unticked.
        /// </summary>
        private Dictionary<long, List<long>> _paragonydict = new Dictionary<long, List<long>>();

        /// <summary>
        /// Adds the lines of every ticked receipt in one query, then runs the scope's Close
        /// command. On a query error it reports the error and does not close. Lines already added
        /// by ticking are skipped inside DodajPozycjeDokumentuHandlowego, so they are not doubled.
        /// </summary>
        private void cmdWybierzZaznaczony(CommandExecutionContext cec)
        {
            StoredProcedures.BeginExecuteDataSetQuery(this.PobierzParagonyKontrahentaQuery(this.Paragony), delegate(object o, SELTENIX.Core.Interfaces.EventArgs<ExecuteDataSetQuery> e) {
                if (e.Error != null)
                {
                    cec.FinishedAsyncHandler(this, new AsyncArgs { Error = e.Error });
                } else {
                    foreach (DataRow dr in e.Key.DataSet.Tables[0].Rows)
                    {
                        DodajPozycjeDokumentuHandlowego(dr, _fakturaDetal, _paragonydict, _pozycjedict);
                    }
                    Context childContext = cec.MakeChildContext(cec.Command.Scope.Commands["Close"]);
                    childContext.Execute();
                }            
            });
        }

        /// <summary>
        /// Builds one invoice line from a row of QueryPozycjeParagonow and attaches it to
        /// fakturaDetal. The casts unbox, so each column must have exactly the cast type. Most
        /// columns must be non-null; the four optional ones are checked against DBNull and left
        /// unset when empty.
        /// </summary>
        public static void DodajPozycjeDokumentuHandlowego(DataRow dr, hanDokumentHandlowy fakturaDetal, Dictionary<long, List<long>> paragonydict, Dictionary<long, hanPozycjaDokumentuHandlowego> pozycjedict)
        {
            // The duplicate check runs only when tracking dictionaries are passed. With a null
            // paragonydict every row is added.
            if (paragonydict != null && pozycjedict.ContainsKey((Int64)dr["IdPozycji"]))
                return;
            hanPozycjaDokumentuHandlowego pdh = fakturaDetal.hanPozycjaDokumentuHandlowegos.AddNew();

            hanPozycjaDokumentuHandlowego.NazwaProperty.Load(pdh, (String)dr["Nazwa"]);
            hanPozycjaDokumentuHandlowego.RodzajTowaruProperty.Load(pdh, (Byte)dr["RodzajTowaru"]);
            hanPozycjaDokumentuHandlowego.NazwaRodzajuTowaruProperty.Load(pdh, (String)dr["RodzajTowaruNazwa"]);
            hanPozycjaDokumentuHandlowego.OpisProperty.Load(pdh, (String)dr["Opis"]);
            hanPozycjaDokumentuHandlowego.CenaNettoProperty.Load(pdh, (Decimal)dr["CenaNetto"]);
            hanPozycjaDokumentuHandlowego.CenaBruttoProperty.Load(pdh, (Decimal)dr["CenaBrutto"]);
            hanPozycjaDokumentuHandlowego.RabatProperty.Load(pdh, (Decimal)dr["Rabat"]);
            hanPozycjaDokumentuHandlowego.CenaNettoPoRabacieProperty.Load(pdh, (Decimal)dr["CenaNettoPoRabacie"]);
            hanPozycjaDokumentuHandlowego.CenaBruttoPoRabacieProperty.Load(pdh, (Decimal)dr["CenaBruttoPoRabacie"]);
            hanPozycjaDokumentuHandlowego.IdStawkiVatProperty.Load(pdh, (Int32)dr["IdStawkiVat"]);
            hanPozycjaDokumentuHandlowego.NazwaStawkiVatProperty.Load(pdh, (String)dr["StawkaVat"]);
            hanPozycjaDokumentuHandlowego.WartoscStawkiVatProperty.Load(pdh, (Decimal)dr["WartoscStawkiVat"]);
            hanPozycjaDokumentuHandlowego.IdJednostkiMiaryProperty.Load(pdh, (Int32)dr["IdJednostkiMiary"]);
            hanPozycjaDokumentuHandlowego.NazwaJednostkiMiaryProperty.Load(pdh, (String)dr["JednostkaMiary"]);
            hanPozycjaDokumentuHandlowego.IloscProperty.Load(pdh, (Decimal)dr["Ilosc"]);

            if (dr["Przelicznik"] != DBNull.Value)
                hanPozycjaDokumentuHandlowego.PrzelicznikProperty.Load(pdh, (Decimal)dr["Przelicznik"]);
            hanPozycjaDokumentuHandlowego.IloscWJednostcePodstawowejProperty.Load(pdh, (Decimal)dr["IloscWJednostcePodstawowej"]);

            if (dr["Indeks"] != DBNull.Value)
                hanPozycjaDokumentuHandlowego.IndeksTowaruProperty.Load(pdh, (String)dr["Indeks"]);

            if (dr["IdMetodyWydawaniaTowaru"] != DBNull.Value)
                hanPozycjaDokumentuHandlowego.IdMetodyWydawaniaTowaruProperty.Load(pdh, (Int32)dr["IdMetodyWydawaniaTowaru"]);

            if (dr["IdLokalizacjiMagazynu"] != DBNull.Value)
                hanPozycjaDokumentuHandlowego.IdLokalizacjiMagazynuProperty.Load(pdh, (Int64)dr["IdLokalizacjiMagazynu"]);

            // The discount is recomputed from the two net prices, overriding the stored Rabat. For
            // CenaNetto 80 and CenaNettoPoRabacie 60: (1 - 0.75) * 100 = 25.00. A zero CenaNetto,
            // which would divide by zero, or equal prices keep the loaded value.
            Decimal rabat;
            if (pdh.CenaNetto.Value != 0 && pdh.CenaNetto.Value != pdh.CenaNettoPoRabacie.Value)
            {
                rabat = Math.Round((1 - (pdh.CenaNettoPoRabacie.Value / pdh.CenaNetto.Value)) * 100, 2, MidpointRounding.AwayFromZero);
                hanPozycjaDokumentuHandlowego.RabatProperty.Load(pdh, rabat);
            }
            // The receipt id goes to IdParagonu and the source line id to IdPozOryginalnej. These
            // are the two values SledzPozycjeParagonu reads when a later selector rebuilds its
            // dictionaries from the invoice.
            pdh.IdDokumentu = -1;
            pdh.IdTowaru = (Int64)dr["IdTowaru"];
            long idpozycji = (Int64)dr["IdPozycji"];
            long idparagonu = (Int64)dr["IdDokumentu"];
            pdh.IdParagonu = idparagonu;
            pdh.IdPozOryginalnej = idpozycji;

            // Line values are computed and validated first, so that the invoice totals
            // recalculated next include this line.
            pdh.ObliczWartosciPozycji();
            pdh.Validate();
            fakturaDetal.PrzeliczPodsumowania();
            // A null paragonydict means the line is added to the invoice without being tracked, so
            // it cannot be removed later by unticking. A line id already tracked was skipped at the
            // start, so no line is added to the invoice twice.
            if (paragonydict != null)
            {
                if (!paragonydict.ContainsKey(idparagonu))
                    paragonydict.Add(idparagonu, new List<long>());
                if (!pozycjedict.ContainsKey(idpozycji))
                {
                    pozycjedict.Add(idpozycji, pdh);
                    paragonydict[idparagonu].Add(idpozycji);
                }
            }
        }

        /// <summary>
        /// Source lines with names for their goods type, VAT rate and unit, for the receipts whose
        /// ids replace {0}. Because of the inner joins, a line with no matching goods type, VAT
        /// rate, unit or product row is not returned.
        /// </summary>
        public static TestableFormattedQueryString QueryPozycjeParagonow = new TestableFormattedQueryString()
        {
            Format = @"SELECT	
                   poz.[IdPozycji]
                  ,poz.[IdDokumentu]
                  ,poz.[IdTowaru]
                  ,poz.[Nazwa]
                  ,poz.[RodzajTowaru]
                  ,poz.[Opis]
                  ,poz.[CenaNetto]
                  ,poz.[CenaBrutto]
                  ,poz.[Rabat]
                  ,poz.[CenaNettoPoRabacie]
                  ,poz.[CenaBruttoPoRabacie]
                  ,poz.[IdStawkiVat]
                  ,poz.[IdJednostkiMiary]
                  ,poz.[Ilosc]
                  ,poz.[Przelicznik]
                  ,poz.[IloscWJednostcePodstawowej]
				  ,roz.[Nazwa] RodzajTowaruNazwa
				  ,vat.[Nazwa] StawkaVat
                  ,vat.[Wartosc] WartoscStawkiVat
				  ,jed.[Nazwa] JednostkaMiary
                  ,tow.[Indeks]
                  ,dok.[Numer] NumerDokumentu
                  ,poz.IdMetodyWydawaniaTowaru
                  ,poz.IdLokalizacjiMagazynu
            FROM [dbo].[hanPozycjaDokumentuHandlowego] poz
            INNER JOIN [dbo].[hanDokumentHandlowy] dok on (poz.IdDokumentu=dok.IdDokumentu)
			INNER JOIN [dbo].[towRodzajTowaru] roz on poz.[RodzajTowaru] = roz.[Rodzaj]
			INNER JOIN [dbo].[sloStawkaVat] vat on poz.[IdStawkiVat] = vat.[IdStawkiVat]
			INNER JOIN [dbo].[towVwJednostkaMiary] jed on poz.[IdJednostkiMiary] = jed.[IdJednostkiMiary]
            INNER JOIN [dbo].[towTowar] tow on poz.[IdTowaru] = tow.[IdTowaru]
            WHERE poz.[IdDokumentu] IN ({0})",
            TestArgsValues = new List<object[]>() {
                new object[] { "1","1,2,10" }
            }
        };

        /// <summary>
        /// Builds the id list for QueryPozycjeParagonow from the ticked rows only. It starts with
        /// -1 so the IN list is never empty: no ticked rows give "-1", and ticked ids 5 and 9 give
        /// "-1,5,9".
        /// </summary>
        private string PobierzParagonyKontrahentaQuery(IList<Paragon> paragony)
        {
            StringBuilder query = new StringBuilder();
            query.Append("-1");
            foreach (Paragon p in paragony)
            {
                if (!p.Zaznaczony)
                    continue;
                query.Append(",");
                query.Append(p.GetIdDokumentu().ToString());

            }
            return QueryPozycjeParagonow.Make(query.ToString());
        }

        /// <summary>
        /// Starts the date range at eight days before today and ends it today. It rebuilds the
        /// tracking dictionaries from invoice lines that carry IdParagonu, and marks those receipts
        /// as selected.
        /// </summary>
        public ParagonyPowiazaneZFaktura(hanDokumentHandlowy dok)
        {
            long paragonid;

            _DataOd = DateTime.Now.Date.AddDays(-8);
            _DataDo = DateTime.Now.Date;

            _fakturaDetal = dok;
            _wybraneParagony = new Dictionary<long, long>();
            foreach (hanPozycjaDokumentuHandlowego pozycja in _fakturaDetal.hanPozycjaDokumentuHandlowegos)
            {
                if (!pozycja.IdParagonu.HasValue)
                    continue;
                paragonid = pozycja.IdParagonu.Value;
                SledzPozycjeParagonu(paragonid, pozycja);
                if (!_wybraneParagony.ContainsKey(paragonid))
                    _wybraneParagony.Add(paragonid, paragonid);   
            }
        }

        /// <summary>
        /// Uses the caller's selection dictionary as is, or an empty one when null. Unlike the
        /// other constructor, it does not add receipts found on the invoice to that selection; it
        /// only rebuilds tracking.
        /// </summary>
        public ParagonyPowiazaneZFaktura(hanDokumentHandlowy dh, Dictionary<long, long> wybraneParagony)
        {
            _DataOd = DateTime.Now.Date.AddDays(-8);
            _DataDo = DateTime.Now.Date;

            if (wybraneParagony != null)
                this._wybraneParagony = wybraneParagony;
            else
                this._wybraneParagony = new Dictionary<long, long>();
            _fakturaDetal = dh;
            foreach (var pozycja in _fakturaDetal.hanPozycjaDokumentuHandlowegos)
            {
                if (!pozycja.IdParagonu.HasValue)
                    continue;
                SledzPozycjeParagonu(pozycja.IdParagonu.Value, pozycja);
            }
        }

        /// <summary>
        /// The receipt entry is created even when the line has no IdPozOryginalnej, so unticking it
        /// later finds a key and simply removes nothing. A source line id already seen is not
        /// recorded twice.
        /// </summary>
        private void SledzPozycjeParagonu(long paragonid, hanPozycjaDokumentuHandlowego pozycja)
        {
            if (!_paragonydict.ContainsKey(paragonid))
                _paragonydict.Add(paragonid, new List<long>());
            if (!pozycja.IdPozOryginalnej.HasValue)
                return;
            long idpoz = pozycja.IdPozOryginalnej.Value;
            if (!_pozycjedict.ContainsKey(idpoz))
            {
                _pozycjedict.Add(idpoz, pozycja);
                _paragonydict[paragonid].Add(idpoz);
            }
        }

        private DateTime _DataOd;
        private DateTime _DataDo;

        public Dictionary<long, List<long>> Paragonydict
        {
            get
            {
                return this._paragonydict;
            }
        }

        public BindingList<Paragon> Paragony
        {
            get
            {
                return this._Paragony;
            }
        }

        public DateTime DataOd
        {
            get
            {
                return _DataOd;
            }
            set
            {
                _DataOd = value;
            }
        }

        public DateTime DataDo
        {
            get
            {
                return _DataDo;
            }
            set
            {
                _DataDo = value;
            }
        }

        /// <summary>
        /// Reset and move notifications are ignored. After any item change, add or delete, the
        /// whole list is rescanned, so the selection never drifts from the ticks.
        /// </summary>
        private void Dokumenty_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged || e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted)
            {
                int iter = 0;
                foreach (Paragon doc in this.Paragony)
                {
                    if (!doc.Zaznaczony)
                    {
                        if (_wybraneParagony.ContainsKey(doc.IdDokumentu))
                        {
                            _wybraneParagony.Remove(doc.IdDokumentu);
                        }
                    }
                    else
                    {
                        if (!_wybraneParagony.ContainsKey(doc.IdDokumentu))
                        {
                            _wybraneParagony.Add(doc.IdDokumentu, doc.IdDokumentu);
                        }
                        iter++;
                    }
                }
                if (IloscWybranychZmieniona != null)
                {
                    // X carries the number of ticked rows and Y the total, for example Point(3,
                    // 10) for 3 of 10 rows ticked.
                    IloscWybranychZmieniona(this, new SELTENIX.Core.Interfaces.EventArgs<Point>(new Point(iter, this.Paragony.Count)));
                }
            }
        }

        /// <summary>
        /// Creates a fresh bound list on every call and opens the modal selection form. The form
        /// receives the invoice's location, customer and currency, the ids already selected, and
        /// this object under "DS". Removal from the list is disabled, so only ticks change.
        /// </summary>
        public void PokazDokumentyKontrahenta(AsyncHandler handler)
        {
            _Paragony = new BindingList<ParagonyPowiazaneZFaktura.Paragon>();
            _Paragony.AllowRemove = false;
            _Paragony.ListChanged += new ListChangedEventHandler(Dokumenty_ListChanged);
            FormScope fs = new FormScope(null, "WybierzParagonyDoFaktury");
            hanDokumentHandlowy.FsDetalCriteria crit = this._fakturaDetal.criteria as hanDokumentHandlowy.FsDetalCriteria;
            // JedenId is passed only when the invoice was loaded with detail criteria that hold at
            // least one document id.
            if (crit != null && crit.IdDokumentu != null && crit.IdDokumentu.Length > 0)
                fs.Elements["JedenId"] = crit.IdDokumentu[0];
            fs.Elements["IdLokalizacji"] = (int)this._fakturaDetal.IdLokalizacjiSprzedazy.Value;
            
            fs.Elements["IdKontrahenta"] = this._fakturaDetal.IdKontrahenta;
            fs.Elements["IdWaluty"] = this._fakturaDetal.IdWaluty.Value;
            fs.Elements["WybraneParagonyIdDoWhere"] = this._wybraneParagonyIdDoWhere;
            fs.Elements["DS"] = this;

            fs.UiTarget = ModalTarget.Main;
            fs.BeginRun(handler);
        }

        /// <summary>
        /// Ticks every row in list order; see AktualizujWszystkiePozycje.
        /// </summary>
        internal void cmdZaznaczWszystkie(AsyncHandler handler)
        {
            AktualizujWszystkiePozycje(0, true, handler);
        }

        /// <summary>
        /// Processes row i, and from that row's callback moves on to i + 1, so rows are handled one
        /// at a time in order. The first error goes to handler and stops the walk. Reaching the end
        /// reports success.
        /// </summary>
        internal void AktualizujWszystkiePozycje(int i, bool zaznaczony, AsyncHandler handler)
        {
            if (i >= this.Paragony.Count)
            {
                handler(this, AsyncArgs.Empty);
                return;
            }
            AktualizujPozycje(this.Paragony[i], zaznaczony, delegate(object o, AsyncArgs e)
            {
                if (e.Error != null)
                {
                    handler(this, new SELTENIX.Core.Interfaces.AsyncArgs { Error = e.Error });
                    return;
                }
                i++;
                this.AktualizujWszystkiePozycje(i, zaznaczony, handler);
            });
        }

        internal void AktualizujPozycje(Paragon dokument)
        {
            //chowanie z listy
            if (!dokument.Zaznaczony)
            {
                // Unticking needs a _paragonydict entry for this receipt; if there is none, the
                // indexer throws KeyNotFoundException. Both constructors add entries, with their
                // lines, for receipts already on the invoice so these can be unticked.
                foreach (long pozId in this._paragonydict[dokument.IdDokumentu])
                {
                    // The invoice line list normally refuses removals, so removal is allowed only
                    // around each single Remove.
                    this._fakturaDetal.hanPozycjaDokumentuHandlowegos.AllowRemove = true;
                    this._fakturaDetal.hanPozycjaDokumentuHandlowegos.Remove(this._pozycjedict[pozId]);
                    this._pozycjedict.Remove(pozId);
                    this._fakturaDetal.hanPozycjaDokumentuHandlowegos.AllowRemove = false;
                }
                // Dropping the entry means a later tick starts the receipt's tracking from
                // scratch.
                this._paragonydict.Remove(dokument.IdDokumentu);
            }
            //pokazywanie
            else
            {
                List<Paragon> paragony = new List<Paragon>();
                paragony.Add(dokument);
                // The single-row list yields "-1,<id>" because the row is ticked on this branch.
                string query = this.PobierzParagonyKontrahentaQuery(paragony); 
                StoredProcedures.BeginExecuteDataSetQuery(query, delegate(object o, SELTENIX.Core.Interfaces.EventArgs<ExecuteDataSetQuery> e) {
                    if (e.Error != null)
                        return;
                    foreach (DataRow dr in e.Key.DataSet.Tables[0].Rows)
                    {
                        DodajPozycjeDokumentuHandlowego(dr, this._fakturaDetal, this._paragonydict, this._pozycjedict);
                    }
                });
            }

        }

        /// <summary>
        /// Ticks or unticks one row and reports through handler. It returns early, with success,
        /// when the row is not editable or already in the requested state. Ticking may need a lock
        /// first, in which case it calls itself again once the lock is held.
        /// </summary>
        internal void AktualizujPozycje(Paragon dokument, bool zaznaczony, AsyncHandler handler)
        {
                if (!dokument.CzyEdytowana)
                {
                    Sync.SynchronizeDelayed(0, delegate
                    {
                        handler(this, AsyncArgs.Empty);
                    });
                    return;
                }
            
                 if (dokument.Zaznaczony == zaznaczony)
                {
                    Sync.SynchronizeDelayed(0, delegate
                    {
                        handler(this, AsyncArgs.Empty);
                    });
                    return;
                }

                //blokowanie i odblokowywanie
                if (zaznaczony)
                {
                    // Only a row without the lock starts a lock request. A row that holds it falls
                    // through to the tick below.
                    if (!dokument.CzyZablokowany)
                    {
                        SemaforManager.ZablokujDokument czyZablokowany = new SemaforManager.ZablokujDokument(dokument.IdDokumentu);


                        // The UI is frozen right after the request starts and unfrozen first thing
                        // in the callback, whatever the outcome.
                        DataPortal.BeginExecute<SemaforManager.ZablokujDokument>(czyZablokowany, delegate(object oz, DataPortalResult<SemaforManager.ZablokujDokument> ez) {
                            Cops.Ui.UnFreeze();
                            if (ez.Error != null)
                            {
                                handler(this, new AsyncArgs { Error = ez.Error });
                                return;
                            }
                            // A lock owned by someone else is reported as success so a bulk walk
                            // keeps going. The row stays unticked and the owner is shown in a
                            // message.
                            if (ez.Object.SemaphoreInfo.IsOwn == false)
                            {
                                handler(this, AsyncArgs.Empty);

                                WybierzDokumentyMagazynowy.lpDokumentJestZablokowanyPrzezUzytkownika.Localize(ez.Object.SemaphoreInfo.Owner).ShowIt();                                
                                return;
                            }
                            dokument.CzyZablokowany = true;                    
                            // The second call finds CzyZablokowany set, skips locking and goes on
                            // to tick and load the lines.
                            AktualizujPozycje(dokument, zaznaczony, handler);
                        });
                        Cops.Ui.Freeze(WybierzDokumentyMagazynowy.lkTrwaZablokowaniaDokumentu);
                        return;
                    }
                }
                else
                {
                    // This call does not return. Execution continues below at once and removes the
                    // lines while the unlock runs. On this branch handler is called only from the
                    // unlock callback.
                    SemaforManager.OblokujDokument(dokument.IdDokumentu, delegate(object ob, AsyncArgs eb) {
                        Cops.Ui.UnFreeze();
                        if (eb.Error != null)
                        {
                            handler(this, new AsyncArgs { Error = eb.Error });
                            return;
                        }
                        dokument.CzyZablokowany = false;
                        handler(this, AsyncArgs.Empty);
                    });
                    Cops.Ui.Freeze(WybierzDokumentyMagazynowy.lkTrwaZablokowaniaDokumentu);
                }
                
            // The ticked state is set here, once a lock needed for ticking is held, and the
            // receipt's lines are then added or removed.
            dokument.Zaznaczony = zaznaczony;
            //chowanie z listy
            if (!dokument.Zaznaczony)
            {
                // Same removal as in the one-argument overload. Each tracked line is removed from
                // the invoice, and then the receipt entry is removed.
                foreach (long pozId in this._paragonydict[dokument.IdDokumentu])
                {
                    this._fakturaDetal.hanPozycjaDokumentuHandlowegos.AllowRemove = true;
                    this._fakturaDetal.hanPozycjaDokumentuHandlowegos.Remove(this._pozycjedict[pozId]);
                    this._pozycjedict.Remove(pozId);
                    this._fakturaDetal.hanPozycjaDokumentuHandlowegos.AllowRemove = false;
                }
                this._paragonydict.Remove(dokument.IdDokumentu);
            }
            //pokazywanie
            else
            {
                List<Paragon> paragony = new List<Paragon>();
                paragony.Add(dokument);
                string query = this.PobierzParagonyKontrahentaQuery(paragony);
                // On this branch handler is called only after the receipt's lines have been added,
                // or with the query error.
                StoredProcedures.BeginExecuteDataSetQuery(query, delegate(object o, SELTENIX.Core.Interfaces.EventArgs<ExecuteDataSetQuery> e)
                {
                    if (e.Error != null)
                    {
                        handler(this, new AsyncArgs { Error = e.Error });
                        return;
                    }
                    foreach (DataRow dr in e.Key.DataSet.Tables[0].Rows)
                    {
                        DodajPozycjeDokumentuHandlowego(dr, this._fakturaDetal, this._paragonydict, this._pozycjedict);
                    }
                    handler(this, AsyncArgs.Empty);
                });
            }
            
        }

        /// <summary>
        /// Unticks every row in list order. Each unticked row's lines are removed and its lock is
        /// released.
        /// </summary>
        internal void cmdUsunZaznaczone(AsyncHandler handler)
        {
            AktualizujWszystkiePozycje(0, false, handler);
        }

        public event EventHandler<SELTENIX.Core.Interfaces.EventArgs<Point>> IloscWybranychZmieniona;

        public long JedenId;
    }
}
