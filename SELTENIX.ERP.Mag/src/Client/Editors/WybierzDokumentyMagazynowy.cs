/*
 * Lets the user pick warehouse documents for the contractor of an open commercial document and
 * copies their lines into it. The candidates are documents of the matching type and currency that
 * are not yet linked to a commercial document. Before a document is checked it is locked through
 * SemaforManager; unchecking unlocks it and removes its lines. Two maps, one from line id to
 * copied line and one from warehouse document id to its line ids, keep track of which lines came
 * from which document. The constructor seeds these maps from the lines already present, and every
 * later add or remove keeps both maps in step.
 */
using System;
using Csla;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Csla.Core;
using System.Data;
using System.Text;
using System.Reflection;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.ERP.Mag.BO.Procedures;
using System.Drawing;
using SELTENIX.ERP.Mag.Client.Editors;
using SELTENIX.ERP.Fiskalny.Client;
using SELTENIX.ERP.Mag.WinForms;
using TypDokumentu = SELTENIX.ERP.Mag.BO.TypDokumentuEnum;
using TypDokumentuHandlowego = SELTENIX.ERP.Mag.BO.TypDokumentuEnum;
using SposobWyliczania = SELTENIX.ERP.Mag.BO.SposobWyliczaniaDokumentuEnum;

namespace SELTENIX.ERP.Mag.Client.Editors
{
    /// <summary>
    /// Holds the selection state for one commercial document. The modal form receives this object
    /// as its "DS" element.
    /// </summary>
    public class WybierzDokumentyMagazynowy
    {

        /// <summary>
        /// Builds the shared SQL templates and localized messages once, before any instance is
        /// used.
        /// </summary>
        static WybierzDokumentyMagazynowy()
        {
            // Reads the lines of the given warehouse documents together with their goods category,
            // VAT rate, unit, location symbol, goods index and document currency. The batch join
            // is LEFT because IdPartii may be null. {0} takes the comma list built by
            // PobierzPozycjeDokumentyKontrahentaQuery, and TestArgsValues holds sample argument
            // sets for the template.
            PozycjeDokumentowQuery = new TestableFormattedQueryString()
            {
                Format = @"SELECT	poz.[IdPozycji]
                  ,poz.[IdDokumentuMagazynowego]
                  ,poz.[IdTowaru]
                  ,poz.[Nazwa]
                  ,poz.[RodzajTowaru]
                  ,poz.[Opis]
                  ,poz.[CenaNettoUzgodniona]
                  ,poz.[CenaBruttoUzgodniona]
                  ,poz.[RabatUzgodniony]
                  ,poz.[CenaNettoUzgodnionaPoRabacie]
                  ,poz.[CenaBruttoUzgodnionaPoRabacie]
                  ,poz.[IdStawkiVat]
                  ,poz.[IdJednostkiMiary]
                  ,poz.[Ilosc]
                  ,poz.[Przelicznik]
                  ,poz.[IloscWJednostcePodstawowej]
                  ,poz.[IdMetodyWydawaniaTowaru]
                  ,poz.[IdPartii]
				  ,roz.[Nazwa] RodzajTowaruNazwa
				  ,vat.[Nazwa] StawkaVat
                  ,vat.[Wartosc] WartoscStawkiVat
				  ,jed.[Nazwa] JednostkaMiary
                  ,jed.[CzyPodzielna]
                  ,lok.[Symbol] SymbolMagazynu
                  ,tow.[Indeks]
                  ,dok.[Numer] NumerDokumentu
                  ,part.NumerPartii,part.DataWaznosci
                  ,tow.CzyVATMarza
                  ,dok.IdWaluty
                  ,dok.KursWaluty
                  ,poz.[WagaBrutto]
                  ,dok.IdLokalizacji
                  ,tow.IdFunduszuPromocji
            FROM [dbo].[magPozycjaDokumentuMagazynowego] poz
			INNER JOIN [dbo].[towRodzajTowaru] roz on poz.[RodzajTowaru] = roz.[Rodzaj]
			INNER JOIN [dbo].[sloStawkaVat] vat on poz.[IdStawkiVat] = vat.[IdStawkiVat]
			INNER JOIN [dbo].[towVwJednostkaMiary] jed on poz.[IdJednostkiMiary] = jed.[IdJednostkiMiary]
            INNER JOIN [dbo].[magDokumentMagazynowy] dok on poz.[IdDokumentuMagazynowego]=dok.[IdDokumentu]
            INNER JOIN [dbo].[magLokalizacja] lok on dok.[IdLokalizacji]=lok.[IdLokalizacji]
            INNER JOIN [dbo].[towTowar] tow on poz.[IdTowaru] = tow.[IdTowaru]
            LEFT JOIN dbo.magPartia part on part.IdPartii=poz.IdPartii
            WHERE poz.[IdDokumentuMagazynowego] IN ({0})",
                TestArgsValues = new List<object[]> { 
                    new object[] { "1", "1,2,10" }
                }
            };

            // Lists a contractor's warehouse documents that have no IdDokumentuHandlowego,
            // filtered by type and currency ({0}, {1}, {2}) and ordered by issue date. The session
            // join supplies the login and lock time when a semaphore is held on the document.
            dokumentyKontrahentaQuery = new TestableFormattedQueryString()
            {
                Format = @"select dm.IdDokumentu, dm.Numer, dm.DataWystawienia, dm.WartoscNetto, dm.WartoscBrutto , lok.Nazwa NazwaMagazynu
                    ,d.DataZakladaniaSemafor, d.UIDSesjiZakladaSemafor, s.LoginUzytkownika,dm.IdWaluty,dm.KursWaluty
                    from dbo.magDokumentMagazynowy dm left join dbo.magLokalizacja lok on lok.IdLokalizacji = dm.IdLokalizacji
                    inner join [dbo].[wspDokument] d on dm.IdDokumentu=d.IdDokumentu
	                left join sysAktywnaSesja s on s.UIDSesji = d.UIDSesjiZakladaSemafor
                    where dm.IdKontrahenta = {0}  and  dm.IdDokumentuHandlowego is null and dm.IdTypuDokumentu={1} and dm.IdWaluty={2}
                    order by dm.DataWystawienia",
                TestArgsValues = new List<object[]> { 
                    new object[] { 1,5,10 },
					new object[] { 2,1 },
					new object[] { 1,2,3 }
		        }
            };

            // Caption shown while the UI is frozen during a lock or unlock call.
            lkTrwaZablokowaniaDokumentu = new LocalizationKey("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.ButtonsAndCaption,
                Key = "TrwaZablokowaniaDokumentu",
                PL = "Trwa operacji blokowania dokumentu. Proszę czekać."
            };

            // Message telling the user that another user's semaphore holds the document; {0} is
            // the owner.
            lpDokumentJestZablokowanyPrzezUzytkownika = new LocalizationPattern("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.ExceptionMessages,
                Pattern = "hanDokumentHandlowy.DokumentJestZablokowanyPrzezUzytkownia{0}",
                PL = "Dokument jest zablokowany przez użytkownia {0}",
            };
        }


        /// <summary>
        /// Stays null until PokazDokumentyKontrahenta creates the list, so members that read
        /// Dokumenty need that call first.
        /// </summary>
        private BindingList<Dokument> _Dokumenty;
        public BindingList<Dokument> Dokumenty
        {
            get { return _Dokumenty; }
        }

        /// <summary>
        /// One row of the selection grid. Its properties are CSLA managed, so setting them raises
        /// change notifications that the owning BindingList reports as ItemChanged.
        /// </summary>
        public class Dokument : BusinessBase<Dokument>
        {
            public static PropertyInfo<bool> ZaznaczonyProperty = RegisterProperty<bool>(typeof(Dokument), new PropertyInfo<bool>("Zaznaczony"));
            public bool Zaznaczony
            {
                get { return GetProperty(ZaznaczonyProperty); }
                set
                {
                    SetProperty(ZaznaczonyProperty, value);
                }
            }

            public static PropertyInfo<string> NumerProperty = RegisterProperty<string>(typeof(Dokument), new PropertyInfo<string>("Numer"));
            public string Numer
            {
                get { return GetProperty(NumerProperty); }
                set { SetProperty(NumerProperty, value); }
            }

            public static PropertyInfo<DateTime> DataWystawieniaProperty = RegisterProperty<DateTime>(typeof(Dokument), new PropertyInfo<DateTime>("DataWystawienia"));
            public DateTime DataWystawienia
            {
                get { return GetProperty(DataWystawieniaProperty); }
                set { SetProperty(DataWystawieniaProperty, value); }
            }

            /// <summary>
            /// A plain field rather than a registered property, so it raises no change notification
            /// and takes no part in CSLA undo.
            /// </summary>
            public long IdDokumentu;

            public long GetIdDokumentu()
            {
                return IdDokumentu;
            }

            public static PropertyInfo<string> NazwaMagazynuProperty = RegisterProperty<string>(typeof(Dokument), new PropertyInfo<string>("NazwaMagazynu"));
            public string NazwaMagazynu
            {
                get { return GetProperty(NazwaMagazynuProperty); }
                set { SetProperty(NazwaMagazynuProperty, value); }
            }

            public static PropertyInfo<decimal> WartoscNettoProperty = RegisterProperty<decimal>(typeof(Dokument), new PropertyInfo<decimal>("WartoscNetto"));
            public decimal WartoscNetto
            {
                get { return GetProperty(WartoscNettoProperty); }
                set { SetProperty(WartoscNettoProperty, value); }
            }

            public static PropertyInfo<decimal> WartoscBruttoProperty = RegisterProperty<decimal>(typeof(Dokument), new PropertyInfo<decimal>("WartoscBrutto"));
            public decimal WartoscBrutto
            {
                get { return GetProperty(WartoscBruttoProperty); }
                set { SetProperty(WartoscBruttoProperty, value); }
            }

            public SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowegos magPozycjaDokumentuMagazynowegos;

            public static PropertyInfo<DateTime?> ZablokowanyOdProperty = RegisterProperty<DateTime?>(typeof(Dokument), new PropertyInfo<DateTime?>("ZablokowanyOd"));
            public DateTime? ZablokowanyOd
            {
                get { return GetProperty(ZablokowanyOdProperty); }
                set { SetProperty(ZablokowanyOdProperty, value); }
            }

            public static PropertyInfo<bool> CzyEdytowanaProperty = RegisterProperty<bool>(typeof(Dokument), new PropertyInfo<bool>("CzyEdytowana"));
            public bool CzyEdytowana
            {
                get { return GetProperty(CzyEdytowanaProperty); }
                set { SetProperty(CzyEdytowanaProperty, value); }
            }

            public static PropertyInfo<string> ZablokowanyPrzezUzytkownikaProperty = RegisterProperty<string>(typeof(Dokument), new PropertyInfo<string>("ZablokowanyPrzezUzytkownika"));
            public string ZablokowanyPrzezUzytkownika
            {
                get { return GetProperty(ZablokowanyPrzezUzytkownikaProperty); }
                set { SetProperty(ZablokowanyPrzezUzytkownikaProperty, value); }
            }

            public static PropertyInfo<bool> CzyZablokowanyProperty = RegisterProperty<bool>(typeof(Dokument), new PropertyInfo<bool>("CzyZablokowany"));
            public bool CzyZablokowany
            {
                get { return GetProperty(CzyZablokowanyProperty); }

                set { SetProperty(CzyZablokowanyProperty, value); }
            }

            /// <summary>
            /// Back reference to the owner; these attributes keep it out of serialization and out
            /// of CSLA undo snapshots.
            /// </summary>
            [NonSerialized, NotUndoable]
            public WybierzDokumentyMagazynowy _WybierzDokumentyMagazynowy;

            /// <summary>
            /// LoadProperty sets the initial check state without change notification, so building a
            /// row does not count as a user toggle.
            /// </summary>
            public Dokument(long idDokumentu, WybierzDokumentyMagazynowy wdm, bool zaznaczony)
            {
                IdDokumentu = idDokumentu;
                _WybierzDokumentyMagazynowy = wdm;
                LoadProperty(ZaznaczonyProperty, zaznaczony);
            }

            /// <summary>
            /// Sets the check state quietly, the same way the constructor does;
            /// PokazDokumentyKontrahenta calls it before the row joins the list.
            /// </summary>
            public void LoadZaznaczony(bool zaznaczony)
            {
                LoadProperty(ZaznaczonyProperty, zaznaczony);
            }
        }

        /// <summary>
        /// Loads the lines of every checked document in one query and appends them. Lines already
        /// tracked are skipped inside DodajPozycjeDokumentuHandlowego, so documents that were
        /// loaded earlier are not duplicated. On a query error the context finishes with that error
        /// and the form stays open.
        /// </summary>
        private void cmdWybierzZaznaczony(CommandExecutionContext cec)
        {
            var query = PobierzPozycjeDokumentyKontrahentaQuery(Dokumenty);

            StoredProcedures.BeginExecuteDataSetQuery(
                query,
                (o, e) =>
                {
                    if (e.Error != null)
                    {
                        cec.FinishedAsyncHandler(this, new AsyncArgs { Error = e.Error });
                        return;
                    }

                    foreach (DataRow dr in e.Key.DataSet.Tables[0].Rows)
                    {
                        DodajPozycjeDokumentuHandlowego(dr);
                    }

                    // The "Close" child context runs only after all rows have been added.
                    cec.MakeChildContext("Close").Execute();
                }
            );
        }

        /// <summary>
        /// Turns one row of PozycjeDokumentowQuery into a new line of the commercial document,
        /// converts its price between currencies when needed, recomputes the line and the document
        /// totals, and records the line in both tracking maps.
        /// </summary>
        private void DodajPozycjeDokumentuHandlowego(DataRow dr)
        {
            // A warehouse line already copied, whether at construction or by an earlier load, is
            // ignored, so repeated loads are idempotent.
            if (_pozycjedict.ContainsKey((long)dr["IdPozycji"]))
                return;
            // AddNew attaches the line to the commercial document first, and the row values are
            // loaded into it afterwards.
            hanPozycjaDokumentuHandlowego dp = _hanDokumentHandlowy.hanPozycjaDokumentuHandlowegos.AddNew();
            hanPozycjaDokumentuHandlowego.NazwaProperty.Load(dp, (string)dr["Nazwa"]);
            hanPozycjaDokumentuHandlowego.RodzajTowaruProperty.Load(dp, (byte?)dr["RodzajTowaru"]);
            hanPozycjaDokumentuHandlowego.NazwaRodzajuTowaruProperty.Load(dp, (string)dr["RodzajTowaruNazwa"]);
            hanPozycjaDokumentuHandlowego.OpisProperty.Load(dp, (string)dr["Opis"]);
            hanPozycjaDokumentuHandlowego.CenaNettoProperty.Load(dp, (decimal?)dr["CenaNettoUzgodniona"]);
            hanPozycjaDokumentuHandlowego.CenaBruttoProperty.Load(dp, (decimal?)dr["CenaBruttoUzgodniona"]);
            hanPozycjaDokumentuHandlowego.RabatProperty.Load(dp, (decimal?)dr["RabatUzgodniony"]);
            hanPozycjaDokumentuHandlowego.CenaNettoPoRabacieProperty.Load(dp, (decimal?)dr["CenaNettoUzgodnionaPoRabacie"]);
            hanPozycjaDokumentuHandlowego.CenaBruttoPoRabacieProperty.Load(dp, (decimal?)dr["CenaBruttoUzgodnionaPoRabacie"]);
            hanPozycjaDokumentuHandlowego.IdStawkiVatProperty.Load(dp, (int?)dr["IdStawkiVat"]);
            hanPozycjaDokumentuHandlowego.NazwaStawkiVatProperty.Load(dp, (string)dr["StawkaVat"]);
            hanPozycjaDokumentuHandlowego.WartoscStawkiVatProperty.Load(dp, (decimal?)dr["WartoscStawkiVat"]);
            hanPozycjaDokumentuHandlowego.IdJednostkiMiaryProperty.Load(dp, (int?)dr["IdJednostkiMiary"]);
            hanPozycjaDokumentuHandlowego.NazwaJednostkiMiaryProperty.Load(dp, (string)dr["JednostkaMiary"]);
            hanPozycjaDokumentuHandlowego.IloscProperty.Load(dp, (decimal?)dr["Ilosc"]);
            // Przelicznik, batch, issue method, batch number and expiry date may be NULL in the
            // row; each is loaded only when present, otherwise the line keeps its default.
            if (dr["Przelicznik"] != DBNull.Value)
                hanPozycjaDokumentuHandlowego.PrzelicznikProperty.Load(dp, (decimal?)dr["Przelicznik"]);
            hanPozycjaDokumentuHandlowego.IloscWJednostcePodstawowejProperty.Load(dp, (decimal?)dr["IloscWJednostcePodstawowej"]);
            hanPozycjaDokumentuHandlowego.SymbolMagazynuProperty.Load(dp, (string)dr["SymbolMagazynu"]);
            hanPozycjaDokumentuHandlowego.IdLokalizacjiMagazynuProperty.Load(dp, (long?)dr["IdLokalizacji"]);
            hanPozycjaDokumentuHandlowego.IndeksTowaruProperty.Load(dp, (string)dr["Indeks"]);
            hanPozycjaDokumentuHandlowego.IndeksProperty.Load(dp, (string)dr["Indeks"]);
            if (dr["IdPartii"] != DBNull.Value) hanPozycjaDokumentuHandlowego.IdPartiiProperty.Load(dp, (long?)dr["IdPartii"]);
            if (dr["IdMetodyWydawaniaTowaru"] != DBNull.Value) hanPozycjaDokumentuHandlowego.IdMetodyWydawaniaTowaruProperty.Load(dp, (Int32)dr["IdMetodyWydawaniaTowaru"]);
            if (dr["NumerPartii"] != DBNull.Value) hanPozycjaDokumentuHandlowego.NumerPartiiProperty.Load(dp, (string)dr["NumerPartii"]);
            if (dr["DataWaznosci"] != DBNull.Value) hanPozycjaDokumentuHandlowego.DataWaznosciProperty.Load(dp, (DateTime?)dr["DataWaznosci"]);
            dp.IdDokumentuMagazynowego = (long)dr["IdDokumentuMagazynowego"];

            dp.IdDokumentu = -1;
            dp.IdTowaru = (long?)dr["IdTowaru"];

            long idPozycji = (long)dr["IdPozycji"];
            dp.IdPozycjiDokumentuMagazynowego = idPozycji;
            hanDokumentHandlowyEditorPresenter.UstawVATPozycje(_hanDokumentHandlowy, dp);

            decimal kurs;
            decimal kursDokumentu;

            // Conversion runs only when the warehouse document's currency differs from the
            // commercial document's. Only the price that drives calculation is converted: the net
            // price in Netto mode, otherwise the gross price.
            if (_hanDokumentHandlowy.IdWaluty != (int)dr["IdWaluty"])
            {
                // A null or zero KursDoDochodowego falls back to 1, and a missing or non-positive
                // row rate also falls back to 1, so neither factor is zero. Example: price 100,
                // row rate 4.2, document rate 4.0 gives 100 × 4.2 / 4.0 = 105, rounded to
                // Konfig.Zaokraglanie places with midpoints away from zero.
                kurs = _hanDokumentHandlowy.KursDoDochodowego.GetValueOrDefault() != 0 ? _hanDokumentHandlowy.KursDoDochodowego.Value : 1;
                kursDokumentu = 1;
                if (dr["KursWaluty"] != DBNull.Value)
                    if ((decimal)dr["KursWaluty"] > 0)
                        kursDokumentu = (decimal)dr["KursWaluty"];
                if (_hanDokumentHandlowy.SposobWyliczaniaDokumentu == ((byte)SposobWyliczania.Netto))
                    dp.CenaNetto = Math.Round((dp.CenaNetto ?? 0) * kursDokumentu / kurs, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
                else
                    dp.CenaBrutto = Math.Round((dp.CenaBrutto ?? 0) * kursDokumentu / kurs, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
            }

            // Only a goods invoice takes the promotion fund; the fund object is looked up in the
            // cached "FunduszePromocji" dictionary by its id.
            if (_hanDokumentHandlowy.IdTypuDokumentu == ((int)TypDokumentuHandlowego.FakturaTowarowa))
            {
                dp.IdFunduszuPromocji = dr["IdFunduszuPromocji"] != DBNull.Value ? (int?)dr["IdFunduszuPromocji"] : null;
                if (dp.IdFunduszuPromocji != null)
                    dp.sloFunduszPromocji = ((Dictionary<int, sloFunduszPromocji>)Cops.Registry.Cache["FunduszePromocji"])[dp.IdFunduszuPromocji.Value];
            }
            // Line values are computed after prices and conversion are final; the margin VAT,
            // gross weight and divisibility flags are set afterwards.
            dp.ObliczWartosciPozycji();
            if (dr["CzyVATMarza"] != DBNull.Value) dp.CzyVATMarza = (bool)dr["CzyVATMarza"];
            if (dr["WagaBrutto"] != DBNull.Value) dp.WagaBrutto = (decimal)dr["WagaBrutto"];
            if (dr["CzyPodzielna"] != DBNull.Value) dp.CzyPodzielna = (bool)dr["CzyPodzielna"];

            dp.Validate();

            // Document totals are recalculated after each added line, not once per batch.
            _hanDokumentHandlowy.PrzeliczPodsumowania();

            // Records which warehouse line came from which warehouse document, so unchecking a
            // document can remove exactly its lines. A line id already tracked was skipped at the
            // start, so no line is added to the document twice.
            if (!_dokmagdict.ContainsKey(dp.IdDokumentuMagazynowego))
            {
                _dokmagdict.Add(dp.IdDokumentuMagazynowego, new List<long>());
            }
            if (!_pozycjedict.ContainsKey(idPozycji))
            {
                _pozycjedict.Add(idPozycji, dp);
                _dokmagdict[dp.IdDokumentuMagazynowego].Add(idPozycji);
            }
        }


        /// <summary>
        /// Builds the lines query for the checked documents in the given list, ignoring unchecked
        /// ones.
        /// </summary>
        private string PobierzPozycjeDokumentyKontrahentaQuery(IList<Dokument> _Dokumenty)
        {
            var wybraneDokumentyMagazynowe = new StringBuilder();
            // The leading "-1" keeps the IN list non-empty; with documents 5 and 9 checked the
            // argument becomes "-1,5,9".
            wybraneDokumentyMagazynowe.Append("-1");
            foreach (var v in _Dokumenty)
            {
                if (!v.Zaznaczony)
                    continue;
                wybraneDokumentyMagazynowe.Append(",");
                wybraneDokumentyMagazynowe.Append(v.GetIdDokumentu().ToString());
            }

            return PozycjeDokumentowQuery.Make(wybraneDokumentyMagazynowe.ToString());
        }

        public static TestableFormattedQueryString PozycjeDokumentowQuery;

        /// <summary>
        /// The commercial document being edited. Lines are added to it and removed from it
        /// directly, so the edits act on the caller's object.
        /// </summary>
        private SELTENIX.ERP.Mag.BO.hanDokumentHandlowy _hanDokumentHandlowy;

        /// <summary>
        ///  zwraca id dokumentów magazynowych z pozycji wybranych
        /// </summary>
        private Dictionary<long, long> _WybraneDokumenty;

        /// <summary>
        /// Ids of checked documents, stored as key and value alike. It is the same dictionary the
        /// caller passed in, so the caller sees every change made while the form is open.
        /// </summary>
        public Dictionary<long, long> WybraneDokumenty
        {
            get { return _WybraneDokumenty; }
            set { _WybraneDokumenty = value; }
        }

        public static TestableFormattedQueryString dokumentyKontrahentaQuery;

        public static LocalizationKey lkTrwaZablokowaniaDokumentu;

        public static LocalizationPattern lpDokumentJestZablokowanyPrzezUzytkownika;

        /// <summary>
        /// A null selection starts empty. The maps are seeded from lines of the commercial document
        /// that carry a warehouse line id, so documents already used appear checked and their lines
        /// are not copied again.
        /// </summary>
        public WybierzDokumentyMagazynowy(SELTENIX.ERP.Mag.BO.hanDokumentHandlowy dh, Dictionary<long, long> wybraneDokumenty)
        {
            if (wybraneDokumenty != null)
                _WybraneDokumenty = wybraneDokumenty;
            else
                _WybraneDokumenty = new Dictionary<long, long>();
            _hanDokumentHandlowy = dh;

            // Lines with a null warehouse line id were not copied from a warehouse document and
            // are left out of both maps.
            foreach (var idped in _hanDokumentHandlowy.hanPozycjaDokumentuHandlowegos)
            {
                if (idped.IdPozycjiDokumentuMagazynowego == null)
                    continue;
                long idPozycji = (long)idped.IdPozycjiDokumentuMagazynowego;
                if (!_dokmagdict.ContainsKey(idped.IdDokumentuMagazynowego))
                {
                    _dokmagdict.Add(idped.IdDokumentuMagazynowego, new List<long>());
                }
                if (!_pozycjedict.ContainsKey(idPozycji))
                {
                    _pozycjedict.Add(idPozycji, idped);
                    _dokmagdict[idped.IdDokumentuMagazynowego].Add(idPozycji);
                }
            }
        }

        /// <summary>
        /// On any add, delete or item change, rebuilds the selected set from the current check
        /// states: checked rows are added, unchecked rows are removed. The event then reports X as
        /// the number checked and Y as the total, so 2 checked out of 5 rows gives Point(2,5).
        /// </summary>
        private void Dokumenty_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged || e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted)
            {
                int i = 0;

                foreach (var d in Dokumenty)
                {
                    if (!d.Zaznaczony)
                    {
                        if (_WybraneDokumenty.ContainsKey(d.IdDokumentu))
                        {
                            _WybraneDokumenty.Remove(d.IdDokumentu);
                        }
                        continue;
                    }
                    if (!_WybraneDokumenty.ContainsKey(d.IdDokumentu))
                    {
                        _WybraneDokumenty.Add(d.IdDokumentu, d.IdDokumentu);
                    }
                    i++;
                }

                // The handler is copied to a local before the null check, so an unsubscribe
                // between the check and the call does not cause a null call.
                var h = IloscWybranychZmieniona;
                if (h != null)
                    h(this, new EventArgs<Point>(new Point(i, Dokumenty.Count)));
            }
        }

        public event EventHandler<EventArgs<Point>> IloscWybranychZmieniona;

        /// <summary>
        /// Creates a new row list, starts the contractor documents query and opens the modal
        /// selection form bound to this object. The rows are filled in the query's callback; on a
        /// query error the handler receives the error.
        /// </summary>
        public void PokazDokumentyKontrahenta(AsyncHandler handler)
        {
            _Dokumenty = new BindingList<Dokument>();
            // Rows cannot be removed through the bound list; only their check state changes.
            _Dokumenty.AllowRemove = false;
            _Dokumenty.ListChanged += new ListChangedEventHandler(Dokumenty_ListChanged);

            StoredProcedures.BeginExecuteDataSetQuery(
             PobierzDokumentyKontrahentaQuery(_hanDokumentHandlowy), (o, e) =>
             {
                 if (e.Error != null)
                 {
                     handler(this, new AsyncArgs { Error = e.Error });
                     return;
                 }

                 foreach (DataRow dr in e.Key.DataSet.Tables[0].Rows)
                 {
                     // A document starts checked when some of its lines already sit in the
                     // commercial document.
                     bool zaznaczony = _dokmagdict.ContainsKey((long)dr["IdDokumentu"]);
                     Dokument d = new Dokument((long)dr["IdDokumentu"], this, zaznaczony)
                         {
                             Numer = (string)dr["Numer"],
                             DataWystawienia = (DateTime)dr["DataWystawienia"],
                             NazwaMagazynu = (string)dr["NazwaMagazynu"],
                             WartoscNetto = (decimal)dr["WartoscNetto"],
                             WartoscBrutto = (decimal)dr["WartoscBrutto"],
                         };
                     // A held semaphore makes the row read-only and shows the owner and lock time,
                     // unless the document is already in the selected set, in which case it stays
                     // editable. A row with no semaphore is always editable.
                     if (dr["UIDSesjiZakladaSemafor"] != DBNull.Value)
                     {
                         if (!_WybraneDokumenty.ContainsKey((long)dr["IdDokumentu"]))
                         {
                             if (dr["LoginUzytkownika"] != DBNull.Value)
                                 d.ZablokowanyPrzezUzytkownika = (string)dr["LoginUzytkownika"];
                             if (dr["DataZakladaniaSemafor"] != DBNull.Value)
                                 d.ZablokowanyOd = (DateTime?)dr["DataZakladaniaSemafor"];
                             d.CzyEdytowana = false;
                         }
                         else
                         {
                             d.CzyEdytowana = true;
                         }
                     }
                     else
                     {
                         d.CzyEdytowana = true;
                     }

                     // Membership in the caller's selected set also checks the row. The Add below
                     // then fires ItemAdded, which brings the selected set in line with the check
                     // states.
                     if (_WybraneDokumenty.ContainsKey(d.IdDokumentu))
                     {
                         d.LoadZaznaczony(true);
                     }

                     Dokumenty.Add(d);
                 }
             });

            // The form is opened right after the query is issued; its result goes to the same
            // handler.
            var f = new FormScope(null, "WybierzDokumentyMagazynoweDoFaktury");
            f.Elements["DS"] = this;
            f.UiTarget = ModalTarget.Main;
            f.BeginRun(handler);
        }

        /// <summary>
        /// Line id to copied line, and warehouse document id to the line ids taken from it. They
        /// are kept in step: each id listed under a document is also a key of the first map.
        /// </summary>
        private Dictionary<long, hanPozycjaDokumentuHandlowego> _pozycjedict = new Dictionary<long, hanPozycjaDokumentuHandlowego>();
        private Dictionary<long, List<long>> _dokmagdict = new Dictionary<long, List<long>>();

        /// <summary>
        /// Checks every row, one at a time, through AktualizujWszystkiePozycje.
        /// </summary>
        internal void cmdZaznaczWszystkie(AsyncHandler handler)
        {
            AktualizujWszystkiePozycje(0, true, handler);
        }

        /// <summary>
        /// Walks the rows in order by recursing from each completion callback, so the next lock or
        /// load starts only after the previous one finishes. The first error stops the walk and
        /// goes to the handler; reaching the end of the list reports success.
        /// </summary>
        internal void AktualizujWszystkiePozycje(int i, bool zaznaczony, AsyncHandler handler)
        {
            if (i >= Dokumenty.Count)
            {
                handler(this, AsyncArgs.Empty);
                return;
            }
            AktualizujPozycje(Dokumenty[i], zaznaczony, (o, ea) =>
            {
                if (ea.Error != null)
                {
                    handler(this, new AsyncArgs { Error = ea.Error });
                    return;
                }

                i++;
                AktualizujWszystkiePozycje(i, zaznaczony, handler);
            });
        }

        /// <summary>
        /// Maps the commercial document type to a warehouse type. PW, returns and OWZ returns look
        /// for goods receipts; WZ, external issues and goods invoices look for goods issues. Any
        /// other type leaves 0.
        /// </summary>
        private string PobierzDokumentyKontrahentaQuery(hanDokumentHandlowy dh)
        {
            var idTypDok = 0;
            if (dh.IdTypuDokumentu == (int)TypDokumentuHandlowego.PrzychodPW ||
                dh.IdTypuDokumentu == (int)TypDokumentuHandlowego.PrzychodZwrotny ||
                dh.IdTypuDokumentu == (int)TypDokumentuHandlowego.ZwrotOWZ)
                idTypDok = (int)TypDokumentu.PrzychodTowarow;
            else
                if (dh.IdTypuDokumentu == (int)TypDokumentuHandlowego.RozchodWZ ||
                    dh.IdTypuDokumentu == (int)TypDokumentuHandlowego.RozchodNaZewnatrz ||
                    dh.IdTypuDokumentu == (int)TypDokumentuHandlowego.FakturaTowarowa)
                {
                    idTypDok = (int)TypDokumentu.RozchodTowarow;
                }
            // IdWaluty is read with .Value, so it must have a value before this query is built.
            return dokumentyKontrahentaQuery.Make(dh.IdKontrahenta, idTypDok, dh.IdWaluty.Value);
        }

        /// <summary>
        /// Removes or loads one document's lines according to its current check state, without
        /// locking and without a completion handler. Removal reads the document's entry in the map
        /// directly, so that entry must exist.
        /// </summary>
        internal void AktualizujPozycje(Dokument dokument)
        {
            if (!dokument.Zaznaczony)
            {
                foreach (var id in _dokmagdict[dokument.IdDokumentu])
                {
                    _hanDokumentHandlowy.hanPozycjaDokumentuHandlowegos.Remove(_pozycjedict[id]);
                    _pozycjedict.Remove(id);
                }
                _dokmagdict.Remove(dokument.IdDokumentu);
            }
            else
            {
                List<Dokument> dok = new List<Dokument>();
                dok.Add(dokument);

                string query = PobierzPozycjeDokumentyKontrahentaQuery(dok);

                StoredProcedures.BeginExecuteDataSetQuery(
                    query,
                    (o, e) =>
                    {
                        // An error ends the callback without adding lines and reports nothing.
                        if (e.Error != null)
                        {
                            return;
                        }

                        foreach (DataRow dr in e.Key.DataSet.Tables[0].Rows)
                        {
                            DodajPozycjeDokumentuHandlowego(dr);
                        }
                    }
                );
            }
        }

        /// <summary>
        /// Moves one document to the requested check state. Checking first takes a lock and then
        /// calls itself again to load the lines. Unchecking starts the unlock and removes the lines
        /// at once. Rows that are not editable, or already in the requested state, complete through
        /// the delayed sync without changes.
        /// </summary>
        internal void AktualizujPozycje(Dokument dokument, bool zaznaczony, AsyncHandler handler)
        {
            if (!dokument.CzyEdytowana)
            {
                Sync.SynchronizeDelayed(0, () => handler(this, AsyncArgs.Empty));
                return;
            }
            if (dokument.Zaznaczony == zaznaczony)
            {
                Sync.SynchronizeDelayed(0, () => handler(this, AsyncArgs.Empty));
                return;
            }

            if (zaznaczony)
            {
                // When the lock is not yet held, this branch only sends the lock command and
                // freezes the UI. The check state changes later, in the recursive call made after
                // the lock succeeds.
                if (!dokument.CzyZablokowany)
                {
                    var cmd = new SemaforManager.ZablokujDokument(dokument.IdDokumentu);

                    DataPortal.BeginExecute(
                        cmd,
                        (oz, ez) =>
                        {
                            Cops.Ui.UnFreeze();

                            if (ez.Error != null)
                            {
                                handler(this, new AsyncArgs { Error = ez.Error });
                                return;
                            }

                            // A semaphore owned by another user is shown to the user and the call
                            // completes without error, leaving the row unchecked.
                            if (!ez.Object.SemaphoreInfo.IsOwn)
                            {
                                lpDokumentJestZablokowanyPrzezUzytkownika.Localize(ez.Object.SemaphoreInfo.Owner).ShowIt();
                                handler(this, AsyncArgs.Empty);
                                return;
                            }

                            // With CzyZablokowany set, the recursive call skips locking and goes
                            // on to check the row and load its lines.
                            dokument.CzyZablokowany = true;
                            AktualizujPozycje(dokument, zaznaczony, handler);
                        }
                    );
                    Cops.Ui.Freeze(lkTrwaZablokowaniaDokumentu);
                    return;
                }
            }
            else
            {
                // On this path the handler is called from the unlock callback, while line removal
                // below runs without waiting for that callback.
                SemaforManager.OblokujDokument(dokument.IdDokumentu, (ob, eb) =>
                {
                    Cops.Ui.UnFreeze();

                    if (eb.Error != null)
                    {
                        handler(this, new AsyncArgs { Error = eb.Error });
                        return;
                    }

                    dokument.CzyZablokowany = false;
                    handler(this, AsyncArgs.Empty);
                }
                );
                Cops.Ui.Freeze(lkTrwaZablokowaniaDokumentu);
            }

            // Setting the check state through SetProperty raises ItemChanged, which updates the
            // selected set and the count event.
            dokument.Zaznaczony = zaznaczony;

            if (!zaznaczony)
            {
                _hanDokumentHandlowy.hanPozycjaDokumentuHandlowegos.ForceRemove = true;
                // A document without an entry in the map has no lines to remove. Each line is
                // removed from the document and from the line map before the document entry itself
                // is dropped.
                foreach (var id in _dokmagdict.ContainsKey(dokument.IdDokumentu) ? _dokmagdict[dokument.IdDokumentu] : new List<long>())
                {
                    _hanDokumentHandlowy.hanPozycjaDokumentuHandlowegos.Remove(_pozycjedict[id]);
                    _pozycjedict.Remove(id);
                }
                _hanDokumentHandlowy.hanPozycjaDokumentuHandlowegos.ForceRemove = false;
                _dokmagdict.Remove(dokument.IdDokumentu);

            }
            else
            {
                // Loads only this document's lines; the handler is called after all rows are
                // added, or with the query error.
                List<Dokument> dok = new List<Dokument>();
                dok.Add(dokument);

                string query = PobierzPozycjeDokumentyKontrahentaQuery(dok);

                StoredProcedures.BeginExecuteDataSetQuery(
                    query,
                    (o, e) =>
                    {
                        if (e.Error != null)
                        {
                            handler(this, new AsyncArgs { Error = e.Error });
                            return;
                        }

                        foreach (DataRow dr in e.Key.DataSet.Tables[0].Rows)
                        {
                            DodajPozycjeDokumentuHandlowego(dr);
                        }
                        handler(this, AsyncArgs.Empty);
                    }
                );
            }
        }
        /// <summary>
        /// Unchecks every row in turn, unlocking each document and removing its lines.
        /// </summary>
        internal void cmdUsunZaznaczone(AsyncHandler handler)
        {
            AktualizujWszystkiePozycje(0, false, handler);
        }
    }
}
