/*
 * Supplies the commands of warehouse document list views: adding a new warehouse document of a
 * chosen type, and turning the selected documents into one trade document (hanDokumentHandlowy).
 * Adding creates a new magDokumentMagazynowy and passes it to the view's Add command. Issuing runs
 * DokumentyMagazynoweQuery, which stamps the selected documents with the current session and
 * returns their positions. It then builds a hanDokumentHandlowy from the rows stamped in that run,
 * loads the contractor and opens the result in an InsertScope whose Save clears the checks and
 * refreshes the list. Which commands a view gets depends on its DistinctName, and every change of
 * the focused objects re-runs CheckedOrCurrentChanged, which switches the issuing commands through
 * Enable and Disable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.WinForms;
using System.Data;
using Csla;
using SELTENIX.Core.Client.Business.Scopes;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    /// <summary>
    /// Applies only to multi-object views of magDokumentMagazynowy (see FitsScope). Both issuing
    /// and enabling read Scope.DataSet.ObjectsInFocus, the checked documents or the current one.
    /// </summary>
    public class BrowserDokumentMagazynowyCommands : RegisteredCommandsProvider
    {
        /// <summary>
        /// Runs as one transaction, with {1} a comma-separated list of document ids, {2} a document
        /// type id and {3} the session id. Under update locks it first collects the listed
        /// documents of that type that have no trade document and no session stamp, and stamps them
        /// with this session and the UTC time. It then returns every position of the listed
        /// documents of that type that have no trade document. CzyZablokowany is 0 only for
        /// positions whose document was stamped in this run, so documents already stamped by any
        /// session, including an earlier run of this one, come back with 1 and the stamping
        /// session's login.
        /// </summary>
        private static TestableFormattedQueryString DokumentyMagazynoweQuery = new TestableFormattedQueryString()
        {
            Format =
            @"
    begin tran
	declare @table table(IdDokumentu bigint)

	insert into @table(IdDokumentu)
    select dok.IdDokumentu
	from wspDokument d with (updlock)
	inner join magDokumentMagazynowy dok on dok.IdDokumentu=d.IdDokumentu
	left join sysAktywnaSesja s on s.UIDSesji = d.UIDSesjiZakladaSemafor
    where dok.IdDokumentu in ({1}) and dok.IdTypuDokumentu={2} and dok.IdDokumentuHandlowego is null and d.UIDSesjiZakladaSemafor is null

    update d set d.UIDSesjiZakladaSemafor='{3}',d.DataZakladaniaSemafor=getutcdate()
	from wspDokument d with (updlock)
	inner join magDokumentMagazynowy dok on dok.IdDokumentu=d.IdDokumentu
    where dok.IdDokumentu in (select IdDokumentu from @table)

     select dok.IdKontrahenta,poz.*,tow.Nazwa NazwaTowaru,tow.Indeks IndeksTowaru,jed.Nazwa NazwaJednostki,jed.CzyPodzielna
    ,vat.Nazwa NazwaStawkiVat,rodz.Nazwa NazwaRodzajTowaru,lok.Symbol SymbolMagazynu,lok.IdLokalizacji IdLokalizacjiMagazynu
    ,vat.Wartosc VATWartoscStawkiVat,part.NumerPartii,part.DataWaznosci
	,d.DataZakladaniaSemafor, d.UIDSesjiZakladaSemafor, s.LoginUzytkownika
	,case when t.IdDokumentu is not null then 0 else 1 end CzyZablokowany
    ,poz.IdDokumentuMagazynowego
    ,tow.CzyVATMarza
    ,dok.IdWaluty
    ,dok.KursWaluty
    ,jed.WagaBrutto WagaBruttoJednostki
    from dbo.magPozycjaDokumentuMagazynowego poz
    inner join dbo.magDokumentMagazynowy dok on poz.IdDokumentuMagazynowego=dok.IdDokumentu
	inner join [dbo].[wspDokument] d on dok.IdDokumentu=d.IdDokumentu
	left join sysAktywnaSesja s on s.UIDSesji = d.UIDSesjiZakladaSemafor
    left join @table t on t.IdDokumentu = dok.IdDokumentu
    left join dbo.towTowar tow on poz.IdTowaru=tow.IdTowaru
    left join dbo.sloStawkaVat vat on vat.IdStawkiVat=poz.IdStawkiVat
    left join dbo.towVwJednostkaMiary jed on jed.IdJednostkiMiary=poz.IdJednostkiMiary
    left join dbo.magLokalizacja lok on lok.IdLokalizacji=dok.IdLokalizacji
    left join dbo.towRodzajTowaru rodz on rodz.Rodzaj = poz.RodzajTowaru
    left join dbo.magPartia part on part.IdPartii=poz.IdPartii
    where dok.IdDokumentu in ({1}) and dok.IdTypuDokumentu={2} and dok.IdDokumentuHandlowego is null

 	delete @table
    commit tran
    ",
            TestArgsValues = new List<object[]>()
            { 
                new object[]{1,5,10},
                new object[]{1,5,10},
                new object[]{1,5,10},
                new object[]{"{E490B2BC-E13F-43e5-8409-91E7658C9C31}","{E490B2BC-E13F-43e5-8409-91E7658C9C33}","{E490B2BC-E13F-43e5-8409-91E7658C9C32}"}
            }
        };

        /// <summary>
        /// Warning shown when the query returns no position whose document was stamped in this run.
        /// </summary>
        public static LocalizationKey lkBrakDokumentowMagazynowych = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Message, Key = "BrakDokumentowMagazynowych" };


        /// <summary>
        /// Each add command only picks the warehouse document type for DodajDokument. The
        /// permission attribute ties the command to the create right for that IdTypuDokumentu
        /// value.
        /// </summary>
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create, PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.PrzyjecieZewnetrzne)]
        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add")]
        public void cmdDodajDokumentMagazynowyPZ(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.PrzyjecieZewnetrzne, cec);
        }
        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create, PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.WydanieZewnetrzne)]
        public void cmdDodajDokumentMagazynowyWZ(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.WydanieZewnetrzne, cec);
        }
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create, PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.PrzyjecieWewnetrzne)]
        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add")]
        public void cmdDodajDokumentMagazynowyPW(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.PrzyjecieWewnetrzne, cec);
        }
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create, PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.RozchodWewnetrzny)]
        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add")]
        public void cmdDodajDokumentMagazynowyRW(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.RozchodWewnetrzny, cec);
        }
        /// <summary>
        /// Creates the same document type as cmdDodajNowyDokumentMagazynowyMM. The two differ only
        /// in which view registers them and in the status AfterCommandsRegistered may set.
        /// </summary>
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes, vars:START")]
        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create, PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.PrzeniesienieMiedzymagazynowe)]
        public void cmdDodajDokumentMagazynowyMM(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.PrzeniesienieMiedzymagazynowe, cec);
        }
        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create, PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.PrzeniesienieMiedzymagazynowe)]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes, vars:START")]
        public void cmdDodajNowyDokumentMagazynowyMM(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.PrzeniesienieMiedzymagazynowe, cec);
        }
        /// <summary>
        /// Reasons shown on disabled issuing commands. PL holds the Polish default text for each
        /// key.
        /// </summary>
        public static LocalizationKey lkBrakAktywnegoLubZaznaczonychDokumentow = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Enum, Key = "BrakAktywnegoLubZaznaczonychDokumentow", PL="Brak aktywnego lub zaznaczonych dokumentów" };
        public static LocalizationKey lkWystawionoJuzDokumentHandlowy = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Enum, Key = "WystawionoJuzDokumentHandlowy", PL = "Już wystawiono dokument handlowy" };
        public static LocalizationKey lkRozneTypyWybranychDokumentow = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Enum, Key = "RozneTypyWybranychDokumentow", PL = "Wybrano różne typy dokumentów" };
        public static LocalizationKey lkNieMoznaFakturowac = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Enum, Key = "NieMoznaFakturowac", PL = "Nie można fakturować tego dokumentu" };
        public static LocalizationKey lkDokumentWewnetrzny = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Enum, Key = "DokumentWewnetrzny", PL = "Dokument wewnętrzny" };
        public static LocalizationKey lkRozniKontrahenciWybranychDokumentow = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Enum, Key = "RozniKontrahenciWybranychDokumentow", PL = "Różni kontrahenci na wybranych dokumentach" };
        public static LocalizationKey lkRozneWalutyNaWybranychDokumentach = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Enum, Key = "RozneWalutyNaWybranychDokumentach", PL = "Różne waluty na wybranych dokumentach" };
        public static LocalizationKey lkNieDotyczyTegoTypuDokumentu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Enum, Key = "NieDotyczyTegoTypuDokumentu", PL = "Nie dotyczy tego typu dokumentu" };

        /// <summary>
        /// Returns the IdTypuDokumentu of the first focused document and reports that document's
        /// currency and rate through the out parameters.
        /// </summary>
        private int PobierzDokumentMagazynowy(out int IdWaluty, out decimal? KursWaluty)
        {
            IdWaluty = Konfig.WalutaBazowa.IdWaluty;
            KursWaluty = null;
            int kierunek = 0;
            // Only the first focused object is read because of the break. With nothing in focus
            // the method returns 0, the base currency and a null rate.
            foreach (var item in Scope.DataSet.ObjectsInFocus.Objects)
            {
                var pac = item.GetPropertyValueAccessor();
                kierunek = (int)pac["IdTypuDokumentu"];
                IdWaluty = (int)pac["IdWaluty"];
                // A null rate leaves KursWaluty null, so the caller later skips overriding the
                // trade document's rates.
                if(pac["KursWaluty"] != null)
                    KursWaluty = (decimal)pac["KursWaluty"];
                break;
            }
            return kierunek;
        }
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create, BoType = typeof(hanDokumentHandlowy), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.FakturaSprzedazy)]
        [GinaCommand(RootKey = "WystawFakture",Frequency = -0.99f,IsDsCurrent = true,IsDsChecked=true)]
        public void cmdWystawFaktureSprzedazy(CommandExecutionContext cec)
        {
            WystawFaktureDoZaznaczone(cec, TypDokumentuEnum.FakturaSprzedazy);
        }
        [GinaCommand(RootKey = "WystawFakture", Frequency = -0.99f, IsDsCurrent = true, IsDsChecked = true)]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create, BoType = typeof(hanDokumentHandlowy), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.Paragon)]
        public void cmdWystawParagon(CommandExecutionContext cec)
        {
            WystawFaktureDoZaznaczone(cec, TypDokumentuEnum.Paragon);
        }

        [GinaCommand(RootKey = "WystawFakture", Frequency = -0.98f, IsDsCurrent = true, IsDsChecked = true)]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create, BoType = typeof(hanDokumentHandlowy), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.FakturaSprzedazyWDT)]
        public void cmdWystawFaktureWDT(CommandExecutionContext cec)
        {
            WystawFaktureDoZaznaczone(cec, TypDokumentuEnum.FakturaSprzedazyWDT);
        }
        [GinaCommand(RootKey = "WystawFakture", Frequency = -0.97f, IsDsCurrent = true, IsDsChecked = true)]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create, BoType = typeof(hanDokumentHandlowy), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.FakturaSprzedazyEksportowa)]
        public void cmdWystawFaktureEksportowa(CommandExecutionContext cec)
        {
            WystawFaktureDoZaznaczone(cec, TypDokumentuEnum.FakturaSprzedazyEksportowa);
        }
        [GinaCommand(RootKey = "WystawFakture", Frequency = -0.99f, IsDsCurrent = true, IsDsChecked = true)]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create, BoType = typeof(hanDokumentHandlowy), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.FakturaZakupu)]
        public void cmdZarejestrujFaktureZakupu(CommandExecutionContext cec)
        {
            WystawFaktureDoZaznaczone(cec, TypDokumentuEnum.FakturaZakupu);
        }
        [GinaCommand(RootKey = "WystawFakture", Frequency = -0.98f, IsDsCurrent = true, IsDsChecked = true)]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create, BoType = typeof(hanDokumentHandlowy), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.FakturaZakupuWNT)]
        public void cmdZarejestrujFaktureWNT(CommandExecutionContext cec)
        {
            WystawFaktureDoZaznaczone(cec, TypDokumentuEnum.FakturaZakupuWNT);
        }

        /// <summary>
        /// Runs asynchronously as a chain of callbacks: query, then new trade document, then
        /// contractor, then the insert view. Each failure ends cec with that error, and only the
        /// last step finishes cec through the insert view's own handler.
        /// </summary>
        public void WystawFaktureDoZaznaczone(CommandExecutionContext cec, TypDokumentuEnum typFaktura)
        {
            int IdWaluty = Konfig.WalutaBazowa.IdWaluty;
            decimal? KursWaluty = null;
            // The full type id of the first document becomes {2}. Selected documents of a
            // different type, even of the same parity, return no positions.
            int kierunek = PobierzDokumentMagazynowy(out IdWaluty, out KursWaluty);
            var list = new List<long>();
            StringBuilder sb = new StringBuilder();
            // Builds the IN list for {1}. Ids 7, 9 and 12 become "7,9,12": a comma is written
            // before every id after the first, because list.Count exceeds 1 only from the second
            // id onward.
            foreach (var item in Scope.DataSet.ObjectsInFocus.Objects)
            {
                var pac = item.GetPropertyValueAccessor();
                list.Add((long)pac["IdDokumentu"]);
                if (list.Count > 1)
                    sb.Append(",");
                sb.Append(((long)pac["IdDokumentu"]).ToString());
            }
            // The arguments fill the format placeholders by position. The id list lands in {1},
            // the type in {2} and the session id in {3}.
            var sq = DokumentyMagazynoweQuery.Make((long)Scope.DataSet.CurrentId, sb.ToString(), kierunek, Ops.CurrentSession.SessionId.ToString());
            StoredProcedures.BeginExecuteDataSetQuery(sq, (datasetO, dsE) =>
            {
                if (dsE.Error != null)
                {
                    cec.Finished(dsE);
                    return;
                }
                // When no rows locked in this run come back, none of the selected documents matched
                // the type, all already have a trade document, or all are locked by another session.
                if (!dsE.Key.DataSet.Tables[0].Rows.Cast<DataRow>().Any(r => (int)r["CzyZablokowany"] == 0))
                {

                    MBox.LocalizationKey(lkBrakDokumentowMagazynowych).BoxType(MsgBoxType.Warning).Show();
                    cec.Finished();
                    return;
                }
                // The trade document gets the requested type. Its currency is set on the criteria
                // only when it differs from the base currency.
                hanDokumentHandlowy.TypDokumentuCriteria kr = new hanDokumentHandlowy.TypDokumentuCriteria(typFaktura, "");
                if(IdWaluty != Konfig.WalutaBazowa.IdWaluty)
                    kr.IdWaluty = IdWaluty;
                hanDokumentHandlowy.BeginNew(kr, (fO, fE) =>
                {
                    if (fE.Error != null)
                    {
                        cec.Finished(fE);
                        return;
                    }
                    hanDokumentHandlowy dokumenthandlowy = fE.Object;
                    // Both rates take the first warehouse document's rate, but only for a foreign
                    // currency with a positive rate. UstawWartoscPozycji later divides position
                    // prices by KursDoDochodowego.
                    if (IdWaluty != Konfig.WalutaBazowa.IdWaluty && KursWaluty.HasValue && KursWaluty.Value > 0)
                    {
                        dokumenthandlowy.KursDoDochodowego = KursWaluty.Value;
                        dokumenthandlowy.KursDoVAT = KursWaluty.Value;
                    }
                    // The contractor is read from the first returned row. Enabling these commands
                    // requires all selected documents to share one contractor.
                    konKontrahent.BeginGet(new konKontrahent.DokumentHandlowyCriteria((long)dsE.Key.DataSet.Tables[0].Rows[0]["IdKontrahenta"]), (konO, konE) =>
                    {
                        if (konE.Error != null)
                        {
                            cec.Finished(konE);
                            return;
                        }
                        dokumenthandlowy.OnObjectCreated();
                        dokumenthandlowy.konKontrahent = konE.Object;
                        // Used as a set, so each warehouse document id is kept once however many
                        // positions it has. Positions from documents 7, 7 and 9 leave keys [7, 9].
                        Dictionary<long, long> stareIdDokumentow = new Dictionary<long, long>();
                        foreach (DataRow row in dsE.Key.DataSet.Tables[0].Rows)
                        {
                            // Rows of documents not stamped in this run add nothing, neither
                            // positions nor ids.
                            if ((int)row["CzyZablokowany"] != 0)
                                continue;
                            long idstareDok = (long)row["IdDokumentuMagazynowego"];
                            if (!stareIdDokumentow.ContainsKey(idstareDok))
                                stareIdDokumentow.Add(idstareDok, idstareDok);
                            // Each position is filled and validated as soon as it is added, one
                            // per stamped warehouse position.
                            var poz = dokumenthandlowy.hanPozycjaDokumentuHandlowegos.AddNew();
                            UstawWartoscPozycji(poz, row, dokumenthandlowy);
                            poz.Validate();
                        }
                        // The totals are recalculated only after every position has been added.
                        hanDokumentHandlowy.NazwaKontrahentaLookupProperty.Load(dokumenthandlowy, konE.Object.Nazwa);
                        dokumenthandlowy.PrzeliczPodsumowania();
                        InsertScope iscope = new InsertScope(Scope);
                        iscope.ScopedType = typeof(hanDokumentHandlowy);
                        iscope.ObjectToEdit = dokumenthandlowy;
                        // Passes the distinct ids of the documents stamped in this run to the
                        // insert view under this element name.
                        iscope.Elements["WybraneDokumentyMagazynowe"] = stareIdDokumentow.Keys.ToList();
                        // When Save completes, the checked marks are cleared and the list is
                        // refreshed.
                        iscope.AddCommandHandler(ExecutionStage.AfterCompleted, "Save", (o, e) =>
                        {
                            if (CheckProvider != null)
                                CheckProvider.ClearChecked();
                            Scope.Commands["Refresh"].Execute();
                        });
                        // cec finishes through the insert view's handler when that run ends.
                        iscope.BeginRun(cec.FinishedAsyncHandler);
                    });

                });
            });
        }
        /// <summary>
        /// Null when the view's DataSet does not implement ICheckProvider, which is why the Save
        /// handler tests it before clearing.
        /// </summary>
        public ICheckProvider CheckProvider
        {
            get
            {
                return this.Scope.DataSet as ICheckProvider;
            }
        }
        /// <summary>
        /// Copies one query row into a new trade position, converts its price to the trade
        /// document's currency when needed, and recalculates it. Columns cast directly must be
        /// non-null, or the cast throws. The columns checked against DBNull are optional, and a
        /// null there leaves the position's value unchanged.
        /// </summary>
        private void UstawWartoscPozycji(hanPozycjaDokumentuHandlowego poz, DataRow row,hanDokumentHandlowy dok)
        {
            hanPozycjaDokumentuHandlowego.NazwaProperty.Load(poz, (string)row["Nazwa"]);
            hanPozycjaDokumentuHandlowego.RodzajTowaruProperty.Load(poz, (byte)row["RodzajTowaru"]);
            hanPozycjaDokumentuHandlowego.NazwaRodzajuTowaruProperty.Load(poz, (string)row["NazwaRodzajTowaru"]);
            hanPozycjaDokumentuHandlowego.OpisProperty.Load(poz, (string)row["Opis"]);
            // Prices and the discount come from the ...Uzgodniona columns of the warehouse
            // position.
            hanPozycjaDokumentuHandlowego.CenaNettoProperty.Load(poz, (decimal)row["CenaNettoUzgodniona"]);
            hanPozycjaDokumentuHandlowego.CenaBruttoProperty.Load(poz, (decimal)row["CenaBruttoUzgodniona"]);
            hanPozycjaDokumentuHandlowego.RabatProperty.Load(poz, (decimal)row["RabatUzgodniony"]);
            hanPozycjaDokumentuHandlowego.CenaNettoPoRabacieProperty.Load(poz, (decimal)row["CenaNettoUzgodnionaPoRabacie"]);
            hanPozycjaDokumentuHandlowego.CenaBruttoPoRabacieProperty.Load(poz, (decimal)row["CenaBruttoUzgodnionaPoRabacie"]);
            hanPozycjaDokumentuHandlowego.IdStawkiVatProperty.Load(poz, (int)row["IdStawkiVat"]);
            hanPozycjaDokumentuHandlowego.NazwaStawkiVatProperty.Load(poz, (string)row["NazwaStawkiVat"]);
            hanPozycjaDokumentuHandlowego.WartoscStawkiVatProperty.Load(poz, (decimal)row["VATWartoscStawkiVat"]);
            hanPozycjaDokumentuHandlowego.IdJednostkiMiaryProperty.Load(poz, (int)row["IdJednostkiMiary"]);
            hanPozycjaDokumentuHandlowego.NazwaJednostkiMiaryProperty.Load(poz, (string)row["NazwaJednostki"]);
            hanPozycjaDokumentuHandlowego.IloscProperty.Load(poz, (decimal)row["Ilosc"]);
            hanPozycjaDokumentuHandlowego.PrzelicznikProperty.Load(poz, (decimal)row["Przelicznik"]);
            hanPozycjaDokumentuHandlowego.IloscWJednostcePodstawowejProperty.Load(poz, (decimal)row["IloscWJednostcePodstawowej"]);
            hanPozycjaDokumentuHandlowego.SymbolMagazynuProperty.Load(poz, (string)row["SymbolMagazynu"]);
            hanPozycjaDokumentuHandlowego.IdLokalizacjiMagazynuProperty.Load(poz, (long)row["IdLokalizacjiMagazynu"]);
            hanPozycjaDokumentuHandlowego.IndeksTowaruProperty.Load(poz, (string)row["IndeksTowaru"]);
            // The same goods index fills both IndeksTowaru and Indeks.
            hanPozycjaDokumentuHandlowego.IndeksProperty.Load(poz, (string)row["IndeksTowaru"]);
            if (row["IdPartii"] != DBNull.Value)
                hanPozycjaDokumentuHandlowego.IdPartiiProperty.Load(poz, (long)row["IdPartii"]);
            if (row["IdMetodyWydawaniaTowaru"] != DBNull.Value)
                hanPozycjaDokumentuHandlowego.IdMetodyWydawaniaTowaruProperty.Load(poz, (int)row["IdMetodyWydawaniaTowaru"]);
            if (row["NumerPartii"] != DBNull.Value)
                hanPozycjaDokumentuHandlowego.NumerPartiiProperty.Load(poz, (string)row["NumerPartii"]);
            if (row["DataWaznosci"] != DBNull.Value)
                hanPozycjaDokumentuHandlowego.DataWaznosciProperty.Load(poz, (DateTime)row["DataWaznosci"]);
            // Gross weight is computed only when the unit of measure has a gross weight.
            if (row["WagaBruttoJednostki"] != DBNull.Value)
            {
                poz.WagaBruttoJednostki = (decimal)row["WagaBruttoJednostki"];
                PozycjaDokumentu.ObliczWagaBrutto(poz);
            }
            
            // The link back to the source is kept through IdDokumentuMagazynowego and
            // IdPozycjiDokumentuMagazynowego. IdDokumentu is set to -1.
            poz.IdDokumentuMagazynowego = (long)row["IdDokumentuMagazynowego"];
            poz.IdDokumentu = -1;
            poz.IdTowaru = (long)row["IdTowaru"];

            var idpoz = (long)row["IdPozycji"];
            poz.IdPozycjiDokumentuMagazynowego = idpoz;
            if (row["CzyVATMarza"] != DBNull.Value)
                poz.CzyVATMarza = (bool)row["CzyVATMarza"];
            // Runs after CzyVATMarza is assigned, so it reads the row's value.
            hanDokumentHandlowyEditorPresenter.UstawVATPozycje(dok, poz);
            // Converts only when the row's currency differs from the trade document's;
            // dok.IdWaluty must have a value here. For example, a net price of 10.00 with a row
            // rate of 4.3 and a document rate of 1 becomes 10.00 * 4.3 / 1 = 43.00, rounded to
            // Konfig.Zaokraglanie places with halves rounded away from zero.
            if (((int)row["IdWaluty"]) != dok.IdWaluty.Value)
            {
                // The divisor is the trade document's KursDoDochodowego, or 1 when that is null or
                // 0, so the division never divides by zero.
                decimal kursWalutyDokumentuMagazynowego = dok.KursDoDochodowego.GetValueOrDefault() != 0 ? dok.KursDoDochodowego.Value : 1;
                decimal kursWalutyFaktura = 1;
                // The row's rate falls back to 1 when it is null or not positive.
                if (row["KursWaluty"] != DBNull.Value)
                {
                    if ((decimal)row["KursWaluty"] > 0)
                    kursWalutyFaktura = (decimal)row["KursWaluty"];
                }
                // Under Netto only the net price is converted, otherwise only the gross price. A
                // missing price counts as 0.
                if (dok.SposobWyliczaniaDokumentu == (int)SposobWyliczaniaDokumentuEnum.Netto)
                    poz.CenaNetto = Math.Round((poz.CenaNetto ?? 0) * kursWalutyFaktura / kursWalutyDokumentuMagazynowego, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
                else poz.CenaBrutto = Math.Round((poz.CenaBrutto ?? 0) * kursWalutyFaktura / kursWalutyDokumentuMagazynowego, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
            }
            if (row["CzyPodzielna"] != DBNull.Value)
                poz.CzyPodzielna = (bool)row["CzyPodzielna"];
            // Values are recalculated last, once prices, VAT, currency conversion and divisibility
            // are all in place.
            poz.ObliczWartosciPozycji();

        }
        /// <summary>
        /// Creates a new warehouse document of the given type and runs the view's Add command with
        /// it as Parameter. cec finishes only when that Add run completes, while an error in
        /// creating the document completes cec at once.
        /// </summary>
        private void DodajDokument(TypDokumentuEnum typDokumentu,CommandExecutionContext cec)
        {
            magDokumentMagazynowy.BeginNew(new magDokumentMagazynowy.TypDokumentuCriteria(typDokumentu), (o, e) =>
            {
                if (e.Error != null)
                {
                    cec.Completed(e);
                    return;
                }
                CommandObject cmdDok = Scope.Commands["Add"];
                CommandExecutionContext ctx = cmdDok.MakeContext();
                ctx.Parameter = e.Object;
                ctx.AfterExecutionCompleted += (o2, e2) =>
                {
                    cec.Finished();
                };
                ctx.Execute();
            });
        }

        /// <summary>
        /// Picks the commands by the view's DistinctName. WydaniaMagazynowe gets WZ, RW and MM
        /// adding plus invoice, receipt, export and WDT issuing. PrzyjeciaMagazynowe gets PZ and PW
        /// adding plus the two purchase registrations. PrzesunieciaMagazynowe gets only the new MM
        /// command, and PowiazaneDokumentyMagazynowe gets none. A null Scope gives an empty list,
        /// and any other name gives null.
        /// </summary>
        public override ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            if (Scope == null)
            {
                return new List<Action<CommandExecutionContext>>();
            }
            if (Scope.DistinctName == "WydaniaMagazynowe")
            {
                return new List<Action<CommandExecutionContext>>()
                {
                    cmdDodajDokumentMagazynowyWZ,
                    cmdDodajDokumentMagazynowyRW,
                    cmdDodajDokumentMagazynowyMM,
                    cmdWystawFaktureSprzedazy,
                    cmdWystawParagon,
                    cmdWystawFaktureEksportowa,
                    cmdWystawFaktureWDT
                };
            }
            else if (Scope.DistinctName == "PrzyjeciaMagazynowe")
            {
                return new List<Action<CommandExecutionContext>>()
                {
                    cmdDodajDokumentMagazynowyPZ,
                    cmdDodajDokumentMagazynowyPW,
                    cmdZarejestrujFaktureZakupu,
                    cmdZarejestrujFaktureWNT
                };

            }
            else if (Scope.DistinctName == "PrzesunieciaMagazynowe")
            {
                return new List<Action<CommandExecutionContext>>()
                {
                    cmdDodajNowyDokumentMagazynowyMM
                };
            }
            else if (Scope.DistinctName == "PowiazaneDokumentyMagazynowe")
            {
                return new List<Action<CommandExecutionContext>>()
                {
                };
            }
            else return null;
        }

        /// <summary>
        /// Accepts only multi-object views whose scoped type is magDokumentMagazynowy.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            MultipleBusinessViewScope MultipleBusiness = scope.As<MultipleBusinessViewScope>();
            return (MultipleBusiness != null && MultipleBusiness.ScopedType == typeof(magDokumentMagazynowy));
        }

        ExtendedDictionary<int, Scope> exdict;

        /// <summary>
        /// Starts with every issuing command disabled for lack of a selection, then re-evaluates
        /// them on every change of the focused objects.
        /// </summary>
        public override void AfterCommandsRegistered()
        {
            // A view with no DistinctName disables the new MM command under its own status key,
            // DostepnyTylkoPrzyMM.
            if (string.IsNullOrEmpty(Scope.DistinctName))
            {
                Scope.Commands[cmdDodajNowyDokumentMagazynowyMM].SetStatus("DostepnyTylkoPrzyMM", GinaCommandStatus.IsDisabled);
            }
            Disable(lkBrakAktywnegoLubZaznaczonychDokumentow);
            Scope.DataSet.ObjectsInFocus.Changed += (o, e) =>
            {
                CheckedOrCurrentChanged();
            };
        }
        /// <summary>
        /// Walks the focused documents in order and stops at the first broken rule. The rules are:
        /// the same parity of IdTypuDokumentu, the same MoznaFakturowac, a contractor that is
        /// present and the same on all, the same currency, and no trade document number yet. The
        /// reason for the first failure goes to Disable; if nothing fails, Enable decides by parity
        /// and MoznaFakturowac.
        /// </summary>
        void CheckedOrCurrentChanged()
        {
            bool Enab = true;
            int? kierunek = null;
            bool? faktura = null;
            // 0 means no contractor has been seen yet. The first document's id is stored, and
            // later ones are compared against it.
            long IdKontrahenta = 0;
            int? IdWaluty = null;
            LocalizationKey causeKey = null;
            foreach (var item in Scope.DataSet.ObjectsInFocus.Objects)
            {
                var pac = item.GetPropertyValueAccessor();
                if (kierunek == null)
                    kierunek = (int)pac["IdTypuDokumentu"]%2;
                else if (kierunek.Value != (int)pac["IdTypuDokumentu"] % 2)
                {
                    causeKey = lkWystawionoJuzDokumentHandlowy;
                    Enab = false;
                    break;
                }
                // Only disagreement between documents is caught here. A selection where every
                // document has MoznaFakturowac false passes and is disabled later in Enable.
                if (faktura == null)
                    faktura = (bool)pac["MoznaFakturowac"];
                else if(faktura.Value != (bool)pac["MoznaFakturowac"])
                {
                    causeKey = lkNieMoznaFakturowac;
                    Enab = false;
                    break;
                }
                //dokument wewnętrzny
                if (pac["IdKontrahenta"] == null)
                {
                    causeKey = lkDokumentWewnetrzny;
                    Enab = false;
                    break;
                }
                if (IdKontrahenta > 0)
                {
                    if ((long)pac["IdKontrahenta"] != IdKontrahenta)
                    {
                        causeKey = lkRozniKontrahenciWybranychDokumentow;
                        Enab = false;
                        break;
                    }
                }
                else
                {
                    IdKontrahenta = (long)pac["IdKontrahenta"];
                }
                if (IdWaluty == null)
                    IdWaluty = (int)pac["IdWaluty"];
                else if (IdWaluty.Value != (int)pac["IdWaluty"])
                {
                    causeKey = lkRozneWalutyNaWybranychDokumentach;
                    Enab = false;
                    break;
                }

                if (pac["NumerDokumentuHandlowego"] != null)
                {
                    causeKey = lkWystawionoJuzDokumentHandlowy;
                    Enab = false;
                    break;
                }
            }
            // With nothing in focus kierunek stays null and no status is touched, so the statuses
            // from the previous call remain.
            if (kierunek != null)
            {
                if (Enab)
                {
                    Enable(kierunek, faktura);
                }
                else
                {
                    Disable(causeKey);
                }
            }
            else
            {
            }
        }
        /// <summary>
        /// Disables every issuing command the view has, under the "typ" status key, with the
        /// localized reason. The ContainsKey checks are needed because each view registers only
        /// some of these commands, as CommandMethodsToRegister shows.
        /// </summary>
        void Disable(LocalizationKey causeKey)
        {
            string cause = causeKey.Localize();
            if (Scope.Commands.ContainsKey("WystawParagon"))
                Scope.Commands["WystawParagon"].SetStatus("typ", GinaCommandStatus.IsDisabled, cause);
            if (Scope.Commands.ContainsKey("WystawFaktureSprzedazy"))
                Scope.Commands["WystawFaktureSprzedazy"].SetStatus("typ", GinaCommandStatus.IsDisabled, cause);
            if (Scope.Commands.ContainsKey("WystawFaktureWDT"))
                Scope.Commands["WystawFaktureWDT"].SetStatus("typ", GinaCommandStatus.IsDisabled, cause);
            if (Scope.Commands.ContainsKey("WystawFaktureEksportowa"))
                Scope.Commands["WystawFaktureEksportowa"].SetStatus("typ", GinaCommandStatus.IsDisabled, cause);
            if (Scope.Commands.ContainsKey("ZarejestrujFaktureZakupu"))
                Scope.Commands["ZarejestrujFaktureZakupu"].SetStatus("typ", GinaCommandStatus.IsDisabled, cause);
            if (Scope.Commands.ContainsKey("ZarejestrujFaktureWNT"))
                Scope.Commands["ZarejestrujFaktureWNT"].SetStatus("typ", GinaCommandStatus.IsDisabled, cause);
        }
        /// <summary>
        /// Odd types (kierunek 1) enable only ZarejestrujFaktureZakupu and ZarejestrujFaktureWNT
        /// and disable the four issuing commands. Even types (kierunek 0) do the reverse. Enabled
        /// commands get a "typ" status without IsDisabled, on the same key Disable writes.
        /// </summary>
        public void Enable(int? kierunek, bool? faktura)
        {
            // A null kierunek is treated like an empty selection, and a false faktura disables
            // every command whatever the parity.
            if (kierunek == null)
            {
                Disable(lkBrakAktywnegoLubZaznaczonychDokumentow);
                return;
            }
            if (faktura==false)
            {
                Disable(lkNieMoznaFakturowac);
                return;
            }
            if (kierunek > 0)
            {
                if (Scope.Commands.ContainsKey("WystawFaktureSprzedazy"))
                    Scope.Commands["WystawFaktureSprzedazy"].SetStatus("typ", GinaCommandStatus.IsDisabled, lkNieDotyczyTegoTypuDokumentu.Localize());
                if (Scope.Commands.ContainsKey("WystawParagon"))
                    Scope.Commands["WystawParagon"].SetStatus("typ", GinaCommandStatus.IsDisabled, lkNieDotyczyTegoTypuDokumentu.Localize());
                if (Scope.Commands.ContainsKey("WystawFaktureWDT"))
                    Scope.Commands["WystawFaktureWDT"].SetStatus("typ", GinaCommandStatus.IsDisabled, lkNieDotyczyTegoTypuDokumentu.Localize());
                if (Scope.Commands.ContainsKey("WystawFaktureEksportowa"))
                    Scope.Commands["WystawFaktureEksportowa"].SetStatus("typ", GinaCommandStatus.IsDisabled, lkNieDotyczyTegoTypuDokumentu.Localize());
                if (Scope.Commands.ContainsKey("ZarejestrujFaktureZakupu"))
                    Scope.Commands["ZarejestrujFaktureZakupu"].SetStatus("typ");
                if (Scope.Commands.ContainsKey("ZarejestrujFaktureWNT"))
                    Scope.Commands["ZarejestrujFaktureWNT"].SetStatus("typ");
            }
            else
            {
                if (Scope.Commands.ContainsKey("WystawFaktureSprzedazy"))
                    Scope.Commands["WystawFaktureSprzedazy"].SetStatus("typ");
                if (Scope.Commands.ContainsKey("WystawParagon"))
                    Scope.Commands["WystawParagon"].SetStatus("typ");
                if (Scope.Commands.ContainsKey("WystawFaktureWDT"))
                    Scope.Commands["WystawFaktureWDT"].SetStatus("typ");
                if (Scope.Commands.ContainsKey("WystawFaktureEksportowa"))
                    Scope.Commands["WystawFaktureEksportowa"].SetStatus("typ");
                if (Scope.Commands.ContainsKey("ZarejestrujFaktureZakupu"))
                    Scope.Commands["ZarejestrujFaktureZakupu"].SetStatus("typ", GinaCommandStatus.IsDisabled, lkNieDotyczyTegoTypuDokumentu.Localize());
                if (Scope.Commands.ContainsKey("ZarejestrujFaktureWNT"))
                    Scope.Commands["ZarejestrujFaktureWNT"].SetStatus("typ", GinaCommandStatus.IsDisabled, lkNieDotyczyTegoTypuDokumentu.Localize());
            }
        }

       
    }
}
