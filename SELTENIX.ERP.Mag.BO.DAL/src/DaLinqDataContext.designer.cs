#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	public partial class DaLinqDataContext : System.Data.Linq.DataContext
	{
		
    public DaLinqDataContext(string connection) : 
        base(connection, mappingSource)
    {
    }
    
    public DaLinqDataContext(System.Data.IDbConnection connection) : 
        base(connection, mappingSource)
    {
    }
    
    public DaLinqDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
        base(connection, mappingSource)
    {
    }
    
    public DaLinqDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
        base(connection, mappingSource)
    {
    }

    public System.Data.Linq.Table<finDrukBankowy> finDrukBankowys
    {
      get
      {
        return this.GetTable<finDrukBankowy>();
      }
    }

    public System.Data.Linq.Table<finKasa> finKasas
    {
      get
      {
        return this.GetTable<finKasa>();
      }
    }

    public System.Data.Linq.Table<finRachunekBankowy> finRachunekBankowys
    {
      get
      {
        return this.GetTable<finRachunekBankowy>();
      }
    }

    public System.Data.Linq.Table<finTypDrukuBankowego> finTypDrukuBankowegos
    {
      get
      {
        return this.GetTable<finTypDrukuBankowego>();
      }
    }

    public System.Data.Linq.Table<finTypKasy> finTypKasys
    {
      get
      {
        return this.GetTable<finTypKasy>();
      }
    }

    public System.Data.Linq.Table<finWaluta> finWalutas
    {
      get
      {
        return this.GetTable<finWaluta>();
      }
    }

    public System.Data.Linq.Table<hanDokumentFinansowy> hanDokumentFinansowys
    {
      get
      {
        return this.GetTable<hanDokumentFinansowy>();
      }
    }

    public System.Data.Linq.Table<hanDokumentHandlowy> hanDokumentHandlowys
    {
      get
      {
        return this.GetTable<hanDokumentHandlowy>();
      }
    }

    public System.Data.Linq.Table<hanLokalizacja> hanLokalizacjas
    {
      get
      {
        return this.GetTable<hanLokalizacja>();
      }
    }

    public System.Data.Linq.Table<hanLokalizacjaHistoria> hanLokalizacjaHistorias
    {
      get
      {
        return this.GetTable<hanLokalizacjaHistoria>();
      }
    }

    public System.Data.Linq.Table<hanPodsumowaniaVatDokumentuHandlowego> hanPodsumowaniaVatDokumentuHandlowegos
    {
      get
      {
        return this.GetTable<hanPodsumowaniaVatDokumentuHandlowego>();
      }
    }

    public System.Data.Linq.Table<hanPozycjaDokumentuFinansowego> hanPozycjaDokumentuFinansowegos
    {
      get
      {
        return this.GetTable<hanPozycjaDokumentuFinansowego>();
      }
    }

    public System.Data.Linq.Table<hanPozycjaDokumentuHandlowego> hanPozycjaDokumentuHandlowegos
    {
      get
      {
        return this.GetTable<hanPozycjaDokumentuHandlowego>();
      }
    }

    public System.Data.Linq.Table<hanPozycjaZamowienia> hanPozycjaZamowienias
    {
      get
      {
        return this.GetTable<hanPozycjaZamowienia>();
      }
    }

    public System.Data.Linq.Table<hanPozycjaZamowieniaRealizacja> hanPozycjaZamowieniaRealizacjas
    {
      get
      {
        return this.GetTable<hanPozycjaZamowieniaRealizacja>();
      }
    }

    public System.Data.Linq.Table<hanPrzedplataDokumentuHandlowego> hanPrzedplataDokumentuHandlowegos
    {
      get
      {
        return this.GetTable<hanPrzedplataDokumentuHandlowego>();
      }
    }

    public System.Data.Linq.Table<hanRozrachunek> hanRozrachuneks
    {
      get
      {
        return this.GetTable<hanRozrachunek>();
      }
    }

    public System.Data.Linq.Table<hanStatusPotwierdzeniaDokumentuFinansowego> hanStatusPotwierdzeniaDokumentuFinansowegos
    {
      get
      {
        return this.GetTable<hanStatusPotwierdzeniaDokumentuFinansowego>();
      }
    }

    public System.Data.Linq.Table<hanStatusRealizacjiZamowienia> hanStatusRealizacjiZamowienias
    {
      get
      {
        return this.GetTable<hanStatusRealizacjiZamowienia>();
      }
    }

    public System.Data.Linq.Table<hanTransakcja> hanTransakcjas
    {
      get
      {
        return this.GetTable<hanTransakcja>();
      }
    }

    public System.Data.Linq.Table<hanZamowienie> hanZamowienies
    {
      get
      {
        return this.GetTable<hanZamowienie>();
      }
    }

    public System.Data.Linq.Table<konGrupaKontrahenta> konGrupaKontrahentas
    {
      get
      {
        return this.GetTable<konGrupaKontrahenta>();
      }
    }

    public System.Data.Linq.Table<konKontakt> konKontakts
    {
      get
      {
        return this.GetTable<konKontakt>();
      }
    }

    public System.Data.Linq.Table<konKontrahent> konKontrahents
    {
      get
      {
        return this.GetTable<konKontrahent>();
      }
    }

    public System.Data.Linq.Table<konKontrahentRachunekBankowy> konKontrahentRachunekBankowys
    {
      get
      {
        return this.GetTable<konKontrahentRachunekBankowy>();
      }
    }

    public System.Data.Linq.Table<magDokumentMagazynowy> magDokumentMagazynowys
    {
      get
      {
        return this.GetTable<magDokumentMagazynowy>();
      }
    }

    public System.Data.Linq.Table<magLokalizacja> magLokalizacjas
    {
      get
      {
        return this.GetTable<magLokalizacja>();
      }
    }

    public System.Data.Linq.Table<magPartia> magPartias
    {
      get
      {
        return this.GetTable<magPartia>();
      }
    }

    public System.Data.Linq.Table<magPartiaRemanentu> magPartiaRemanentus
    {
      get
      {
        return this.GetTable<magPartiaRemanentu>();
      }
    }

    public System.Data.Linq.Table<magPozycjaDokumentuMagazynowego> magPozycjaDokumentuMagazynowegos
    {
      get
      {
        return this.GetTable<magPozycjaDokumentuMagazynowego>();
      }
    }

    public System.Data.Linq.Table<magPozycjaRemanentu> magPozycjaRemanentus
    {
      get
      {
        return this.GetTable<magPozycjaRemanentu>();
      }
    }

    public System.Data.Linq.Table<magRemanent> magRemanents
    {
      get
      {
        return this.GetTable<magRemanent>();
      }
    }

    public System.Data.Linq.Table<magSpecyfikacjaPartiiDokumentu> magSpecyfikacjaPartiiDokumentus
    {
      get
      {
        return this.GetTable<magSpecyfikacjaPartiiDokumentu>();
      }
    }

    public System.Data.Linq.Table<magStanMagazynu> magStanMagazynus
    {
      get
      {
        return this.GetTable<magStanMagazynu>();
      }
    }

    public System.Data.Linq.Table<magStanRezerwacjiTowaru> magStanRezerwacjiTowarus
    {
      get
      {
        return this.GetTable<magStanRezerwacjiTowaru>();
      }
    }

    public System.Data.Linq.Table<magStatusMagazynu> magStatusMagazynus
    {
      get
      {
        return this.GetTable<magStatusMagazynu>();
      }
    }

    public System.Data.Linq.Table<magStatusRemanentu> magStatusRemanentus
    {
      get
      {
        return this.GetTable<magStatusRemanentu>();
      }
    }

    public System.Data.Linq.Table<magTransakcja> magTransakcjas
    {
      get
      {
        return this.GetTable<magTransakcja>();
      }
    }

    public System.Data.Linq.Table<praPracownik> praPracowniks
    {
      get
      {
        return this.GetTable<praPracownik>();
      }
    }

    public System.Data.Linq.Table<sloBank> sloBanks
    {
      get
      {
        return this.GetTable<sloBank>();
      }
    }

    public System.Data.Linq.Table<sloBranza> sloBranzas
    {
      get
      {
        return this.GetTable<sloBranza>();
      }
    }

    public System.Data.Linq.Table<sloJednostkaMiary> sloJednostkaMiarys
    {
      get
      {
        return this.GetTable<sloJednostkaMiary>();
      }
    }

    public System.Data.Linq.Table<sloOpisDokumentu> sloOpisDokumentus
    {
      get
      {
        return this.GetTable<sloOpisDokumentu>();
      }
    }

    public System.Data.Linq.Table<sloPanstwo> sloPanstwos
    {
      get
      {
        return this.GetTable<sloPanstwo>();
      }
    }

    public System.Data.Linq.Table<sloPriorytet> sloPriorytets
    {
      get
      {
        return this.GetTable<sloPriorytet>();
      }
    }

    public System.Data.Linq.Table<sloStawkaVat> sloStawkaVats
    {
      get
      {
        return this.GetTable<sloStawkaVat>();
      }
    }

    public System.Data.Linq.Table<sloUrzad> sloUrzads
    {
      get
      {
        return this.GetTable<sloUrzad>();
      }
    }

    public System.Data.Linq.Table<sloWojewodztwo> sloWojewodztwos
    {
      get
      {
        return this.GetTable<sloWojewodztwo>();
      }
    }

    public System.Data.Linq.Table<sloZrodloPozyskania> sloZrodloPozyskanias
    {
      get
      {
        return this.GetTable<sloZrodloPozyskania>();
      }
    }

    public System.Data.Linq.Table<towCenaTowaru> towCenaTowarus
    {
      get
      {
        return this.GetTable<towCenaTowaru>();
      }
    }

    public System.Data.Linq.Table<towDefinicjaKalkulatoraCen> towDefinicjaKalkulatoraCens
    {
      get
      {
        return this.GetTable<towDefinicjaKalkulatoraCen>();
      }
    }

    public System.Data.Linq.Table<towGrupaTowaru> towGrupaTowarus
    {
      get
      {
        return this.GetTable<towGrupaTowaru>();
      }
    }

    public System.Data.Linq.Table<towJednostkaMiary> towJednostkaMiarys
    {
      get
      {
        return this.GetTable<towJednostkaMiary>();
      }
    }

    public System.Data.Linq.Table<towKodKreskowy> towKodKreskowys
    {
      get
      {
        return this.GetTable<towKodKreskowy>();
      }
    }

    public System.Data.Linq.Table<towMetodaWydawaniaTowaru> towMetodaWydawaniaTowarus
    {
      get
      {
        return this.GetTable<towMetodaWydawaniaTowaru>();
      }
    }

    public System.Data.Linq.Table<towReceptura> towRecepturas
    {
      get
      {
        return this.GetTable<towReceptura>();
      }
    }

    public System.Data.Linq.Table<towRecepturaPozycja> towRecepturaPozycjas
    {
      get
      {
        return this.GetTable<towRecepturaPozycja>();
      }
    }

    public System.Data.Linq.Table<towRodzajTowaru> towRodzajTowarus
    {
      get
      {
        return this.GetTable<towRodzajTowaru>();
      }
    }

    public System.Data.Linq.Table<towTowar> towTowars
    {
      get
      {
        return this.GetTable<towTowar>();
      }
    }

    public System.Data.Linq.Table<towTypCeny> towTypCenys
    {
      get
      {
        return this.GetTable<towTypCeny>();
      }
    }

    public System.Data.Linq.Table<towTypReceptury> towTypRecepturys
    {
      get
      {
        return this.GetTable<towTypReceptury>();
      }
    }

    public System.Data.Linq.Table<wspAdres> wspAdress
    {
      get
      {
        return this.GetTable<wspAdres>();
      }
    }

    public System.Data.Linq.Table<wspDokument> wspDokuments
    {
      get
      {
        return this.GetTable<wspDokument>();
      }
    }

    public System.Data.Linq.Table<wspDokumentEdytowany> wspDokumentEdytowanys
    {
      get
      {
        return this.GetTable<wspDokumentEdytowany>();
      }
    }

    public System.Data.Linq.Table<wspElementKontaktu> wspElementKontaktus
    {
      get
      {
        return this.GetTable<wspElementKontaktu>();
      }
    }

    public System.Data.Linq.Table<wspPlik> wspPliks
    {
      get
      {
        return this.GetTable<wspPlik>();
      }
    }

    public System.Data.Linq.Table<wspPodmiot> wspPodmiots
    {
      get
      {
        return this.GetTable<wspPodmiot>();
      }
    }

    public System.Data.Linq.Table<wspPodtypElementuKontaktu> wspPodtypElementuKontaktus
    {
      get
      {
        return this.GetTable<wspPodtypElementuKontaktu>();
      }
    }

    public System.Data.Linq.Table<wspPozycjaDokumentuEdytowanego> wspPozycjaDokumentuEdytowanegos
    {
      get
      {
        return this.GetTable<wspPozycjaDokumentuEdytowanego>();
      }
    }

    public System.Data.Linq.Table<wspPrzedmiot> wspPrzedmiots
    {
      get
      {
        return this.GetTable<wspPrzedmiot>();
      }
    }

    public System.Data.Linq.Table<wspTypDokumentu> wspTypDokumentus
    {
      get
      {
        return this.GetTable<wspTypDokumentu>();
      }
    }

    public System.Data.Linq.Table<wspTypElementuKontaktu> wspTypElementuKontaktus
    {
      get
      {
        return this.GetTable<wspTypElementuKontaktu>();
      }
    }

    public System.Data.Linq.Table<wspTypUrzedu> wspTypUrzedus
    {
      get
      {
        return this.GetTable<wspTypUrzedu>();
      }
    }

    public System.Data.Linq.Table<hanKonfiguracjaLokalizacji> hanKonfiguracjaLokalizacjis
    {
      get
      {
        return this.GetTable<hanKonfiguracjaLokalizacji>();
      }
    }

    public System.Data.Linq.Table<hanLogFiskalizacji> hanLogFiskalizacjis
    {
      get
      {
        return this.GetTable<hanLogFiskalizacji>();
      }
    }

    public System.Data.Linq.Table<sloPrzyczynaKorekty> sloPrzyczynaKorektys
    {
      get
      {
        return this.GetTable<sloPrzyczynaKorekty>();
      }
    }

    public System.Data.Linq.Table<finDokumentWindykacyjny> finDokumentWindykacyjnys
    {
      get
      {
        return this.GetTable<finDokumentWindykacyjny>();
      }
    }

    public System.Data.Linq.Table<finOdsetkiKarne> finOdsetkiKarnes
    {
      get
      {
        return this.GetTable<finOdsetkiKarne>();
      }
    }

    public System.Data.Linq.Table<finPozycjaDokumentuWindykacyjnego> finPozycjaDokumentuWindykacyjnegos
    {
      get
      {
        return this.GetTable<finPozycjaDokumentuWindykacyjnego>();
      }
    }

    public System.Data.Linq.Table<finTabelaOdsetekKarnych> finTabelaOdsetekKarnychs
    {
      get
      {
        return this.GetTable<finTabelaOdsetekKarnych>();
      }
    }

    public System.Data.Linq.Table<finStopienWezwaniaDoZaplaty> finStopienWezwaniaDoZaplatys
    {
      get
      {
        return this.GetTable<finStopienWezwaniaDoZaplaty>();
      }
    }

    public System.Data.Linq.Table<finTrescDokumentuWindykacyjnego> finTrescDokumentuWindykacyjnegos
    {
      get
      {
        return this.GetTable<finTrescDokumentuWindykacyjnego>();
      }
    }

    public System.Data.Linq.Table<sloRodzajOperacjiFinansowej> sloRodzajOperacjiFinansowejs
    {
      get
      {
        return this.GetTable<sloRodzajOperacjiFinansowej>();
      }
    }

    public System.Data.Linq.Table<towPozycjaTabeliCen> towPozycjaTabeliCens
    {
      get
      {
        return this.GetTable<towPozycjaTabeliCen>();
      }
    }

    public System.Data.Linq.Table<towTabelaCen> towTabelaCens
    {
      get
      {
        return this.GetTable<towTabelaCen>();
      }
    }

    public System.Data.Linq.Table<towPozycjaTabeliCenDlaGrupy> towPozycjaTabeliCenDlaGrupys
    {
      get
      {
        return this.GetTable<towPozycjaTabeliCenDlaGrupy>();
      }
    }

    public System.Data.Linq.Table<prdZlecenie> prdZlecenies
    {
      get
      {
        return this.GetTable<prdZlecenie>();
      }
    }

    public System.Data.Linq.Table<prdZleceniePozycja> prdZleceniePozycjas
    {
      get
      {
        return this.GetTable<prdZleceniePozycja>();
      }
    }

    public System.Data.Linq.Table<towTowarEc> towTowarEcs
    {
      get
      {
        return this.GetTable<towTowarEc>();
      }
    }

    public System.Data.Linq.Table<towTypTowaru> towTypTowarus
    {
      get
      {
        return this.GetTable<towTypTowaru>();
      }
    }

    public System.Data.Linq.Table<wspSlownik> wspSlowniks
    {
      get
      {
        return this.GetTable<wspSlownik>();
      }
    }

    public System.Data.Linq.Table<prdInterZlecenieElementy> prdInterZlecenieElementys
    {
      get
      {
        return this.GetTable<prdInterZlecenieElementy>();
      }
    }

    public System.Data.Linq.Table<prdInterKosztPozycjiZlecenia> prdInterKosztPozycjiZlecenias
    {
      get
      {
        return this.GetTable<prdInterKosztPozycjiZlecenia>();
      }
    }

    public System.Data.Linq.Table<sloMetodaPlatnosci> sloMetodaPlatnoscis
    {
      get
      {
        return this.GetTable<sloMetodaPlatnosci>();
      }
    }

    public System.Data.Linq.Table<sloSposobDostawy> sloSposobDostawys
    {
      get
      {
        return this.GetTable<sloSposobDostawy>();
      }
    }

    public System.Data.Linq.Table<finKursWalut> finKursWaluts
    {
      get
      {
        return this.GetTable<finKursWalut>();
      }
    }

    public System.Data.Linq.Table<finStanKasy> finStanKasys
    {
      get
      {
        return this.GetTable<finStanKasy>();
      }
    }

    public System.Data.Linq.Table<hanDodatkowyKoszt> hanDodatkowyKoszts
    {
      get
      {
        return this.GetTable<hanDodatkowyKoszt>();
      }
    }

    public System.Data.Linq.Table<konKontrahentDaneFK> konKontrahentDaneFKs
    {
      get
      {
        return this.GetTable<konKontrahentDaneFK>();
      }
    }

    public System.Data.Linq.Table<hanOdpisNaFunduszPromocji> hanOdpisNaFunduszPromocjis
    {
      get
      {
        return this.GetTable<hanOdpisNaFunduszPromocji>();
      }
    }

    public System.Data.Linq.Table<sloFunduszPromocji> sloFunduszPromocjis
    {
      get
      {
        return this.GetTable<sloFunduszPromocji>();
      }
    }

    public System.Data.Linq.Table<finTabelaKursow> finTabelaKursows
    {
      get
      {
        return this.GetTable<finTabelaKursow>();
      }
    }

    public System.Data.Linq.Table<sloTypMarza> sloTypMarzas
    {
      get
      {
        return this.GetTable<sloTypMarza>();
      }
    }

    public System.Data.Linq.Table<offDefinicja> offDefinicjas
    {
      get
      {
        return this.GetTable<offDefinicja>();
      }
    }

    public System.Data.Linq.Table<offPozycjaDefinicji> offPozycjaDefinicjis
    {
      get
      {
        return this.GetTable<offPozycjaDefinicji>();
      }
    }

    public System.Data.Linq.Table<hanPozycjaDokumentuHandlowegoDataVAT> hanPozycjaDokumentuHandlowegoDataVATs
    {
      get
      {
        return this.GetTable<hanPozycjaDokumentuHandlowegoDataVAT>();
      }
    }

    public System.Data.Linq.Table<towTowarMagazyn> towTowarMagazyns
    {
      get
      {
        return this.GetTable<towTowarMagazyn>();
      }
    }

    public System.Data.Linq.Table<towCenaKoduKreskowego> towCenaKoduKreskowegos
    {
      get
      {
        return this.GetTable<towCenaKoduKreskowego>();
      }
    }

    public System.Data.Linq.Table<hanGrupaPozycjiDokumentuHandlowego> hanGrupaPozycjiDokumentuHandlowegos
    {
      get
      {
        return this.GetTable<hanGrupaPozycjiDokumentuHandlowego>();
      }
    }

    public System.Data.Linq.Table<prdPlan> prdPlans
    {
      get
      {
        return this.GetTable<prdPlan>();
      }
    }

    public System.Data.Linq.Table<prdPlanPozycja> prdPlanPozycjas
    {
      get
      {
        return this.GetTable<prdPlanPozycja>();
      }
    }

    public System.Data.Linq.Table<finRaportKasowy> finRaportKasowys
    {
      get
      {
        return this.GetTable<finRaportKasowy>();
      }
    }

    public System.Data.Linq.Table<finRaportKasowySaldo> finRaportKasowySaldos
    {
      get
      {
        return this.GetTable<finRaportKasowySaldo>();
      }
    }

    public System.Data.Linq.Table<finRaportKasowyPozycja> finRaportKasowyPozycjas
    {
      get
      {
        return this.GetTable<finRaportKasowyPozycja>();
      }
    }

    public System.Data.Linq.Table<magRozliczenieOpakowan> magRozliczenieOpakowans
    {
      get
      {
        return this.GetTable<magRozliczenieOpakowan>();
      }
    }

    public System.Data.Linq.Table<magPozycjaRozliczeniaOpakowan> magPozycjaRozliczeniaOpakowans
    {
      get
      {
        return this.GetTable<magPozycjaRozliczeniaOpakowan>();
      }
    }

    public System.Data.Linq.Table<towOpakowanieJednostkiMiary> towOpakowanieJednostkiMiarys
    {
      get
      {
        return this.GetTable<towOpakowanieJednostkiMiary>();
      }
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinDrukBankowyAdd]")]
    public int addfinDrukBankowy([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] ref System.Nullable<long> IdDruku, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> IdKontrahentaOd, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> IdRachunkuOd, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(255)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(255)")] string NazwaOd, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(255)")] string AdresOd, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> IdKontrahentaDo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> IdRachunkuDo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(255)")] string NazwaDo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(255)")] string AdresDo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal(18,6)")] System.Nullable<decimal> Kwota, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(255)")] string Tytul, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> IdTypuDruku, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] int IdUzytkownikaSys)
    {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDruku, IdKontrahentaOd, IdRachunkuOd, Nazwa, NazwaOd, AdresOd, IdKontrahentaDo, IdRachunkuDo, NazwaDo, AdresDo, Kwota, Tytul, IdTypuDruku, IdUzytkownikaSys);
      IdDruku = ((System.Nullable<long>)(result.GetParameterValue(0)));
      return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinDrukBankowyDelete]")]
    public int deletefinDrukBankowy([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] long IdDruku)
    {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDruku);
      return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinDrukBankowyGet]")]
    public ISingleResult<getfinDrukBankowyResult> getfinDrukBankowy([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] long IdDruku)
    {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDruku);
      return ((ISingleResult<getfinDrukBankowyResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinDrukBankowyUpdate]")]
    public int updatefinDrukBankowy([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] long IdDruku, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> IdKontrahentaOd, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> IdRachunkuOd, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(255)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(255)")] string NazwaOd, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(255)")] string AdresOd, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> IdKontrahentaDo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> IdRachunkuDo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(255)")] string NazwaDo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(255)")] string AdresDo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal(18,6)")] System.Nullable<decimal> Kwota, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(255)")] string Tytul, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> IdTypuDruku, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] int IdUzytkownikaSys)
    {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDruku, IdKontrahentaOd, IdRachunkuOd, Nazwa, NazwaOd, AdresOd, IdKontrahentaDo, IdRachunkuDo, NazwaDo, AdresDo, Kwota, Tytul, IdTypuDruku, IdUzytkownikaSys);
      return ((int)(result.ReturnValue));
    }
	}
}
#pragma warning restore 1591
