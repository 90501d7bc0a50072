/*
 * Builds the command set for a browser of trade orders and turns the orders ticked there into a
 * new sales, purchase, WDT, WNT, export invoice or receipt. A realise command reads the focused
 * orders and passes their ids, contractor, caretaker and sales point to DodajDokument.
 * DodajDokument runs DodajDokumentEnum as a step-by-step iterator on an AsyncProcessingExecutor.
 * The iterator calls a stored procedure for the order data, creates the document, loads the
 * contractor and receiver, and adds positions, batches and prepayments. It then opens the document
 * in an InsertScope and refreshes the browser after Save. A separate check handler enables,
 * disables or hides the realise commands whenever the focused selection changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Text;

using Csla;

using SELTENIX.Core.Interfaces;

using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Mag.WinForms;

using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Commands
{
	/// <summary>
	/// Komendy dostępne dla przeglądarki zamówień.
	/// </summary>
	internal class BrowserhanZamowienieCommands : RegisteredCommandsProvider
	{
        /// <summary>
		/// Pozycje zamówienia.
		/// </summary>
		public static TestableFormattedQueryString PozycjeZamowieniaQuery = new TestableFormattedQueryString()
        {
            Format = "exec hanPrPobierzZamowieniaDoRealizacji {4},{2},'{3}','{1}',{0}",
            TestArgsValues = new List<object[]>() { new object[] { 1, 5, 10 }, new object[] { "1", "5,10" }, new object[] { 1, 5, 10 }, new object[] { Guid.NewGuid().ToString() }, new object[] { 1 } }
        };


        /// <summary>
		/// Klucz lokalizacji informujący o tym, że zamówienia kontrahenta zostały w międzyczasie zrealizowane lub są w trakcie edycji.
		/// </summary>
        public static LocalizationKey lkZamowieniaZrealizowaneLubWTrakcieRealizacje = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.MessageBox, Key = "ZamowieniaZrealizowaneLubWTrakcieRealizacje", PL = "Zamówienia kontrahenta zostały w międzyczasie zrealizowane lub są w trakcie edycji." };

        /// <summary>
        /// Klucz informujący o tym, że niektóre z pozycji zostały pominięte, ponieważ na magazynach brakuje towaru.
        /// </summary>
        public static LocalizationPattern lpNiektorePozycjeZostalyPominiete = new LocalizationPattern("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.MessageBox, Pattern = "NiektorePozycjeZostalyPominiete{0}", PL = "Niektóre pozycje zostały pominięte ponieważ brakuje towaru na stanie ({0})" };
        



        /// <summary>
        /// Dodaje zamówienie do odbiorcy.
        /// </summary>
        /// <param name="cec">Kontekst wykonania komendy.</param>
        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add", DifferInAppVars = "name:Faktura,app:SELTENIX.Faktura")]
        public void cmdDodajZamowienieOdOdbiorcy(CommandExecutionContext cec)
        {
            // Delegates to the private overload, which creates an empty order of this type and
            // hands it to the scope's Add command.
            DodajDokument(TypDokumentuEnum.ZamowienieOdOdbiorcy, cec);

        }

        /// <summary>
        /// Dodaje zamówienie od dostawcy.
        /// </summary>
        /// <param name="cec">Kontekst wykonania komendy.</param>
        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add")]
        public void cmdDodajZamowienieDoDostawcy(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.ZamowienieDoDostawcow, cec);
        }


        /// <summary>
        /// Realizuj jako fakturę sprzedaży.
        /// </summary>
        /// <param name="cec">Kontekst wykonania komendy.</param>
        [AppVars(SettingsLine = "off:False")]
        [GinaCommand(RootKey = "CRUD", CategoryKey = "UseForAdd", Frequency = -0.99F, IsDsCurrent = true, IsDsChecked = true)]
        public void cmdZrealizujZaznaczoneJakoFakturaSprzedazy(CommandExecutionContext cec)
        {
            // The source order type is taken from the first focused row only; the check handler
            // disables these commands when the selection mixes types, so one row stands for all.
            int idtyp = PobierzTypZamowienia();
            ZrealizujZaznaczoneNaDokument(cec, idtyp, TypDokumentuEnum.FakturaSprzedazy);
        }

        /// <summary>
        /// Casts the first focused object's IdTypuDokumentu to int; throws if nothing is in focus,
        /// so callers rely on the command being enabled only with a selection.
        /// </summary>
        private int PobierzTypZamowienia()
        {
            int idtyp = 0;
            idtyp = ((int)Scope.DataSet.ObjectsInFocus.FirstObject.GetPropertyValueAccessor()["IdTypuDokumentu"]);
            return idtyp;
        }


        /// <summary>
        /// Realizuj zaznaczone jako fakturę WDT.
        /// </summary>
        /// <param name="cec">Kontekst wykonania komendy.</param>
        [AppVars(SettingsLine = "off:False")]
        [GinaCommand(RootKey = "CRUD", CategoryKey = "UseForAdd", Frequency = -0.98F, IsDsCurrent = true, IsDsChecked = true)]
        public void cmdZrealizujZaznaczoneJakoFakturaWDT(CommandExecutionContext cec)
        {
            int idtyp = PobierzTypZamowienia();
            ZrealizujZaznaczoneNaDokument(cec, idtyp, TypDokumentuEnum.FakturaWDT);
        }


        /// <summary>
        /// Realizuj zaznaczone jako fakturę eksportową.
        /// </summary>
        /// <param name="cec">Kontekst wykonania komendy.</param>
        [AppVars(SettingsLine = "off:False")]
        [GinaCommand(RootKey = "CRUD", CategoryKey = "UseForAdd", Frequency = -0.97F, IsDsCurrent = true, IsDsChecked = true)]
        public void cmdZrealizujZaznaczoneJakoFakturaEksportowa(CommandExecutionContext cec)
        {
            int idtyp = PobierzTypZamowienia();
            ZrealizujZaznaczoneNaDokument(cec, idtyp, TypDokumentuEnum.FakturaEksportowa);
        }
        

        /// <summary>
        /// Realizuj zaznaczone jako paragon.
        /// </summary>
        /// <param name="cec">Kontekst wykonania komendy.</param>
        [AppVars(SettingsLine = "off:False")]
        [GinaCommand(RootKey = "CRUD", CategoryKey = "UseForAdd", Frequency = -0.99F, IsDsCurrent = true, IsDsChecked = true)]
        public void cmdZrealizujZaznaczoneJakoParagon(CommandExecutionContext cec)
        {
            int idtyp = PobierzTypZamowienia();
            ZrealizujZaznaczoneNaDokument(cec, idtyp, TypDokumentuEnum.Paragon);
        }

        /// <summary>
        /// Realizuj zaznaczone jako fakturę zakupu.
        /// </summary>
        /// <param name="cec">Kontekst wykonania komendy.</param>
        [AppVars(SettingsLine = "off:False")]
        [GinaCommand(RootKey = "CRUD", CategoryKey = "UseForAdd", Frequency = -0.99F, IsDsCurrent = true, IsDsChecked = true)]
        public void cmdZrealizujZaznaczoneJakoFakturaZakupu(CommandExecutionContext cec)
        {
            int idtyp = PobierzTypZamowienia();
            ZrealizujZaznaczoneNaDokument(cec, idtyp, TypDokumentuEnum.FakturaZakupu);
        }

        /// <summary>
        /// Realizuj zaznaczone jako fakturę WNT.
        /// </summary>
        /// <param name="cec">Kontekst wykonania komendy.</param>
        [AppVars(SettingsLine = "off:False")]
        [GinaCommand(RootKey = "CRUD", CategoryKey = "UseForAdd", Frequency = -0.98f, IsDsCurrent = true, IsDsChecked = true)]
        public void cmdZrealizujZaznaczoneJakoFakturaWNT(CommandExecutionContext cec)
        {
            int idtyp = PobierzTypZamowienia();
            ZrealizujZaznaczoneNaDokument(cec, idtyp, TypDokumentuEnum.FakturaWNT);
        }

        /// <summary>
        /// Realizuje zaznaczone zamówienia na zadany typ dokumenty.
        /// </summary>
        /// <param name="cec">Kontekst wykonania komendy.</param>
        /// <param name="typZam">Identyfikator typu zamówienia.</param>
        /// <param name="typDocelowy">Typ dokumentu docelowego.</param>
        public void ZrealizujZaznaczoneNaDokument(CommandExecutionContext cec, int typZam, TypDokumentuEnum typDocelowy)
        {
            // Type id 24 maps to ZamowienieOdOdbiorcy and any other id to ZamowienieDoDostawcow;
            // the result picks the stored-procedure type and the quantity rule for positions.
            TypDokumentuEnum typZamowienia = typZam == 24 ? TypDokumentuEnum.ZamowienieOdOdbiorcy : TypDokumentuEnum.ZamowienieDoDostawcow;

            long idKontrahenta = 0;
            long idOpiekuna = 0;
            long idPunktuSprzedazy = 0;

            // Collects every focused order id; the header values below come from the first row
            // that has a non-zero or non-null value for each of them.
            var lista = new List<long>();

            foreach (PropertyAccessor pa in Scope.DataSet.ObjectsInFocus.PropertyAccessors)
            {
                // Casts assume the browser columns hold long values; a null IdKontrahenta or
                // IdZamowienia would throw here.
                lista.Add((long)pa["IdZamowienia"]);
                if (idKontrahenta == 0)
                    idKontrahenta = (long)pa["IdKontrahenta"];
                if (idOpiekuna == 0 && pa["IdOpiekuna"] != null)
                    idOpiekuna = (long)pa["IdOpiekuna"];
                if (idPunktuSprzedazy == 0 && pa["IdLokalizacji"] != null)
                    idPunktuSprzedazy = (long)pa["IdLokalizacji"];
            }

            // Passes czySemafor = 1 as the last procedure argument and hands all ids to the shared
            // asynchronous document builder.
            DodajDokument(cec, Scope, typZamowienia, typDocelowy, idKontrahenta, idOpiekuna, idPunktuSprzedazy, lista, 1);
        }
        #region Dodanie dokumentu
        /// <summary>
        /// Doubles single quotes so a name can sit inside a SQL string literal, e.g. A'B becomes
        /// A''B and the filter reads Nazwa = 'A''B'.
        /// </summary>
        private static String ToSql(string wartosc)
        {
            return wartosc.Replace("'", "''");
        }
        /// <summary>
        /// Iterator driven by the executor: each yield return follows an asynchronous Begin call,
        /// and the code after it reads variables the callback has just set, so the executor must
        /// resume only once that callback has run. Uses four result tables of the procedure: 0 for
        /// order headers, 1 for positions, 2 for batch specifications and 3 for prepayments.
        /// </summary>
        public static IEnumerable<int> DodajDokumentEnum(AsyncProcessingExecutor ape, CommandExecutionContext cec, Scope scope, TypDokumentuEnum typZamowienie, TypDokumentuEnum typFaktura, long idkontrahenta, long? idOpiekuna, long? idPunktuSprzedazy, List<long> ids, int czySemafor)
        {
            //------ ID zamowienia. ------
            var vv = new StringBuilder();
            // Joins ids into a comma list without spaces, e.g. [5, 10] gives "5,10", which goes
            // into the quoted '{1}' placeholder.
            foreach (var id in ids)
            {
                if (vv.Length > 0)
                {
                    vv.Append(",");
                }
                vv.Append(id);
            }

            //------ Pobieranie danych do tworzenia dokumentu. ------
            var query = PozycjeZamowieniaQuery.Make(czySemafor, vv.ToString(), (int)typZamowienie, Sessions.Current.SessionId.ToString(), idkontrahenta);
            // With one order an extra ", 1" argument is appended to the exec call, e.g. "exec
            // hanPrPobierzZamowieniaDoRealizacji 7,24,'…','5',1, 1".
            if (ids.Count == 1)
                query += ", 1";

            DataSet zamowieniaDs = null;
            DataTable zamowieniaDt = null;

            // The callback stores the data set and its first table in locals captured by the
            // iterator; they stay null until it runs.
            StoredProcedures.BeginExecuteDataSetQuery(query, delegate(object datasetO, EventArgs<ExecuteDataSetQuery> dsE)
            {
                ape.AssignResultBreakOnError(dsE);
                if (dsE.Key != null)
                {
                    zamowieniaDs = dsE.Key.DataSet;
                    zamowieniaDt = zamowieniaDs.Tables[0];
                }
            });

            yield return 1;

            // No header rows means the orders can no longer be realised, so the user gets a
            // message and the iterator stops without creating a document.
            if (zamowieniaDt.Rows.Count == 0)
            {
                var msb = new MsgBox();
                msb.LocalizationKey = lkZamowieniaZrealizowaneLubWTrakcieRealizacje;
                msb.BoxType = MsgBoxType.OK;
                msb.Show();
                yield break;
            }

            //------ Jeżeli jest zamówienie wielowalutowe to ustawiam kurs jako kurs zamówienia ------
            var idWaluty = (int)zamowieniaDt.Rows[0]["IdWaluty"];
            // A DBNull rate becomes 0, which the check after document creation treats as no rate
            // to copy.
            decimal kurs = zamowieniaDt.Rows[0]["KursWaluty"] != DBNull.Value ? (decimal)zamowieniaDt.Rows[0]["KursWaluty"] : 0;

            //------ Pobieranie typu faktury ------
            var tyTypu = new hanDokumentHandlowy.TypDokumentuCriteria(typFaktura, "");
            tyTypu.IdWaluty = idWaluty;

            hanDokumentHandlowy dokumenthandlowy = null;
            hanDokumentHandlowy.BeginNew(tyTypu, delegate(object fO, DataPortalResult<hanDokumentHandlowy> fE)
            {
                ape.AssignResultBreakOnError(fE);
                if (fE.Object != null)
                {
                    dokumenthandlowy = fE.Object;
                }
            });

            yield return 1;

            // Only a positive order rate overrides both the income-tax and VAT rates of the new
            // document; otherwise the document keeps the rates it was created with.
            if (kurs > 0)
            {
                dokumenthandlowy.KursDoDochodowego = kurs;
                dokumenthandlowy.KursDoVAT = kurs;
            }

            konKontrahent kontrahent = null;
            BO.konKontrahent.BeginGet(new konKontrahent.DokumentHandlowyCriteria(idkontrahenta), delegate(object konO, DataPortalResult<konKontrahent> konE)
            {
                ape.AssignResultBreakOnError(konE);
                if (konE.Object != null)
                {
                    kontrahent = konE.Object;
                }
            });

            yield return 1;

            //------ Dane o płatniku.
            dokumenthandlowy.OnObjectCreated();
            if (dokumenthandlowy.IdTypuDokumentu == (int)TypDokumentuEnum.Paragon)
            {
                dokumenthandlowy.konPlatnik = kontrahent;
            }

            //------ Uwagi z pozycji zamówień.
            StringBuilder uwagibuilder = new StringBuilder();
            // Every header row's notes are joined one per line, so notes from all selected orders
            // end up on the document.
            foreach (DataRow kwu in zamowieniaDt.Rows)
            {
                if (kwu[hanZamowienie.UwagiProperty.Name] != DBNull.Value)
                {
                    uwagibuilder.AppendLine((string)kwu[hanZamowienie.UwagiProperty.Name]);
                }
            }
            if (uwagibuilder.Length > 0)
            {
                dokumenthandlowy.Uwagi = uwagibuilder.ToString();
            }
            //------ Pobieram dane kontrahenta. ------
            dokumenthandlowy.konKontrahent = kontrahent;

            //------ Odbiorca ------
            var konCallback = null as EventHandler<DataPortalResult<konKontrahents>>;

            // Delivery data for the receiver also comes from the first header row only.
            var dostawaUlicaLokal = zamowieniaDt.Rows[0]["DostawaUlicaLokal"];
            var dostawaMiejscowosc = zamowieniaDt.Rows[0]["DostawaMiejscowosc"];
            var dostawaKodPocztowy = zamowieniaDt.Rows[0]["DostawaKodPocztowy"];
            var dostawaAdresatFirma = zamowieniaDt.Rows[0]["DostawaAdresatFirma"];
            var dostawaAdresatOsoba = zamowieniaDt.Rows[0]["DostawaAdresatOsoba"];

            // The receiver name joins company and person with ", " when both are non-empty, e.g.
            // "Firma, Jan" or just "Jan" when the company is empty.
            string name = dostawaAdresatFirma.ToString() == "" ? "" : dostawaAdresatFirma.ToString();
            if (dostawaAdresatOsoba.ToString() != "")
            {
                if (name != "")
                {
                    name += ", ";
                }
                name += dostawaAdresatOsoba.ToString();
            }
            // Copies the delivery address onto the document and clears AktualizujDaneOdbiorcy, so
            // these values are not replaced later by the receiver's own data.
            Action assignOdbiorcaData = delegate()
            {
                dokumenthandlowy.NazwaOdbiorcy = name;
                dokumenthandlowy.UlicaLokalOdbiorcy = dostawaUlicaLokal.ToString();
                dokumenthandlowy.MiejscowoscOdbiorcy = dostawaMiejscowosc.ToString();
                dokumenthandlowy.KodPocztowyOdbiorcy = dostawaKodPocztowy.ToString();
                dokumenthandlowy.AktualizujDaneOdbiorcy = false;
            };

            // A receiver is set only when the delivery street is non-empty; otherwise the document
            // keeps whatever receiver its creation gave it.
            if (dostawaUlicaLokal.ToString() != "")
            {
                // If the delivery name matches the contractor's name in any of three ways, the
                // contractor itself becomes the receiver and no lookup is needed.
                if (name == kontrahent.Nazwa || kontrahent.Nazwa == dostawaAdresatFirma.ToString() || kontrahent.Nazwa == dostawaAdresatOsoba.ToString())
                {
                    dokumenthandlowy.OdbiorcaInnyNizKontrahent = true;
                    dokumenthandlowy.konOdbiorca = kontrahent;
                    assignOdbiorcaData();
                }
                else
                {
                    // Otherwise contractors are searched by exact name; the first match becomes
                    // the receiver, and with no match IdOdbiorcy is cleared and only the typed
                    // data and lookup text remain.
                    BO.SqlQueryCriteria odbiorcaCriteria = new BO.SqlQueryCriteria("Nazwa = '" + ToSql(name) + "'");
                    if (konCallback == null)
                        konCallback = delegate(object konO, DataPortalResult<konKontrahents> konE)
                        {
                            ape.AssignResultBreakOnError(konE);
                            if (konE.Object != null)
                            {
                                if (konE.Object.Count > 0)
                                {
                                    dokumenthandlowy.OdbiorcaInnyNizKontrahent = true;
                                    dokumenthandlowy.konOdbiorca = konE.Object[0];
                                    assignOdbiorcaData();
                                    dokumenthandlowy.NazwaOdbiorcyLookup = name;
                                }
                                else
                                {
                                    dokumenthandlowy.OdbiorcaInnyNizKontrahent = true;
                                    dokumenthandlowy.IdOdbiorcy = null;
                                    assignOdbiorcaData();
                                    dokumenthandlowy.NazwaOdbiorcyLookup = name;
                                }
                            }
                        };
                    BO.konKontrahents.BeginGet(odbiorcaCriteria, konCallback);

                    // This yield happens only on the lookup branch, so the iterator waits just
                    // when a query was actually started.
                    yield return 1;
                }
            }

            //------ Dodaj pozycje. ------
            StringBuilder pominieto = new StringBuilder();
            // Each position row is checked before it is added; services (RodzajTowaru other than
            // 1) skip the checks below and are always added.
            foreach (DataRow r in zamowieniaDs.Tables[1].Rows)
            {
                var ilosc = r["Ilosc"] != DBNull.Value ? (decimal)r["Ilosc"] : 0;
                var iloscZ = r["IloscZrealizowana"] != DBNull.Value ? (decimal)r["IloscZrealizowana"] : 0;
                var rotow = (byte)r["RodzajTowaru"] == 1 ? RodzajTowaru.TowarFizyczny : RodzajTowaru.UslugaNiematerialna;

                if (rotow == RodzajTowaru.TowarFizyczny)
                {
                    // For customer orders the quantity is capped by the reserved amount: Ilosc 10,
                    // realised 4, reserved 3 gives min(6, 3) = 3; for supplier orders it is 10 - 4
                    // = 6.
                    decimal iloscMaxDoRealizacji = 0;
                    if (typZamowienie == TypDokumentuEnum.ZamowienieOdOdbiorcy)
                        iloscMaxDoRealizacji = Math.Min((decimal)r["Ilosc"] - (decimal)r["IloscZrealizowana"], (decimal)r["IloscZarezerwowana"]);
                    else
                        iloscMaxDoRealizacji = (decimal)r["Ilosc"] - (decimal)r["IloscZrealizowana"];

                    // A zero maximum with quantity still outstanding means no stock is reserved,
                    // so the product name is collected for the skipped-items message, e.g. Ilosc
                    // 6, realised 0, reserved 0.
                    if (iloscMaxDoRealizacji == 0)
                    {
                        if ((decimal)r["Ilosc"] - (decimal)r["IloscZrealizowana"] > 0)
                        {
                            if (pominieto.Length > 0)
                                pominieto.Append(",");
                            pominieto.Append((string)r["NazwaTowaru"]);
                        }
                        continue;
                    }

                    // Catches rows whose maximum is non-zero but nothing is outstanding, e.g. a
                    // supplier order with Ilosc 5 and realised 7 gives -2; these are skipped
                    // without being listed.
                    if (ilosc - iloscZ <= 0)
                        continue;
                }

                // UstawWartoscPozycji must run before batches are matched, since it sets
                // IdPozycjiZamowienia used in the comparison below.
                hanPozycjaDokumentuHandlowego poz = dokumenthandlowy.hanPozycjaDokumentuHandlowegos.AddNew();
                UstawWartoscPozycji(poz, r, typZamowienie, dokumenthandlowy);

                if (zamowieniaDs.Tables[2].Rows.Count > 0)
                {
                    // List-changed events are switched off during the bulk add of batches and
                    // switched back on afterwards, so listeners see the finished list rather than
                    // each single add.
                    poz.magSpecyfikacjaPartiiDokumentus.RaiseListChangedEvents = false;
                    foreach (DataRow sp in zamowieniaDs.Tables[2].Rows)
                    {
                        if ((long)sp["IdPozycji"] == poz.IdPozycjiZamowienia)
                        {
                            DodajPartieDoPozycji(dokumenthandlowy, poz, sp);
                        }
                    }
                    poz.magSpecyfikacjaPartiiDokumentus.RaiseListChangedEvents = true;

                    // Batch details are marked as itemised, and the position revalidated, only
                    // when the product uses batches and at least one batch was matched.
                    if (poz.CzyMaPartie() && poz.magSpecyfikacjaPartiiDokumentus.Count > 0)
                    {
                        poz.CzyWyszczegolnicPartie = true;
                        poz.Validate();
                    }
                }
            }

            //------ Id Opiekuna ------
            if (idOpiekuna != null && idOpiekuna != 0)
            {
                dokumenthandlowy.IdOpiekuna = idOpiekuna;
                var opiekunQuery = string.Format(StandardQuerySettings.praPracownikByUidQuery.SelectString, idOpiekuna);
                ExecuteDataSetQuery.BeginExecute(opiekunQuery, delegate(object o, DataPortalResult<ExecuteDataSetQuery> e)
                    {
                        ape.AssignResultBreakOnError(e);
                        if (e.Error == null)
                        {
                            try                            
                            {
                                // An empty result or a missing column throws here, and the catch
                                // leaves NazwaOpiekuna unset while the document is still built.
                                dokumenthandlowy.NazwaOpiekuna = (string)e.Object.DataSet.Tables[0].Rows[0]["ImieNazwisko"];
                            }
                            catch (Exception)
                            {
                            }
                        }
                    });
                yield return 1;
            }

            //------ Id Punktu Sprzedaży ------
            if (idPunktuSprzedazy != null && idPunktuSprzedazy != 0)
            {
                dokumenthandlowy.IdLokalizacjiSprzedazy = idPunktuSprzedazy;
                var punktSprzedazyQuery = string.Format(StandardQuerySettings.hanLokalizacjaSelectByUidQuery.SelectString, idPunktuSprzedazy);
                ExecuteDataSetQuery.BeginExecute(punktSprzedazyQuery, delegate(object o, DataPortalResult<ExecuteDataSetQuery> e)
                {
                    ape.AssignResultBreakOnError(e);
                    if (e.Error == null)
                    {
                        try
                        {
                            dokumenthandlowy.PunktSprzedazyLookup = (string)e.Object.DataSet.Tables[0].Rows[0]["NazwaKrotka"];
                        }
                        catch (Exception)
                        {
                        }
                    }
                });
                yield return 1;
            }

            //------ Pobranie przedpłat. ------
            var idis = new InsertScope(scope);
            // Prepayments are taken only when a single order is realised and the procedure
            // returned rows for them.
            if (ids.Count == 1 && zamowieniaDs.Tables[3].Rows.Count > 0)
            {
                decimal wartoscPrzedplat = 0;
                dokumenthandlowy.hanPrzedplataDokumentuHandlowegos = BO.hanPrzedplataDokumentuHandlowegos.New();
                foreach (DataRow r in zamowieniaDs.Tables[3].Rows)
                {
                    // Each prepayment gets IdDokumentu -1, matching the placeholder id used on
                    // positions of this not-yet-saved document.
                    var rozPrz = dokumenthandlowy.hanPrzedplataDokumentuHandlowegos.AddNew();
                    rozPrz.IdDokumentu = -1;
                    rozPrz.IdRozrachunku = (long)r["IdRozrachunku"];
                    rozPrz.Wartosc = (decimal)r["Kwota"];
                    rozPrz.DataWystawienia = (DateTime)r["DataWystawienia"];
                    rozPrz.IdTypuDokumentu = (int)r["IdTypuDokumentu"];
                    // The sum of all Kwota values, e.g. 100 + 50 = 150, is loaded as both the
                    // prepayments total and the advance value, and the advance is then locked in
                    // the editor.
                    wartoscPrzedplat += (decimal)r["Kwota"];
                }

                hanDokumentHandlowy.PrzedplatyProperty.Load(dokumenthandlowy, wartoscPrzedplat);
                hanDokumentHandlowy.WartoscZaliczkiProperty.Load(dokumenthandlowy, wartoscPrzedplat);
                idis.Elements["BlokujZaliczke"] = true;
            }

            // The contractor lookup text is set before totals are recalculated from all positions
            // just added.
            hanDokumentHandlowy.NazwaKontrahentaLookupProperty.Load(dokumenthandlowy, kontrahent.Nazwa);
            dokumenthandlowy.PrzeliczPodsumowania();

            //------ Przenieś do pozycji. ------
            idis.ScopedType = typeof(hanDokumentHandlowy);
            idis.ObjectToEdit = dokumenthandlowy;
            // The chosen order ids travel with the edited document through the scope's Elements.
            idis.Elements["WybraneZamowienia"] = ids;
            // The skipped-items message lists names joined by commas, e.g. "A,B", in the pattern's
            // {0}.
            if (pominieto.Length > 0)
            {
                var komunikat = lpNiektorePozycjeZostalyPominiete.Localize(pominieto.ToString());
                idis.Messages.Add(new GinaMessage() { Message = komunikat });
            }

            // After a successful Save the scope's checks are cleared and the browser, its parent
            // and its grandparent scope are refreshed, each only if it exists, is not disposing
            // and has a Refresh command.
            idis.AddCommandHandler(ExecutionStage.AfterCompleted, "Save", delegate
            {
                if (scope != null && !scope.IsDisposing && scope.Commands.ContainsKey("Refresh"))
                {
                    var cp = scope.DataSet as ICheckProvider;
                    if (cp != null) cp.ClearChecked();

                    scope.Commands["Refresh"].Execute();
                }
                if (scope != null && scope.ParentScope != null && !scope.ParentScope.IsDisposing && scope.ParentScope.Commands.ContainsKey("Refresh"))
                    scope.ParentScope.Commands["Refresh"].Execute();

                if (scope != null && scope.ParentScope != null && scope.ParentScope.ParentScope != null && !scope.ParentScope.ParentScope.IsDisposing && scope.ParentScope.ParentScope.Commands.ContainsKey("Refresh"))
                    scope.ParentScope.ParentScope.Commands["Refresh"].Execute();
            });
            // Opens the editor scope; the iterator ends here, which lets the executor raise
            // OnFinished.
            idis.BeginRun();

        }


        /// <summary>
        /// Entry point used by the realise commands: wraps the iterator in an executor named
        /// DodawanieDokumentu and reports the outcome to the command context.
        /// </summary>
        public static void DodajDokument(CommandExecutionContext cec, Scope scope, TypDokumentuEnum typZamowienie, TypDokumentuEnum typFaktura, long idkontrahenta, long? idOpiekuna, long? idPunktuSprzedazy, List<long> ids, int czySemafor)
        {
            var ape = new AsyncProcessingExecutor("DodawanieDokumentu");
            ape.OnFinished += delegate
            {
                // The first recorded error, if any, is passed to Finished so the command ends in
                // error; otherwise it finishes normally.
                if (ape.GetFirstError() != null)
                {
                    if (cec != null) cec.Finished(ape.GetFirstError());
                }
                else cec.Finished();
            };
            ape.BeginExec(DodajDokumentEnum(ape, cec, scope, typZamowienie, typFaktura, idkontrahenta, idOpiekuna, idPunktuSprzedazy, ids, czySemafor));
        }

        /// <summary>
        /// Adds one batch line to a position from a row of the batch table, copying only the
        /// optional columns that are not DBNull.
        /// </summary>
        public static void DodajPartieDoPozycji(IDokument dokumenthandlowy, IPozycjaDokumentuPartia poz, DataRow sp)
        {
            var spd = poz.magSpecyfikacjaPartiiDokumentus.AddNew();
            spd.IdTowaru = poz.IdTowaru;
            spd.IdPartii = (long)sp["IdPartii"];
            // For documents whose type id is even, the batch quantity is the reserved amount (0
            // when missing); for odd ids it is the full Ilosc column.
            if (dokumenthandlowy.IdTypuDokumentu % 2 == 0)
            {
                if (sp["IloscZarezerwowana"] != DBNull.Value)
                    spd.Ilosc = (decimal)sp["IloscZarezerwowana"];
                else
                    spd.Ilosc = 0;
            }
            else
            {
                spd.Ilosc = (decimal)sp["Ilosc"];
            }

            if (sp["NumerPartii"] != DBNull.Value)
                spd.NumerPartii = (string)sp["NumerPartii"];
            if (sp["KodKreskowy"] != DBNull.Value)
                spd.KodKreskowy = (string)sp["KodKreskowy"];
            if (sp["Parametry"] != DBNull.Value)
                spd.Parametry = (string)sp["Parametry"];
            if (sp["IdKodu"] != DBNull.Value)
                spd.IdKodu = (long)sp["IdKodu"];
            if (sp["DataWaznosci"] != DBNull.Value)
                spd.DataWaznosci = (DateTime)sp["DataWaznosci"];
        }

        /// <summary>
        /// Fills a new document position from a procedure row, using the same quantity rule as the
        /// calling loop, then converts the price to the document's currency and recalculates
        /// values.
        /// </summary>
        private static void UstawWartoscPozycji(hanPozycjaDokumentuHandlowego poz, DataRow row, TypDokumentuEnum typZamowienie, hanDokumentHandlowy dok)
        {
            decimal iloscMaxDoRealizacji = 0;
            // Services always get outstanding = Ilosc - IloscZrealizowana; physical goods on
            // customer orders are further capped by the reserved quantity.
            RodzajTowaru rotow = (byte)row["RodzajTowaru"] == 1 ? RodzajTowaru.TowarFizyczny : RodzajTowaru.UslugaNiematerialna;
            if (rotow == RodzajTowaru.TowarFizyczny)
            {
                if (typZamowienie == TypDokumentuEnum.ZamowienieOdOdbiorcy)
                    iloscMaxDoRealizacji = Math.Min((decimal)row["Ilosc"] - (decimal)row["IloscZrealizowana"], (decimal)row["IloscZarezerwowana"]);
                else
                    iloscMaxDoRealizacji = (decimal)row["Ilosc"] - (decimal)row["IloscZrealizowana"];
            }
            else
            {
                iloscMaxDoRealizacji = (decimal)row["Ilosc"] - (decimal)row["IloscZrealizowana"];
            }
            // The computed maximum is both the position's realisable limit and its initial
            // quantity, loaded further down.
            poz.IloscMaksymalnaDoRealizacji = iloscMaxDoRealizacji;

            // Property Load calls set values directly, which differs from the plain setters used
            // later for price and weight.
            hanPozycjaDokumentuHandlowego.NazwaProperty.Load(poz, (string)row["Nazwa"]);
            hanPozycjaDokumentuHandlowego.RodzajTowaruProperty.Load(poz, (byte)row["RodzajTowaru"]);
            hanPozycjaDokumentuHandlowego.NazwaRodzajuTowaruProperty.Load(poz, (string)row["NazwaRodzajTowaru"]);
            hanPozycjaDokumentuHandlowego.OpisProperty.Load(poz, (string)row["Opis"]);
            hanPozycjaDokumentuHandlowego.CenaNettoProperty.Load(poz, (decimal)row["CenaNetto"]);
            hanPozycjaDokumentuHandlowego.CenaBruttoProperty.Load(poz, (decimal)row["CenaBrutto"]);
            hanPozycjaDokumentuHandlowego.RabatProperty.Load(poz, (decimal)row["Rabat"]);
            hanPozycjaDokumentuHandlowego.CenaNettoPoRabacieProperty.Load(poz, (decimal)row["CenaNettoPoRabacie"]);
            hanPozycjaDokumentuHandlowego.CenaBruttoPoRabacieProperty.Load(poz, (decimal)row["CenaBruttoPoRabacie"]);
            hanPozycjaDokumentuHandlowego.IdStawkiVatProperty.Load(poz, (int)row["IdStawkiVat"]);
            hanPozycjaDokumentuHandlowego.NazwaStawkiVatProperty.Load(poz, (string)row["NazwaStawkiVat"]);
            hanPozycjaDokumentuHandlowego.WartoscStawkiVatProperty.Load(poz, (decimal)row["WartoscStawkiVat"]);
            hanPozycjaDokumentuHandlowego.IdJednostkiMiaryProperty.Load(poz, (int)row["IdJednostkiMiary"]);
            hanPozycjaDokumentuHandlowego.NazwaJednostkiMiaryProperty.Load(poz, (string)row["NazwaJednostki"]);
            hanPozycjaDokumentuHandlowego.IloscProperty.Load(poz, iloscMaxDoRealizacji);
            hanPozycjaDokumentuHandlowego.PrzelicznikProperty.Load(poz, (decimal)row["Przelicznik"]);
            // Quantity in base unit equals quantity times converter, e.g. 3 packs with Przelicznik
            // 12 give 36.
            hanPozycjaDokumentuHandlowego.IloscWJednostcePodstawowejProperty.Load(poz, poz.Ilosc * poz.Przelicznik);
            if (row["SymbolMagazynu"] != DBNull.Value)
                hanPozycjaDokumentuHandlowego.SymbolMagazynuProperty.Load(poz, (string)row["SymbolMagazynu"]);
            if (row["IdLokalizacjiMagazynu"] != DBNull.Value)
                hanPozycjaDokumentuHandlowego.IdLokalizacjiMagazynuProperty.Load(poz, (long)row["IdLokalizacjiMagazynu"]);
            if (row["IndeksTowaru"] != DBNull.Value)
            {
                hanPozycjaDokumentuHandlowego.IndeksTowaruProperty.Load(poz, (string)row["IndeksTowaru"]);
                hanPozycjaDokumentuHandlowego.IndeksProperty.Load(poz, (string)row["IndeksTowaru"]);
            }
            hanPozycjaDokumentuHandlowego.CzyPodzielnaProperty.Load(poz, (bool)row["CzyPodzielna"]);
            if (row["IdPartii"] != DBNull.Value)
                hanPozycjaDokumentuHandlowego.IdPartiiProperty.Load(poz, (long)row["IdPartii"]);
            if (row["IdMetodyWydawaniaTowaru"] != DBNull.Value)
                hanPozycjaDokumentuHandlowego.IdMetodyWydawaniaTowaruProperty.Load(poz, (int)row["IdMetodyWydawaniaTowaru"]);
            if (row["NumerPartii"] != DBNull.Value)
                hanPozycjaDokumentuHandlowego.NumerPartiiProperty.Load(poz, (string)row["NumerPartii"]);
            if (row["DataWaznosci"] != DBNull.Value)
                hanPozycjaDokumentuHandlowego.DataWaznosciProperty.Load(poz, (DateTime)row["DataWaznosci"]);

            //------ Przelicz VAT ------
            hanDokumentHandlowyEditorPresenter.UstawVATPozycje(dok, poz);

            // A price is converted only when the row's currency differs from the document's; zero
            // or missing rates and converters fall back to 1.
            if ((int)row["IdWaluty"] != dok.IdWaluty.Value)
            {
                decimal PrzelicznikWaluty = 1;
                decimal KursDoDochodowego = dok.KursDoDochodowego != null && dok.KursDoDochodowego != 0 ? (decimal)dok.KursDoDochodowego : 1;
                decimal RowPrzelicznik = 1;
                decimal Przelicznik = dok.finWaluta != null && dok.finWaluta.Przelicznik != null && dok.finWaluta.Przelicznik != 0 ? (decimal)dok.finWaluta.Przelicznik : 1;
                decimal Kurs = 1;
                if (row["KursWaluty"] != DBNull.Value)
                    if ((decimal)row["KursWaluty"] > 0)
                        Kurs = (decimal)row["KursWaluty"];
                if (row["PrzelicznikWaluty"] != DBNull.Value && (decimal)row["PrzelicznikWaluty"] != 0)
                    PrzelicznikWaluty = (decimal)row["PrzelicznikWaluty"];

                // The net or gross price is converted depending on how the document is calculated:
                // price × (Kurs / PrzelicznikWaluty) / (KursDoDochodowego / Przelicznik), e.g. 10
                // × 4.5 / 4 = 11.25, rounded to Konfig.Zaokraglanie places with halves away from
                // zero.
                if (dok.SposobWyliczaniaDokumentu == 1)
                    poz.CenaNetto = Math.Round((poz.CenaNetto ?? 0) * (Kurs / PrzelicznikWaluty) / (KursDoDochodowego / Przelicznik), Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
                else
                    poz.CenaBrutto = Math.Round((poz.CenaBrutto ?? 0) * (Kurs / PrzelicznikWaluty) / (KursDoDochodowego / Przelicznik), Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
            }

            // Unit gross weight is set only when present, and the position's total weight is
            // recomputed from it.
            if (row["WagaBruttoJednostki"] != DBNull.Value)
            {
                poz.WagaBruttoJednostki = (decimal)row["WagaBruttoJednostki"];
                PozycjaDokumentu.ObliczWagaBrutto(poz);
            }

            // Values are recalculated after price conversion and weight so that they use the final
            // figures.
            poz.ObliczWartosciPozycji();
            //Dodaj id dokumentu handlowego - wymagane żeby dane dokumenty pobrały się w dokumentach powiązanych
            poz.IdDokumentu = -1;
            poz.IdTowaru = (long)row["IdTowaru"];
            long idPozycji = (long)row["IdPozycji"];
            // This link to the source order position is what batch rows are matched against in the
            // caller.
            poz.IdPozycjiZamowienia = idPozycji;

            if (row["CzyVATMarza"] != DBNull.Value)
                poz.CzyVATMarza = (bool)row["CzyVATMarza"];

            // Validation runs last, after every field including the VAT-margin flag has been set.
            poz.Validate();
        }
        #endregion
        /// <summary>
        /// Reads one column of the first row of the first table; throws when the result has no
        /// rows.
        /// </summary>
        private object Zamowienie(EventArgs<ExecuteDataSetQuery> arg, string column)
        {
            return arg.Key.DataSet.Tables[0].Rows[0][column];
        }

        /// <summary>
        /// Dodaje dokument.
        /// </summary>
        /// <param name="typDokumentu"></param>
        /// <param name="cec"></param>
        private void DodajDokument(TypDokumentuEnum typDokumentu, CommandExecutionContext cec)
        {
            // Creates a new empty order of the given type, then runs the scope's Add command with
            // it as parameter and finishes the original command when that one completes; a
            // creation error completes the original command at once.
            ERP.Mag.BO.hanZamowienie.BeginNew(new ERP.Mag.BO.hanZamowienie.TypDokumentuCriteria(typDokumentu), delegate(object o, DataPortalResult<ERP.Mag.BO.hanZamowienie> e)
            {
                if (e.Error != null)
                    cec.Completed(e);
                else
                {
                    var cmdAdd = Scope.Commands["Add"];
                    var cec2 = cmdAdd.MakeContext();
                    cec2.Parameter = e.Object;
                    cec2.AfterExecutionCompleted += delegate { cec.Finished(); };
                    cec2.Execute();
                }
            });
        }

        /// <summary>
		/// Zwraca informację o tym, czy dany provider komend pasuje do zadanego zakresu.
		/// </summary>
		/// <param name="scope">Zakres, dla którego następuje rejestracja.</param>
		/// <returns><c>true</c>, gdy dany provider komend jest właściwy; <c>false</c> w przeciwnym przypadku.</returns>
		public override bool FitsScope(Scope scope)
		{
			// Fits only a multiple-view scope over hanZamowienie whose browser data set supports
			// ticking rows, which the realise commands depend on.
			return scope is MultipleBusinessViewScope && ((IBusinessScope)scope).ScopedType == typeof(BO.hanZamowienie) && scope.EvalAs<BrowserScope>(delegate(BrowserScope bsc)
			{
				return bsc.DataSet is ICheckProvider;
			});
		}

        /// <summary>
        /// Obiekt zarządzający zaznaczonymi obiektami, istnieje pod warunkiem, że dataset obsługuje zaznaczenia.
        /// </summary>
        public ICheckProvider CheckProvider
        {
            // Null when the browser's data set does not support ticking rows.
            get { return Scope.DataSet as ICheckProvider; }
        }

        #region OnCheckDependentCommand
        /// <summary>
        /// Command objects for the realise commands, filled after registration; any of them may be
        /// null when the scope did not register it.
        /// </summary>
        private CommandObject cJakoFs,
                                cJakoP,
                                cJakoFz,
                                cJakoWDT,
                                cJakoFex,
                                cJakoWNT;
        /// <summary>
        /// Every realise command, used to set a shared status on all of them at once.
        /// </summary>
        private CommandObject[] allcs;

        /// <summary>
        /// Wykonywana po zarejestrowaniu komend.
        /// </summary>
		public override void AfterCommandsRegistered()
		{
			// GetOrDefault is used because only one group of commands is registered for each scope
			// name, so the others come back null.
			cJakoFs = Scope.Commands.GetOrDefault(cmdZrealizujZaznaczoneJakoFakturaSprzedazy);
            cJakoP = Scope.Commands.GetOrDefault(cmdZrealizujZaznaczoneJakoParagon);
            cJakoWDT = Scope.Commands.GetOrDefault(cmdZrealizujZaznaczoneJakoFakturaWDT);
            cJakoFex = Scope.Commands.GetOrDefault(cmdZrealizujZaznaczoneJakoFakturaEksportowa);
            cJakoFz = Scope.Commands.GetOrDefault(cmdZrealizujZaznaczoneJakoFakturaZakupu);
            cJakoWNT = Scope.Commands.GetOrDefault(cmdZrealizujZaznaczoneJakoFakturaWNT);

            allcs = new CommandObject[] { cJakoFs, cJakoFz, cJakoP, cJakoWDT, cJakoFex, cJakoWNT };
            // Re-evaluates command states on every change of the focused objects.
            Scope.DataSet.ObjectsInFocus.Changed += delegate
            {
                BrowserhanZamowienieCommands_CheckedChanged(this, EventArgs.Empty);
            };
        }

        /// <summary>
        /// Ustawia komendy, zmieniając ich stany.
        /// </summary>
        /// <param name="idTypu"></param>
        /// <param name="doRealizacji"></param>
        /// <param name="zrealizowanoCzesciowo"></param>
        private void EvaluateCommands(int idTypu, bool doRealizacji, bool zrealizowanoCzesciowo)
        {
            // Each status is keyed by a localization key, so every reason is set separately; the
            // first line resets the no-selection reason to enabled.
            CommandObject.SetCommonStatus(lkNieWybranoLubNieZaznaczonoObiektu.Key, GinaCommandStatus.Enabled, allcs);
            // Commands are disabled when any checked order already has a linked invoice type, and
            // disabled when doRealizacji is false.
            CommandObject.SetCommonStatus(lkWystawionoFaktureZaliczkowa.Key, !zrealizowanoCzesciowo ? GinaCommandStatus.Enabled : GinaCommandStatus.Disabled, allcs);
            CommandObject.SetCommonStatus(lkZamowienieZrealizowane.Key, !doRealizacji ? GinaCommandStatus.Disabled : GinaCommandStatus.Enabled, allcs);

            // Type id 24 enables the customer commands and hides the supplier ones; id 23 does the
            // reverse; any other id, e.g. 0 for an empty selection, leaves these two reasons as
            // they were.
            if (idTypu == 24)
            {
                if (cJakoFs != null)
                    cJakoFs.SetStatus(lkDotyczyZamowienOdOdbiorcow.Key, GinaCommandStatus.Enabled);
                if (cJakoP != null)
                    cJakoP.SetStatus(lkDotyczyZamowienOdOdbiorcow.Key, GinaCommandStatus.Enabled);
                if (cJakoWDT != null)
                    cJakoWDT.SetStatus(lkDotyczyZamowienOdOdbiorcow.Key, GinaCommandStatus.Enabled);
                if (cJakoFex != null)
                    cJakoFex.SetStatus(lkDotyczyZamowienOdOdbiorcow.Key, GinaCommandStatus.Enabled);

                if (cJakoFz != null)
                    cJakoFz.SetStatus(lkDotyczyZamowienDoDostawcow.Key, GinaCommandStatus.Hidden);
                if (cJakoWNT != null)
                    cJakoWNT.SetStatus(lkDotyczyZamowienDoDostawcow.Key, GinaCommandStatus.Hidden);
            }
            if (idTypu == 23)
            {
                if (cJakoFs != null)
                    cJakoFs.SetStatus(lkDotyczyZamowienOdOdbiorcow.Key, GinaCommandStatus.Hidden);
                if (cJakoP != null)
                    cJakoP.SetStatus(lkDotyczyZamowienOdOdbiorcow.Key, GinaCommandStatus.Hidden);
                if (cJakoWDT != null)
                    cJakoWDT.SetStatus(lkDotyczyZamowienOdOdbiorcow.Key, GinaCommandStatus.Hidden);
                if (cJakoFex != null)
                    cJakoFex.SetStatus(lkDotyczyZamowienOdOdbiorcow.Key, GinaCommandStatus.Hidden);

                if (cJakoFz != null)
                    cJakoFz.SetStatus(lkDotyczyZamowienDoDostawcow.Key, GinaCommandStatus.Enabled);
                if (cJakoWNT != null)
                    cJakoWNT.SetStatus(lkDotyczyZamowienDoDostawcow.Key, GinaCommandStatus.Enabled);
            }
        }
        /// <summary>
        /// Klucz lokalizacji informujący o tym, że nie wybrano lub nie zaznaczono żadnego obiektu.
        /// </summary>
        public static LocalizationKey lkNieWybranoLubNieZaznaczonoObiektu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Command, Key = "NieWybranoLubNieZaznaczonoObiektu", PL = "Nie wybrano lub nie zaznaczono obiektu" };
        /// <summary>
        /// Klucz lokalizacji informujący o tym, że wystawiono fakturę zaliczkową.
        /// </summary>
        public static LocalizationKey lkWystawionoFaktureZaliczkowa = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Command, Key = "WystawionoFaktureZaliczkowa", PL = "Wystawiono fakturę zaliczkową" };
        /// <summary>
        /// Klucz lokalizacji informujący o tym, że zamówienie zostało zrealizowane.
        /// </summary>
        public static LocalizationKey lkZamowienieZrealizowane = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Command, Key = "ZamowienieZrealizowane", PL = "Zamówienie zrealizowane" };
        /// <summary>
        /// Klucz lokalizacji informujący o tym, że akcja dotyczy zamówień od odbiorców.
        /// </summary>
        public static LocalizationKey lkDotyczyZamowienOdOdbiorcow = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Command, Key = "DotyczyZamowienOdOdbiorcow", PL = "Dotyczy zamówień od odbiorców" };
        /// <summary>
        /// Klucz lokalizacji informujący o tym, że akcja dotyczy zamówień do dostawców.
        /// </summary>
        public static LocalizationKey lkDotyczyZamowienDoDostawcow = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Command, Key = "DotyczyZamowienOdDostawcow", PL = "Dotyczy zamówień do dostawców" };
        /// <summary>
        /// Klucz lokalizacji informujący o tym, że akcja dotyczy dokumentów o różnych typach.
        /// </summary>
        public static LocalizationKey lkDokumentyORoznychTypach = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Command, Key = "DokumentyORoznychTypach", PL = "Dokumenty o różnych typach" };
        /// <summary>
        /// Klucz lokalizacji informujący o tym, że akcja dotyczy dokumentów o różnych kontrahentach.
        /// </summary>
        public static LocalizationKey lkDokumentyRoznychKontrahentow = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Command, Key = "DokumentyRoznychKontrahentow", PL = "Dokumenty różnych kontrahentów" };

        /// <summary>
        /// Scans focused orders and stops at the first different type, different contractor, order
        /// whose CzyDoRealizacji is false, or order with IdTypuFaktury set; flags after the stop
        /// point are not evaluated.
        /// </summary>
        private void BrowserhanZamowienieCommands_CheckedChanged(object sender, EventArgs e)
        {
            int typDok = 0;
            long idKontrahenta = 0;
            bool wielu = false;
            bool wieluTyp = false;
            bool czyDoRealizacji = false;
            bool zrealizowanoCzesciowo = false;

            foreach (PropertyAccessor pa in Scope.DataSet.ObjectsInFocus.PropertyAccessors)
            {
                // The first row sets the reference type and contractor; later rows are compared to
                // it, e.g. types 24, 24, 23 set wieluTyp at the third row.
                if (typDok > 0)
                {
                    if (typDok != (int)pa["IdTypuDokumentu"])
                    {
                        wieluTyp = true;
                        break;
                    }
                }
                else
                    typDok = (int)pa["IdTypuDokumentu"];
                if (idKontrahenta > 0)
                {
                    if (idKontrahenta != (long)pa["IdKontrahenta"])
                    {
                        wielu = true;
                        break;
                    }
                }
                else
                    idKontrahenta = (long)pa["IdKontrahenta"];

                //Sprawdzenie czy jakiś dokument nie został wystawiony w całości
                if (!(bool)pa["CzyDoRealizacji"])
                {
                    czyDoRealizacji = true;
                    break;
                }
                if (pa["IdTypuFaktury"] != null)
                {
                    zrealizowanoCzesciowo = true;
                    break;
                }
            }

            // Mixed types or mixed contractors disable all realise commands, since one document
            // can cover only one type and one contractor.
            CommandObject.SetCommonStatus(lkDokumentyORoznychTypach.Key, wieluTyp ? GinaCommandStatus.Disabled : GinaCommandStatus.Enabled, allcs);
            CommandObject.SetCommonStatus(lkDokumentyRoznychKontrahentow.Key, wielu ? GinaCommandStatus.Disabled : GinaCommandStatus.Enabled, allcs);
            EvaluateCommands(typDok, !czyDoRealizacji, zrealizowanoCzesciowo);
        }
        #endregion OnCheckDependentCommand
        /// <summary>
		/// Zwraca zarejestrowane komendy, w zależności od posiadanych scop.
		/// </summary>
		/// <returns>Zarejestrowane komendy.</returns>
        public override ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {

            // With no scope nothing is registered; the scope's DistinctName chooses either the
            // supplier or the customer command group, and any other name returns null.
            if (Scope == null)
            {
                return new List<Action<CommandExecutionContext>>();
            } 
            else if (Scope.DistinctName == "ZamowieniaDoDostawcow")
            return new List<Action<CommandExecutionContext>>() { cmdDodajZamowienieDoDostawcy, cmdZrealizujZaznaczoneJakoFakturaZakupu, cmdZrealizujZaznaczoneJakoFakturaWNT }; 
            else if (Scope.DistinctName == "ZamowieniaOdOdbiorcow")
            return new List<Action<CommandExecutionContext>>() { cmdDodajZamowienieOdOdbiorcy, cmdZrealizujZaznaczoneJakoFakturaSprzedazy, cmdZrealizujZaznaczoneJakoFakturaWDT, cmdZrealizujZaznaczoneJakoFakturaEksportowa, cmdZrealizujZaznaczoneJakoParagon }; 
            else
            return null;
        }
	}
}
