using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Mag.Interfaces;

namespace MagBO.Tests
{
    /// <summary>
    /// Plain copies of the warehouse and trade objects (the Simple classes): built from a linked object graph, written
    /// to XML and read back.
    /// </summary>
    [TestClass]
    public class MagSimpleCopyTests
    {
        // A graph whose objects point back at each other, as loaded business objects do. A copy that keeps walking it
        // fails here instead of overflowing the stack, which would end the test run.
        private static int kroki;
        private static T Nav<T>(Dictionary<string, object> n, string nazwa) where T : class
        {
            if (++kroki > 1000) throw new InvalidOperationException("The copy walks the graph without end.");
            object value;
            return n.TryGetValue(nazwa, out value) ? (T)value : null;
        }

        [TestInitialize]
        public void Init() { kroki = 0; }

        class Lokalizacja : hanLokalizacjaSimple, IhanLokalizacja
        {
            public readonly Dictionary<string, object> N = new Dictionary<string, object>();
            IhanKonfiguracjaLokalizacji IhanLokalizacja.hanKonfiguracjaLokalizacji { get { return Nav<IhanKonfiguracjaLokalizacji>(N, "hanKonfiguracjaLokalizacji"); } set { N["hanKonfiguracjaLokalizacji"] = value; } }
            IhanLokalizacja IhanLokalizacja.hanLokalizacjahanLokalizacja { get { return Nav<IhanLokalizacja>(N, "hanLokalizacjahanLokalizacja"); } set { N["hanLokalizacjahanLokalizacja"] = value; } }
            IwspAdres IhanLokalizacja.wspAdres { get { return Nav<IwspAdres>(N, "wspAdres"); } set { N["wspAdres"] = value; } }
            IList<IfinKasa> IhanLokalizacja.finKasas { get { return Nav<IList<IfinKasa>>(N, "finKasas"); } set { N["finKasas"] = value; } }
            IList<IhanDokumentFinansowy> IhanLokalizacja.hanDokumentFinansowys { get { return Nav<IList<IhanDokumentFinansowy>>(N, "hanDokumentFinansowys"); } set { N["hanDokumentFinansowys"] = value; } }
            IList<IhanDokumentHandlowy> IhanLokalizacja.hanDokumentHandlowys { get { return Nav<IList<IhanDokumentHandlowy>>(N, "hanDokumentHandlowys"); } set { N["hanDokumentHandlowys"] = value; } }
            IList<IhanKonfiguracjaLokalizacji> IhanLokalizacja.hanKonfiguracjaLokalizacjis { get { return Nav<IList<IhanKonfiguracjaLokalizacji>>(N, "hanKonfiguracjaLokalizacjis"); } set { N["hanKonfiguracjaLokalizacjis"] = value; } }
            IList<IhanLokalizacja> IhanLokalizacja.hanLokalizacjas { get { return Nav<IList<IhanLokalizacja>>(N, "hanLokalizacjas"); } set { N["hanLokalizacjas"] = value; } }
            IList<IhanLokalizacjaHistoria> IhanLokalizacja.hanLokalizacjaHistorias { get { return Nav<IList<IhanLokalizacjaHistoria>>(N, "hanLokalizacjaHistorias"); } set { N["hanLokalizacjaHistorias"] = value; } }
            IList<IhanRozrachunek> IhanLokalizacja.hanRozrachuneks { get { return Nav<IList<IhanRozrachunek>>(N, "hanRozrachuneks"); } set { N["hanRozrachuneks"] = value; } }
            IList<IhanZamowienie> IhanLokalizacja.hanZamowienies { get { return Nav<IList<IhanZamowienie>>(N, "hanZamowienies"); } set { N["hanZamowienies"] = value; } }
            IList<ImagLokalizacja> IhanLokalizacja.magLokalizacjas { get { return Nav<IList<ImagLokalizacja>>(N, "magLokalizacjas"); } set { N["magLokalizacjas"] = value; } }
        }
        class Magazyn : magLokalizacjaSimple, ImagLokalizacja
        {
            public readonly Dictionary<string, object> N = new Dictionary<string, object>();
            IhanLokalizacja ImagLokalizacja.hanLokalizacja { get { return Nav<IhanLokalizacja>(N, "hanLokalizacja"); } set { N["hanLokalizacja"] = value; } }
            ImagLokalizacja ImagLokalizacja.magNadLokalizacja { get { return Nav<ImagLokalizacja>(N, "magNadLokalizacja"); } set { N["magNadLokalizacja"] = value; } }
            ImagStatusMagazynu ImagLokalizacja.magStatusMagazynu { get { return Nav<ImagStatusMagazynu>(N, "magStatusMagazynu"); } set { N["magStatusMagazynu"] = value; } }
            IwspAdres ImagLokalizacja.wspAdres { get { return Nav<IwspAdres>(N, "wspAdres"); } set { N["wspAdres"] = value; } }
            IList<IhanDokumentHandlowy> ImagLokalizacja.hanDokumentHandlowys { get { return Nav<IList<IhanDokumentHandlowy>>(N, "hanDokumentHandlowys"); } set { N["hanDokumentHandlowys"] = value; } }
            IList<IhanPozycjaDokumentuHandlowego> ImagLokalizacja.hanPozycjaDokumentuHandlowegos { get { return Nav<IList<IhanPozycjaDokumentuHandlowego>>(N, "hanPozycjaDokumentuHandlowegos"); } set { N["hanPozycjaDokumentuHandlowegos"] = value; } }
            IList<IhanPozycjaZamowienia> ImagLokalizacja.hanPozycjaZamowienias { get { return Nav<IList<IhanPozycjaZamowienia>>(N, "hanPozycjaZamowienias"); } set { N["hanPozycjaZamowienias"] = value; } }
            IList<ImagDokumentMagazynowy> ImagLokalizacja.magDokumentMagazynowys { get { return Nav<IList<ImagDokumentMagazynowy>>(N, "magDokumentMagazynowys"); } set { N["magDokumentMagazynowys"] = value; } }
            IList<ImagDokumentMagazynowy> ImagLokalizacja.magDokumentMagazynowy1s { get { return Nav<IList<ImagDokumentMagazynowy>>(N, "magDokumentMagazynowy1s"); } set { N["magDokumentMagazynowy1s"] = value; } }
            IList<ImagDokumentMagazynowy> ImagLokalizacja.magDokumentMagazynowy2s { get { return Nav<IList<ImagDokumentMagazynowy>>(N, "magDokumentMagazynowy2s"); } set { N["magDokumentMagazynowy2s"] = value; } }
            IList<ImagLokalizacja> ImagLokalizacja.magLokalizacjas { get { return Nav<IList<ImagLokalizacja>>(N, "magLokalizacjas"); } set { N["magLokalizacjas"] = value; } }
            IList<ImagPozycjaRozliczeniaOpakowan> ImagLokalizacja.magPozycjaRozliczeniaOpakowans { get { return Nav<IList<ImagPozycjaRozliczeniaOpakowan>>(N, "magPozycjaRozliczeniaOpakowans"); } set { N["magPozycjaRozliczeniaOpakowans"] = value; } }
            IList<ImagRemanent> ImagLokalizacja.magRemanents { get { return Nav<IList<ImagRemanent>>(N, "magRemanents"); } set { N["magRemanents"] = value; } }
            IList<ImagRozliczenieOpakowan> ImagLokalizacja.magRozliczenieOpakowans { get { return Nav<IList<ImagRozliczenieOpakowan>>(N, "magRozliczenieOpakowans"); } set { N["magRozliczenieOpakowans"] = value; } }
            IList<ImagStanMagazynu> ImagLokalizacja.magStanMagazynowys { get { return Nav<IList<ImagStanMagazynu>>(N, "magStanMagazynowys"); } set { N["magStanMagazynowys"] = value; } }
            IList<ImagStanRezerwacjiTowaru> ImagLokalizacja.magStanRezerwacjiTowarus { get { return Nav<IList<ImagStanRezerwacjiTowaru>>(N, "magStanRezerwacjiTowarus"); } set { N["magStanRezerwacjiTowarus"] = value; } }
            IList<ImagTransakcja> ImagLokalizacja.magTransakcjas { get { return Nav<IList<ImagTransakcja>>(N, "magTransakcjas"); } set { N["magTransakcjas"] = value; } }
            IList<ImagTransakcja> ImagLokalizacja.magTransakcja1s { get { return Nav<IList<ImagTransakcja>>(N, "magTransakcja1s"); } set { N["magTransakcja1s"] = value; } }
            IList<ImagTransakcja> ImagLokalizacja.magTransakcja2s { get { return Nav<IList<ImagTransakcja>>(N, "magTransakcja2s"); } set { N["magTransakcja2s"] = value; } }
            IList<IprdZlecenie> ImagLokalizacja.prdZlecenies { get { return Nav<IList<IprdZlecenie>>(N, "prdZlecenies"); } set { N["prdZlecenies"] = value; } }
            IList<ItowRecepturaPozycja> ImagLokalizacja.towRecepturaPozycjas { get { return Nav<IList<ItowRecepturaPozycja>>(N, "towRecepturaPozycjas"); } set { N["towRecepturaPozycjas"] = value; } }
            IList<ItowTowarMagazyn> ImagLokalizacja.towTowarMagazyns { get { return Nav<IList<ItowTowarMagazyn>>(N, "towTowarMagazyns"); } set { N["towTowarMagazyns"] = value; } }
            IList<IwspPozycjaDokumentuEdytowanego> ImagLokalizacja.wspPozycjaDokumentuEdytowanegos { get { return Nav<IList<IwspPozycjaDokumentuEdytowanego>>(N, "wspPozycjaDokumentuEdytowanegos"); } set { N["wspPozycjaDokumentuEdytowanegos"] = value; } }
        }
        class Grupa : hanGrupaPozycjiDokumentuHandlowegoSimple, IhanGrupaPozycjiDokumentuHandlowego
        {
            public readonly Dictionary<string, object> N = new Dictionary<string, object>();
            IhanGrupaPozycjiDokumentuHandlowego IhanGrupaPozycjiDokumentuHandlowego.hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego { get { return Nav<IhanGrupaPozycjiDokumentuHandlowego>(N, "hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego"); } set { N["hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego"] = value; } }
            IsloStawkaVat IhanGrupaPozycjiDokumentuHandlowego.sloStawkaVat { get { return Nav<IsloStawkaVat>(N, "sloStawkaVat"); } set { N["sloStawkaVat"] = value; } }
            ItowJednostkaMiary IhanGrupaPozycjiDokumentuHandlowego.towJednostkaMiary { get { return Nav<ItowJednostkaMiary>(N, "towJednostkaMiary"); } set { N["towJednostkaMiary"] = value; } }
            ItowTowar IhanGrupaPozycjiDokumentuHandlowego.towTowar { get { return Nav<ItowTowar>(N, "towTowar"); } set { N["towTowar"] = value; } }
            IList<IhanGrupaPozycjiDokumentuHandlowego> IhanGrupaPozycjiDokumentuHandlowego.hanGrupaPozycjiDokumentuHandlowegos { get { return Nav<IList<IhanGrupaPozycjiDokumentuHandlowego>>(N, "hanGrupaPozycjiDokumentuHandlowegos"); } set { N["hanGrupaPozycjiDokumentuHandlowegos"] = value; } }
            IList<IhanPozycjaDokumentuHandlowego> IhanGrupaPozycjiDokumentuHandlowego.hanPozycjaDokumentuHandlowegos { get { return Nav<IList<IhanPozycjaDokumentuHandlowego>>(N, "hanPozycjaDokumentuHandlowegos"); } set { N["hanPozycjaDokumentuHandlowegos"] = value; } }
        }
        class Pozycja : hanPozycjaDokumentuHandlowegoSimple, IhanPozycjaDokumentuHandlowego
        {
            public readonly Dictionary<string, object> N = new Dictionary<string, object>();
            IhanDokumentHandlowy IhanPozycjaDokumentuHandlowego.hanDokumentHandlowy { get { return Nav<IhanDokumentHandlowy>(N, "hanDokumentHandlowy"); } set { N["hanDokumentHandlowy"] = value; } }
            IhanGrupaPozycjiDokumentuHandlowego IhanPozycjaDokumentuHandlowego.hanGrupaPozycjiDokumentuHandlowego { get { return Nav<IhanGrupaPozycjiDokumentuHandlowego>(N, "hanGrupaPozycjiDokumentuHandlowego"); } set { N["hanGrupaPozycjiDokumentuHandlowego"] = value; } }
            IhanPozycjaDokumentuHandlowego IhanPozycjaDokumentuHandlowego.hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego { get { return Nav<IhanPozycjaDokumentuHandlowego>(N, "hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego"); } set { N["hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego"] = value; } }
            IhanPozycjaDokumentuHandlowego IhanPozycjaDokumentuHandlowego.hanPozycjaDokumentuHandlowegoKorygowanej { get { return Nav<IhanPozycjaDokumentuHandlowego>(N, "hanPozycjaDokumentuHandlowegoKorygowanej"); } set { N["hanPozycjaDokumentuHandlowegoKorygowanej"] = value; } }
            IhanPozycjaDokumentuHandlowego IhanPozycjaDokumentuHandlowego.hanPozycjaDokumentuHandlowegoOryginalnej { get { return Nav<IhanPozycjaDokumentuHandlowego>(N, "hanPozycjaDokumentuHandlowegoOryginalnej"); } set { N["hanPozycjaDokumentuHandlowegoOryginalnej"] = value; } }
            ImagLokalizacja IhanPozycjaDokumentuHandlowego.magLokalizacja { get { return Nav<ImagLokalizacja>(N, "magLokalizacja"); } set { N["magLokalizacja"] = value; } }
            ImagPartia IhanPozycjaDokumentuHandlowego.magPartia { get { return Nav<ImagPartia>(N, "magPartia"); } set { N["magPartia"] = value; } }
            IsloFunduszPromocji IhanPozycjaDokumentuHandlowego.sloFunduszPromocji { get { return Nav<IsloFunduszPromocji>(N, "sloFunduszPromocji"); } set { N["sloFunduszPromocji"] = value; } }
            IsloStawkaVat IhanPozycjaDokumentuHandlowego.sloStawkaVat { get { return Nav<IsloStawkaVat>(N, "sloStawkaVat"); } set { N["sloStawkaVat"] = value; } }
            ItowJednostkaMiary IhanPozycjaDokumentuHandlowego.towJednostkaMiary { get { return Nav<ItowJednostkaMiary>(N, "towJednostkaMiary"); } set { N["towJednostkaMiary"] = value; } }
            ItowTowar IhanPozycjaDokumentuHandlowego.towTowar { get { return Nav<ItowTowar>(N, "towTowar"); } set { N["towTowar"] = value; } }
            IList<IhanPozycjaDokumentuHandlowego> IhanPozycjaDokumentuHandlowego.hanPozycjaDokumentuHandlowegos { get { return Nav<IList<IhanPozycjaDokumentuHandlowego>>(N, "hanPozycjaDokumentuHandlowegos"); } set { N["hanPozycjaDokumentuHandlowegos"] = value; } }
            IList<IhanPozycjaDokumentuHandlowego> IhanPozycjaDokumentuHandlowego.hanPozycjaDokumentuHandlowego1s { get { return Nav<IList<IhanPozycjaDokumentuHandlowego>>(N, "hanPozycjaDokumentuHandlowego1s"); } set { N["hanPozycjaDokumentuHandlowego1s"] = value; } }
            IList<IhanPozycjaDokumentuHandlowego> IhanPozycjaDokumentuHandlowego.hanPozycjaDokumentuHandlowego2s { get { return Nav<IList<IhanPozycjaDokumentuHandlowego>>(N, "hanPozycjaDokumentuHandlowego2s"); } set { N["hanPozycjaDokumentuHandlowego2s"] = value; } }
            IList<IhanPozycjaDokumentuHandlowegoDataVAT> IhanPozycjaDokumentuHandlowego.hanPozycjaDokumentuHandlowegoDataVATs { get { return Nav<IList<IhanPozycjaDokumentuHandlowegoDataVAT>>(N, "hanPozycjaDokumentuHandlowegoDataVATs"); } set { N["hanPozycjaDokumentuHandlowegoDataVATs"] = value; } }
            IList<ImagPartia> IhanPozycjaDokumentuHandlowego.magPartias { get { return Nav<IList<ImagPartia>>(N, "magPartias"); } set { N["magPartias"] = value; } }
            IList<ImagPozycjaDokumentuMagazynowego> IhanPozycjaDokumentuHandlowego.magPozycjaDokumentuMagazynowegos { get { return Nav<IList<ImagPozycjaDokumentuMagazynowego>>(N, "magPozycjaDokumentuMagazynowegos"); } set { N["magPozycjaDokumentuMagazynowegos"] = value; } }
            IList<ImagPozycjaRozliczeniaOpakowan> IhanPozycjaDokumentuHandlowego.magPozycjaRozliczeniaOpakowans { get { return Nav<IList<ImagPozycjaRozliczeniaOpakowan>>(N, "magPozycjaRozliczeniaOpakowans"); } set { N["magPozycjaRozliczeniaOpakowans"] = value; } }
            IList<ImagSpecyfikacjaPartiiDokumentu> IhanPozycjaDokumentuHandlowego.magSpecyfikacjaPartiiDokumentus { get { return Nav<IList<ImagSpecyfikacjaPartiiDokumentu>>(N, "magSpecyfikacjaPartiiDokumentus"); } set { N["magSpecyfikacjaPartiiDokumentus"] = value; } }
        }
        class Platnosc : hanPozycjaDokumentuFinansowegoSimple, IhanPozycjaDokumentuFinansowego
        {
            public readonly Dictionary<string, object> N = new Dictionary<string, object>();
            IhanDokumentFinansowy IhanPozycjaDokumentuFinansowego.hanDokumentFinansowy { get { return Nav<IhanDokumentFinansowy>(N, "hanDokumentFinansowy"); } set { N["hanDokumentFinansowy"] = value; } }
            IhanPozycjaDokumentuFinansowego IhanPozycjaDokumentuFinansowego.hanPozycjaDokumentuFinansowegoKorygowanej { get { return Nav<IhanPozycjaDokumentuFinansowego>(N, "hanPozycjaDokumentuFinansowegoKorygowanej"); } set { N["hanPozycjaDokumentuFinansowegoKorygowanej"] = value; } }
            IhanPozycjaDokumentuFinansowego IhanPozycjaDokumentuFinansowego.hanPozycjaDokumentuFinansowegoOryginalnej { get { return Nav<IhanPozycjaDokumentuFinansowego>(N, "hanPozycjaDokumentuFinansowegoOryginalnej"); } set { N["hanPozycjaDokumentuFinansowegoOryginalnej"] = value; } }
            IList<IhanPozycjaDokumentuFinansowego> IhanPozycjaDokumentuFinansowego.hanPozycjaDokumentuFinansowegos { get { return Nav<IList<IhanPozycjaDokumentuFinansowego>>(N, "hanPozycjaDokumentuFinansowegos"); } set { N["hanPozycjaDokumentuFinansowegos"] = value; } }
            IList<IhanPozycjaDokumentuFinansowego> IhanPozycjaDokumentuFinansowego.hanPozycjaDokumentuFinansowego1s { get { return Nav<IList<IhanPozycjaDokumentuFinansowego>>(N, "hanPozycjaDokumentuFinansowego1s"); } set { N["hanPozycjaDokumentuFinansowego1s"] = value; } }
            IList<IhanTransakcja> IhanPozycjaDokumentuFinansowego.hanTransakcjas { get { return Nav<IList<IhanTransakcja>>(N, "hanTransakcjas"); } set { N["hanTransakcjas"] = value; } }
        }
        class Dokument : hanDokumentHandlowySimple, IhanDokumentHandlowy
        {
            public readonly Dictionary<string, object> N = new Dictionary<string, object>();
            IfinKursWalut IhanDokumentHandlowy.finKursWalut { get { return Nav<IfinKursWalut>(N, "finKursWalut"); } set { N["finKursWalut"] = value; } }
            IfinKursWalut IhanDokumentHandlowy.finKursWalutVAT { get { return Nav<IfinKursWalut>(N, "finKursWalutVAT"); } set { N["finKursWalutVAT"] = value; } }
            IfinWaluta IhanDokumentHandlowy.finWaluta { get { return Nav<IfinWaluta>(N, "finWaluta"); } set { N["finWaluta"] = value; } }
            IhanDokumentHandlowy IhanDokumentHandlowy.hanDokumentKorygowanego { get { return Nav<IhanDokumentHandlowy>(N, "hanDokumentKorygowanego"); } set { N["hanDokumentKorygowanego"] = value; } }
            IhanDokumentHandlowy IhanDokumentHandlowy.hanDokumentOryginalny { get { return Nav<IhanDokumentHandlowy>(N, "hanDokumentOryginalny"); } set { N["hanDokumentOryginalny"] = value; } }
            IhanLokalizacja IhanDokumentHandlowy.hanLokalizacja { get { return Nav<IhanLokalizacja>(N, "hanLokalizacja"); } set { N["hanLokalizacja"] = value; } }
            IhanZamowienie IhanDokumentHandlowy.hanZamowienie { get { return Nav<IhanZamowienie>(N, "hanZamowienie"); } set { N["hanZamowienie"] = value; } }
            IfinKasa IhanDokumentHandlowy.KasaGotowkowa { get { return Nav<IfinKasa>(N, "KasaGotowkowa"); } set { N["KasaGotowkowa"] = value; } }
            IfinKasa IhanDokumentHandlowy.KasaKarta { get { return Nav<IfinKasa>(N, "KasaKarta"); } set { N["KasaKarta"] = value; } }
            IkonKontrahent IhanDokumentHandlowy.konKontrahent { get { return Nav<IkonKontrahent>(N, "konKontrahent"); } set { N["konKontrahent"] = value; } }
            IkonKontrahent IhanDokumentHandlowy.konOdbiorca { get { return Nav<IkonKontrahent>(N, "konOdbiorca"); } set { N["konOdbiorca"] = value; } }
            IkonKontrahent IhanDokumentHandlowy.konPlatnik { get { return Nav<IkonKontrahent>(N, "konPlatnik"); } set { N["konPlatnik"] = value; } }
            ImagLokalizacja IhanDokumentHandlowy.magLokalizacja { get { return Nav<ImagLokalizacja>(N, "magLokalizacja"); } set { N["magLokalizacja"] = value; } }
            IpraPracownik IhanDokumentHandlowy.Opiekun { get { return Nav<IpraPracownik>(N, "Opiekun"); } set { N["Opiekun"] = value; } }
            IfinRachunekBankowy IhanDokumentHandlowy.RachunekBankowy { get { return Nav<IfinRachunekBankowy>(N, "RachunekBankowy"); } set { N["RachunekBankowy"] = value; } }
            IsloPrzyczynaKorekty IhanDokumentHandlowy.sloPrzyczynaKorekty { get { return Nav<IsloPrzyczynaKorekty>(N, "sloPrzyczynaKorekty"); } set { N["sloPrzyczynaKorekty"] = value; } }
            IsloTypMarza IhanDokumentHandlowy.sloTypMarza { get { return Nav<IsloTypMarza>(N, "sloTypMarza"); } set { N["sloTypMarza"] = value; } }
            IwspTypDokumentu IhanDokumentHandlowy.wspDokumentTyp { get { return Nav<IwspTypDokumentu>(N, "wspDokumentTyp"); } set { N["wspDokumentTyp"] = value; } }
            IList<IhanDokumentFinansowy> IhanDokumentHandlowy.hanDokumentFinansowys { get { return Nav<IList<IhanDokumentFinansowy>>(N, "hanDokumentFinansowys"); } set { N["hanDokumentFinansowys"] = value; } }
            IList<IhanDokumentHandlowy> IhanDokumentHandlowy.hanDokumentHandlowys { get { return Nav<IList<IhanDokumentHandlowy>>(N, "hanDokumentHandlowys"); } set { N["hanDokumentHandlowys"] = value; } }
            IList<IhanDokumentHandlowy> IhanDokumentHandlowy.hanDokumentHandlowy1s { get { return Nav<IList<IhanDokumentHandlowy>>(N, "hanDokumentHandlowy1s"); } set { N["hanDokumentHandlowy1s"] = value; } }
            IList<IhanOdpisNaFunduszPromocji> IhanDokumentHandlowy.hanOdpisNaFunduszPromocjis { get { return Nav<IList<IhanOdpisNaFunduszPromocji>>(N, "hanOdpisNaFunduszPromocjis"); } set { N["hanOdpisNaFunduszPromocjis"] = value; } }
            IList<IhanPodsumowaniaVatDokumentuHandlowego> IhanDokumentHandlowy.hanPodsumowaniaVatDokumentuHandlowegos { get { return Nav<IList<IhanPodsumowaniaVatDokumentuHandlowego>>(N, "hanPodsumowaniaVatDokumentuHandlowegos"); } set { N["hanPodsumowaniaVatDokumentuHandlowegos"] = value; } }
            IList<IhanPozycjaDokumentuHandlowego> IhanDokumentHandlowy.hanPozycjaDokumentuHandlowegos { get { return Nav<IList<IhanPozycjaDokumentuHandlowego>>(N, "hanPozycjaDokumentuHandlowegos"); } set { N["hanPozycjaDokumentuHandlowegos"] = value; } }
            IList<IhanPrzedplataDokumentuHandlowego> IhanDokumentHandlowy.hanPrzedplataDokumentuHandlowegos { get { return Nav<IList<IhanPrzedplataDokumentuHandlowego>>(N, "hanPrzedplataDokumentuHandlowegos"); } set { N["hanPrzedplataDokumentuHandlowegos"] = value; } }
            IList<IhanTransakcja> IhanDokumentHandlowy.hanTransakcjas { get { return Nav<IList<IhanTransakcja>>(N, "hanTransakcjas"); } set { N["hanTransakcjas"] = value; } }
            IList<ImagDokumentMagazynowy> IhanDokumentHandlowy.magDokumentMagazynowys { get { return Nav<IList<ImagDokumentMagazynowy>>(N, "magDokumentMagazynowys"); } set { N["magDokumentMagazynowys"] = value; } }
            IList<ImagRozliczenieOpakowan> IhanDokumentHandlowy.magRozliczenieOpakowans { get { return Nav<IList<ImagRozliczenieOpakowan>>(N, "magRozliczenieOpakowans"); } set { N["magRozliczenieOpakowans"] = value; } }
        }
        class Kontrahent : konKontrahentSimple, IkonKontrahent
        {
            public readonly Dictionary<string, object> N = new Dictionary<string, object>();
            IkonGrupaKontrahenta IkonKontrahent.konGrupaKontrahenta { get { return Nav<IkonGrupaKontrahenta>(N, "konGrupaKontrahenta"); } set { N["konGrupaKontrahenta"] = value; } }
            IkonKontrahent IkonKontrahent.konPlatnik { get { return Nav<IkonKontrahent>(N, "konPlatnik"); } set { N["konPlatnik"] = value; } }
            IpraPracownik IkonKontrahent.praPracownik { get { return Nav<IpraPracownik>(N, "praPracownik"); } set { N["praPracownik"] = value; } }
            IsloBranza IkonKontrahent.sloBranza { get { return Nav<IsloBranza>(N, "sloBranza"); } set { N["sloBranza"] = value; } }
            IsloPanstwo IkonKontrahent.sloPanstwo { get { return Nav<IsloPanstwo>(N, "sloPanstwo"); } set { N["sloPanstwo"] = value; } }
            IsloZrodloPozyskania IkonKontrahent.sloZrodloPozyskania { get { return Nav<IsloZrodloPozyskania>(N, "sloZrodloPozyskania"); } set { N["sloZrodloPozyskania"] = value; } }
            ItowTabelaCen IkonKontrahent.towTabelaCen { get { return Nav<ItowTabelaCen>(N, "towTabelaCen"); } set { N["towTabelaCen"] = value; } }
            ItowTypCeny IkonKontrahent.towTypCeny { get { return Nav<ItowTypCeny>(N, "towTypCeny"); } set { N["towTypCeny"] = value; } }
            IwspAdres IkonKontrahent.wspAdres { get { return Nav<IwspAdres>(N, "wspAdres"); } set { N["wspAdres"] = value; } }
            IwspAdres IkonKontrahent.wspAdresKorespondecyjny { get { return Nav<IwspAdres>(N, "wspAdresKorespondecyjny"); } set { N["wspAdresKorespondecyjny"] = value; } }
            IwspAdres IkonKontrahent.wspAdresWysylkowy { get { return Nav<IwspAdres>(N, "wspAdresWysylkowy"); } set { N["wspAdresWysylkowy"] = value; } }
            IList<IfinDokumentWindykacyjny> IkonKontrahent.finDokumentWindykacyjnys { get { return Nav<IList<IfinDokumentWindykacyjny>>(N, "finDokumentWindykacyjnys"); } set { N["finDokumentWindykacyjnys"] = value; } }
            IList<IfinDrukBankowy> IkonKontrahent.finDrukBankowys { get { return Nav<IList<IfinDrukBankowy>>(N, "finDrukBankowys"); } set { N["finDrukBankowys"] = value; } }
            IList<IfinDrukBankowy> IkonKontrahent.finDrukBankowy1s { get { return Nav<IList<IfinDrukBankowy>>(N, "finDrukBankowy1s"); } set { N["finDrukBankowy1s"] = value; } }
            IList<IfinKasa> IkonKontrahent.finKasas { get { return Nav<IList<IfinKasa>>(N, "finKasas"); } set { N["finKasas"] = value; } }
            IList<IfinRachunekBankowy> IkonKontrahent.finRachunekBankowys { get { return Nav<IList<IfinRachunekBankowy>>(N, "finRachunekBankowys"); } set { N["finRachunekBankowys"] = value; } }
            IList<IhanDokumentFinansowy> IkonKontrahent.hanDokumentFinansowys { get { return Nav<IList<IhanDokumentFinansowy>>(N, "hanDokumentFinansowys"); } set { N["hanDokumentFinansowys"] = value; } }
            IList<IhanDokumentHandlowy> IkonKontrahent.hanDokumentHandlowys { get { return Nav<IList<IhanDokumentHandlowy>>(N, "hanDokumentHandlowys"); } set { N["hanDokumentHandlowys"] = value; } }
            IList<IhanDokumentHandlowy> IkonKontrahent.hanDokumentHandlowy1s { get { return Nav<IList<IhanDokumentHandlowy>>(N, "hanDokumentHandlowy1s"); } set { N["hanDokumentHandlowy1s"] = value; } }
            IList<IhanDokumentHandlowy> IkonKontrahent.hanDokumentHandlowy2s { get { return Nav<IList<IhanDokumentHandlowy>>(N, "hanDokumentHandlowy2s"); } set { N["hanDokumentHandlowy2s"] = value; } }
            IList<IhanRozrachunek> IkonKontrahent.hanRozrachuneks { get { return Nav<IList<IhanRozrachunek>>(N, "hanRozrachuneks"); } set { N["hanRozrachuneks"] = value; } }
            IList<IhanTransakcja> IkonKontrahent.hanTransakcjas { get { return Nav<IList<IhanTransakcja>>(N, "hanTransakcjas"); } set { N["hanTransakcjas"] = value; } }
            IList<IhanZamowienie> IkonKontrahent.hanZamowienies { get { return Nav<IList<IhanZamowienie>>(N, "hanZamowienies"); } set { N["hanZamowienies"] = value; } }
            IList<IkonKontakt> IkonKontrahent.konKontakts { get { return Nav<IList<IkonKontakt>>(N, "konKontakts"); } set { N["konKontakts"] = value; } }
            IList<IkonKontrahent> IkonKontrahent.konKontrahents { get { return Nav<IList<IkonKontrahent>>(N, "konKontrahents"); } set { N["konKontrahents"] = value; } }
            IList<IkonKontrahentDaneFK> IkonKontrahent.konKontrahentDaneFKs { get { return Nav<IList<IkonKontrahentDaneFK>>(N, "konKontrahentDaneFKs"); } set { N["konKontrahentDaneFKs"] = value; } }
            IList<IkonKontrahentRachunekBankowy> IkonKontrahent.konKontrahentRachunekBankowys { get { return Nav<IList<IkonKontrahentRachunekBankowy>>(N, "konKontrahentRachunekBankowys"); } set { N["konKontrahentRachunekBankowys"] = value; } }
            IList<ImagDokumentMagazynowy> IkonKontrahent.magDokumentMagazynowys { get { return Nav<IList<ImagDokumentMagazynowy>>(N, "magDokumentMagazynowys"); } set { N["magDokumentMagazynowys"] = value; } }
            IList<ImagPartia> IkonKontrahent.magPartias { get { return Nav<IList<ImagPartia>>(N, "magPartias"); } set { N["magPartias"] = value; } }
            IList<ImagRozliczenieOpakowan> IkonKontrahent.magRozliczenieOpakowans { get { return Nav<IList<ImagRozliczenieOpakowan>>(N, "magRozliczenieOpakowans"); } set { N["magRozliczenieOpakowans"] = value; } }
            IList<ItowTowar> IkonKontrahent.towTowars { get { return Nav<IList<ItowTowar>>(N, "towTowars"); } set { N["towTowars"] = value; } }
            IList<ItowTowar> IkonKontrahent.towTowar1s { get { return Nav<IList<ItowTowar>>(N, "towTowar1s"); } set { N["towTowar1s"] = value; } }
            IList<IwspAdres> IkonKontrahent.wspAdress { get { return Nav<IList<IwspAdres>>(N, "wspAdress"); } set { N["wspAdress"] = value; } }
        }
        class DokumentMagazynowy : magDokumentMagazynowySimple, ImagDokumentMagazynowy
        {
            public readonly Dictionary<string, object> N = new Dictionary<string, object>();
            IfinWaluta ImagDokumentMagazynowy.finWaluta { get { return Nav<IfinWaluta>(N, "finWaluta"); } set { N["finWaluta"] = value; } }
            IhanDokumentHandlowy ImagDokumentMagazynowy.hanDokumentHandlowy { get { return Nav<IhanDokumentHandlowy>(N, "hanDokumentHandlowy"); } set { N["hanDokumentHandlowy"] = value; } }
            IhanZamowienie ImagDokumentMagazynowy.hanZamowienie { get { return Nav<IhanZamowienie>(N, "hanZamowienie"); } set { N["hanZamowienie"] = value; } }
            IkonKontrahent ImagDokumentMagazynowy.konKontrahent { get { return Nav<IkonKontrahent>(N, "konKontrahent"); } set { N["konKontrahent"] = value; } }
            ImagLokalizacja ImagDokumentMagazynowy.magDoLokalizacja { get { return Nav<ImagLokalizacja>(N, "magDoLokalizacja"); } set { N["magDoLokalizacja"] = value; } }
            ImagLokalizacja ImagDokumentMagazynowy.magLokalizacja { get { return Nav<ImagLokalizacja>(N, "magLokalizacja"); } set { N["magLokalizacja"] = value; } }
            ImagLokalizacja ImagDokumentMagazynowy.magZLokalizacja { get { return Nav<ImagLokalizacja>(N, "magZLokalizacja"); } set { N["magZLokalizacja"] = value; } }
            IpraPracownik ImagDokumentMagazynowy.Opiekun { get { return Nav<IpraPracownik>(N, "Opiekun"); } set { N["Opiekun"] = value; } }
            IwspDokument ImagDokumentMagazynowy.wspDokument { get { return Nav<IwspDokument>(N, "wspDokument"); } set { N["wspDokument"] = value; } }
            IwspTypDokumentu ImagDokumentMagazynowy.wspTypDokumentu { get { return Nav<IwspTypDokumentu>(N, "wspTypDokumentu"); } set { N["wspTypDokumentu"] = value; } }
            ImagDokumentMagazynowy ImagDokumentMagazynowy.ZDokument { get { return Nav<ImagDokumentMagazynowy>(N, "ZDokument"); } set { N["ZDokument"] = value; } }
            IList<ImagDokumentMagazynowy> ImagDokumentMagazynowy.magDokumentMagazynowys { get { return Nav<IList<ImagDokumentMagazynowy>>(N, "magDokumentMagazynowys"); } set { N["magDokumentMagazynowys"] = value; } }
            IList<ImagPartia> ImagDokumentMagazynowy.magPartias { get { return Nav<IList<ImagPartia>>(N, "magPartias"); } set { N["magPartias"] = value; } }
            IList<ImagPozycjaDokumentuMagazynowego> ImagDokumentMagazynowy.magPozycjaDokumentuMagazynowegos { get { return Nav<IList<ImagPozycjaDokumentuMagazynowego>>(N, "magPozycjaDokumentuMagazynowegos"); } set { N["magPozycjaDokumentuMagazynowegos"] = value; } }
            IList<ImagRozliczenieOpakowan> ImagDokumentMagazynowy.magRozliczenieOpakowans { get { return Nav<IList<ImagRozliczenieOpakowan>>(N, "magRozliczenieOpakowans"); } set { N["magRozliczenieOpakowans"] = value; } }
        }
        class Saldo : finRaportKasowySaldoSimple, IfinRaportKasowySaldo
        {
            public readonly Dictionary<string, object> N = new Dictionary<string, object>();
            IfinRaportKasowy IfinRaportKasowySaldo.finRaportKasowy { get { return Nav<IfinRaportKasowy>(N, "finRaportKasowy"); } set { N["finRaportKasowy"] = value; } }
            IfinWaluta IfinRaportKasowySaldo.finWaluta { get { return Nav<IfinWaluta>(N, "finWaluta"); } set { N["finWaluta"] = value; } }
        }
        class Raport : finRaportKasowySimple, IfinRaportKasowy
        {
            public readonly Dictionary<string, object> N = new Dictionary<string, object>();
            IfinKasa IfinRaportKasowy.finKasa { get { return Nav<IfinKasa>(N, "finKasa"); } set { N["finKasa"] = value; } }
            IwspTypDokumentu IfinRaportKasowy.wspTypDokumentu { get { return Nav<IwspTypDokumentu>(N, "wspTypDokumentu"); } set { N["wspTypDokumentu"] = value; } }
            IList<IfinRaportKasowyPozycja> IfinRaportKasowy.finRaportKasowyPozycjas { get { return Nav<IList<IfinRaportKasowyPozycja>>(N, "finRaportKasowyPozycjas"); } set { N["finRaportKasowyPozycjas"] = value; } }
            IList<IfinRaportKasowySaldo> IfinRaportKasowy.finRaportKasowySaldos { get { return Nav<IList<IfinRaportKasowySaldo>>(N, "finRaportKasowySaldos"); } set { N["finRaportKasowySaldos"] = value; } }
        }
        class PozycjaRaportu : finRaportKasowyPozycjaSimple, IfinRaportKasowyPozycja
        {
            public readonly Dictionary<string, object> N = new Dictionary<string, object>();
            IfinRaportKasowy IfinRaportKasowyPozycja.finRaportKasowy { get { return Nav<IfinRaportKasowy>(N, "finRaportKasowy"); } set { N["finRaportKasowy"] = value; } }
            IhanDokumentFinansowy IfinRaportKasowyPozycja.hanDokumentFinansowy { get { return Nav<IhanDokumentFinansowy>(N, "hanDokumentFinansowy"); } set { N["hanDokumentFinansowy"] = value; } }
        }
        class Kasa : finKasaSimple, IfinKasa
        {
            public readonly Dictionary<string, object> N = new Dictionary<string, object>();
            IfinKasa IfinKasa.finNadKasa { get { return Nav<IfinKasa>(N, "finNadKasa"); } set { N["finNadKasa"] = value; } }
            IfinRachunekBankowy IfinKasa.finRachunekBankowy { get { return Nav<IfinRachunekBankowy>(N, "finRachunekBankowy"); } set { N["finRachunekBankowy"] = value; } }
            IfinTypKasy IfinKasa.finTypKasy { get { return Nav<IfinTypKasy>(N, "finTypKasy"); } set { N["finTypKasy"] = value; } }
            IfinWaluta IfinKasa.finWaluta { get { return Nav<IfinWaluta>(N, "finWaluta"); } set { N["finWaluta"] = value; } }
            IhanLokalizacja IfinKasa.hanLokalizacja { get { return Nav<IhanLokalizacja>(N, "hanLokalizacja"); } set { N["hanLokalizacja"] = value; } }
            IkonKontrahent IfinKasa.konKontrahent { get { return Nav<IkonKontrahent>(N, "konKontrahent"); } set { N["konKontrahent"] = value; } }
            IList<IfinKasa> IfinKasa.finKasas { get { return Nav<IList<IfinKasa>>(N, "finKasas"); } set { N["finKasas"] = value; } }
            IList<IfinRaportKasowy> IfinKasa.finRaportKasowys { get { return Nav<IList<IfinRaportKasowy>>(N, "finRaportKasowys"); } set { N["finRaportKasowys"] = value; } }
            IList<IfinStanKasy> IfinKasa.finStanKasys { get { return Nav<IList<IfinStanKasy>>(N, "finStanKasys"); } set { N["finStanKasys"] = value; } }
            IList<IhanDokumentFinansowy> IfinKasa.hanDokumentFinansowys { get { return Nav<IList<IhanDokumentFinansowy>>(N, "hanDokumentFinansowys"); } set { N["hanDokumentFinansowys"] = value; } }
            IList<IhanDokumentHandlowy> IfinKasa.hanDokumentHandlowys { get { return Nav<IList<IhanDokumentHandlowy>>(N, "hanDokumentHandlowys"); } set { N["hanDokumentHandlowys"] = value; } }
            IList<IhanDokumentHandlowy> IfinKasa.hanDokumentHandlowy1s { get { return Nav<IList<IhanDokumentHandlowy>>(N, "hanDokumentHandlowy1s"); } set { N["hanDokumentHandlowy1s"] = value; } }
            IList<IhanTransakcja> IfinKasa.hanTrasakcjas { get { return Nav<IList<IhanTransakcja>>(N, "hanTrasakcjas"); } set { N["hanTrasakcjas"] = value; } }
        }
        class Bank : sloBankSimple, IsloBank
        {
            public readonly Dictionary<string, object> N = new Dictionary<string, object>();
            IsloBank IsloBank.CentralaDoKursow { get { return Nav<IsloBank>(N, "CentralaDoKursow"); } set { N["CentralaDoKursow"] = value; } }
            IwspAdres IsloBank.wspAdres { get { return Nav<IwspAdres>(N, "wspAdres"); } set { N["wspAdres"] = value; } }
            IList<IfinKursWalut> IsloBank.finKursWaluts { get { return Nav<IList<IfinKursWalut>>(N, "finKursWaluts"); } set { N["finKursWaluts"] = value; } }
            IList<IfinTabelaKursow> IsloBank.finTabelaKursows { get { return Nav<IList<IfinTabelaKursow>>(N, "finTabelaKursows"); } set { N["finTabelaKursows"] = value; } }
            IList<IsloBank> IsloBank.sloBanks { get { return Nav<IList<IsloBank>>(N, "sloBanks"); } set { N["sloBanks"] = value; } }
            IList<ItowTypCeny> IsloBank.towTypCenys { get { return Nav<IList<ItowTypCeny>>(N, "towTypCenys"); } set { N["towTypCenys"] = value; } }
        }
        class Kategoria : towKategoriaSimple, ItowKategoria
        {
            public readonly Dictionary<string, object> N = new Dictionary<string, object>();
            ItowKategoria ItowKategoria.artNadKategoria { get { return Nav<ItowKategoria>(N, "artNadKategoria"); } set { N["artNadKategoria"] = value; } }
            IList<ItowKategoria> ItowKategoria.towKategorias { get { return Nav<IList<ItowKategoria>>(N, "towKategorias"); } set { N["towKategorias"] = value; } }
            IList<ItowTowarKategoria> ItowKategoria.towTowarKategorias { get { return Nav<IList<ItowTowarKategoria>>(N, "towTowarKategorias"); } set { N["towTowarKategorias"] = value; } }
        }
        class PozycjaMagazynowa : magPozycjaDokumentuMagazynowegoSimple, ImagPozycjaDokumentuMagazynowego
        {
            public readonly Dictionary<string, object> N = new Dictionary<string, object>();
            IhanPozycjaDokumentuHandlowego ImagPozycjaDokumentuMagazynowego.hanPozycjaDokumentuHandlowego { get { return Nav<IhanPozycjaDokumentuHandlowego>(N, "hanPozycjaDokumentuHandlowego"); } set { N["hanPozycjaDokumentuHandlowego"] = value; } }
            ImagDokumentMagazynowy ImagPozycjaDokumentuMagazynowego.magDokumentMagazynowy { get { return Nav<ImagDokumentMagazynowy>(N, "magDokumentMagazynowy"); } set { N["magDokumentMagazynowy"] = value; } }
            ImagPartia ImagPozycjaDokumentuMagazynowego.magPartia { get { return Nav<ImagPartia>(N, "magPartia"); } set { N["magPartia"] = value; } }
            ImagPozycjaDokumentuMagazynowego ImagPozycjaDokumentuMagazynowego.magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego { get { return Nav<ImagPozycjaDokumentuMagazynowego>(N, "magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego"); } set { N["magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego"] = value; } }
            ImagPozycjaRemanentu ImagPozycjaDokumentuMagazynowego.magPozycjaRemanentu { get { return Nav<ImagPozycjaRemanentu>(N, "magPozycjaRemanentu"); } set { N["magPozycjaRemanentu"] = value; } }
            ImagPozycjaRozliczeniaOpakowan ImagPozycjaDokumentuMagazynowego.magPozycjaRozliczeniaOpakowan { get { return Nav<ImagPozycjaRozliczeniaOpakowan>(N, "magPozycjaRozliczeniaOpakowan"); } set { N["magPozycjaRozliczeniaOpakowan"] = value; } }
            IsloStawkaVat ImagPozycjaDokumentuMagazynowego.sloStawkaVat { get { return Nav<IsloStawkaVat>(N, "sloStawkaVat"); } set { N["sloStawkaVat"] = value; } }
            ItowJednostkaMiary ImagPozycjaDokumentuMagazynowego.towJednostkaMiary { get { return Nav<ItowJednostkaMiary>(N, "towJednostkaMiary"); } set { N["towJednostkaMiary"] = value; } }
            ItowMetodaWydawaniaTowaru ImagPozycjaDokumentuMagazynowego.towMetodaWydawaniaTowaru { get { return Nav<ItowMetodaWydawaniaTowaru>(N, "towMetodaWydawaniaTowaru"); } set { N["towMetodaWydawaniaTowaru"] = value; } }
            ItowTowar ImagPozycjaDokumentuMagazynowego.towTowar { get { return Nav<ItowTowar>(N, "towTowar"); } set { N["towTowar"] = value; } }
            IList<ImagPartia> ImagPozycjaDokumentuMagazynowego.magPartias { get { return Nav<IList<ImagPartia>>(N, "magPartias"); } set { N["magPartias"] = value; } }
            IList<ImagPozycjaDokumentuMagazynowego> ImagPozycjaDokumentuMagazynowego.magPozycjaDokumentuMagazynowegos { get { return Nav<IList<ImagPozycjaDokumentuMagazynowego>>(N, "magPozycjaDokumentuMagazynowegos"); } set { N["magPozycjaDokumentuMagazynowegos"] = value; } }
            IList<ImagPozycjaRozliczeniaOpakowan> ImagPozycjaDokumentuMagazynowego.magPozycjaRozliczeniaOpakowans { get { return Nav<IList<ImagPozycjaRozliczeniaOpakowan>>(N, "magPozycjaRozliczeniaOpakowans"); } set { N["magPozycjaRozliczeniaOpakowans"] = value; } }
            IList<ImagSpecyfikacjaPartiiDokumentu> ImagPozycjaDokumentuMagazynowego.magSpecyfikacjaPartiiDokumentus { get { return Nav<IList<ImagSpecyfikacjaPartiiDokumentu>>(N, "magSpecyfikacjaPartiiDokumentus"); } set { N["magSpecyfikacjaPartiiDokumentus"] = value; } }
            IList<ImagTransakcja> ImagPozycjaDokumentuMagazynowego.magTransakcjas { get { return Nav<IList<ImagTransakcja>>(N, "magTransakcjas"); } set { N["magTransakcjas"] = value; } }
        }
        class Definicja : offDefinicjaSimple, IoffDefinicja
        {
            public readonly Dictionary<string, object> N = new Dictionary<string, object>();
            IList<IoffPozycjaDefinicji> IoffDefinicja.offPozycjaDefinicjis { get { return Nav<IList<IoffPozycjaDefinicji>>(N, "offPozycjaDefinicjis"); } set { N["offPozycjaDefinicjis"] = value; } }
        }
        class PozycjaDefinicji : offPozycjaDefinicjiSimple, IoffPozycjaDefinicji
        {
            public readonly Dictionary<string, object> N = new Dictionary<string, object>();
            IoffDefinicja IoffPozycjaDefinicji.offDefinicja { get { return Nav<IoffDefinicja>(N, "offDefinicja"); } set { N["offDefinicja"] = value; } }
        }


        // A parent whose child list holds a child that points back at it. Copying the child and copying the parent
        // both end, and each child in a copied list points at the copy holding that list.
        private static void RodzicIDziecko<TZrodlo, TKopia>(Func<TZrodlo> nowy, Action<TZrodlo, TZrodlo> polacz,
            Func<TZrodlo, TKopia> kopiuj, Func<TKopia, TKopia> rodzic, Func<TKopia, IEnumerable<TKopia>> dzieci) where TKopia : class
        {
            TZrodlo zrodloRodzica = nowy(), zrodloDziecka = nowy();
            polacz(zrodloRodzica, zrodloDziecka);

            TKopia kopiaDziecka = kopiuj(zrodloDziecka);
            Assert.IsNotNull(rodzic(kopiaDziecka));
            Assert.AreSame(rodzic(kopiaDziecka), rodzic(dzieci(rodzic(kopiaDziecka)).Single()));

            kroki = 0;
            TKopia kopiaRodzica = kopiuj(zrodloRodzica);
            Assert.AreSame(kopiaRodzica, rodzic(dzieci(kopiaRodzica).Single()));
        }

        [TestMethod]
        public void CopyingALocationWhoseParentListsIt_Ends()
        {
            RodzicIDziecko(() => new Lokalizacja(), (r, d) => { d.N["hanLokalizacjahanLokalizacja"] = r; r.N["hanLokalizacjas"] = new List<IhanLokalizacja> { d }; },
                z => new hanLokalizacjaSimple(z), k => k.hanLokalizacjahanLokalizacja, k => k.hanLokalizacjaList);
        }

        [TestMethod]
        public void CopyingAWarehouseWhoseParentListsIt_Ends()
        {
            RodzicIDziecko(() => new Magazyn(), (r, d) => { d.N["magNadLokalizacja"] = r; r.N["magLokalizacjas"] = new List<ImagLokalizacja> { d }; },
                z => new magLokalizacjaSimple(z), k => k.magNadLokalizacja, k => k.magLokalizacjaList);
        }

        [TestMethod]
        public void CopyingALineGroupWhoseParentListsIt_Ends()
        {
            RodzicIDziecko(() => new Grupa(), (r, d) => { d.N["hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego"] = r; r.N["hanGrupaPozycjiDokumentuHandlowegos"] = new List<IhanGrupaPozycjiDokumentuHandlowego> { d }; },
                z => new hanGrupaPozycjiDokumentuHandlowegoSimple(z), k => k.hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego, k => k.hanGrupaPozycjiDokumentuHandlowegoList);
        }

        [TestMethod]
        public void CopyingALineGroupWhoseLinesPointBackAtIt_EndsWithEachLineOnTheCopy()
        {
            var grupa = new Grupa { Nazwa = "Zestaw" };
            var pozycja = new Pozycja { Nazwa = "Olej" };
            pozycja.N["hanGrupaPozycjiDokumentuHandlowego"] = grupa;
            grupa.N["hanPozycjaDokumentuHandlowegos"] = new List<IhanPozycjaDokumentuHandlowego> { pozycja };

            var kopia = new hanGrupaPozycjiDokumentuHandlowegoSimple(grupa);

            Assert.AreSame(kopia, kopia.hanPozycjaDokumentuHandlowegoList.Single().hanGrupaPozycjiDokumentuHandlowego);
        }

        [TestMethod]
        public void CopyingADocumentLineWhoseParentLineListsIt_Ends()
        {
            RodzicIDziecko(() => new Pozycja(), (r, d) => { d.N["hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego"] = r; r.N["hanPozycjaDokumentuHandlowegos"] = new List<IhanPozycjaDokumentuHandlowego> { d }; },
                z => new hanPozycjaDokumentuHandlowegoSimple(z), k => k.hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego, k => k.hanPozycjaDokumentuHandlowegoList);
        }

        [TestMethod]
        public void CopyingAWarehouseDocumentWhoseSourceDocumentListsIt_Ends()
        {
            RodzicIDziecko(() => new DokumentMagazynowy(), (r, d) => { d.N["ZDokument"] = r; r.N["magDokumentMagazynowys"] = new List<ImagDokumentMagazynowy> { d }; },
                z => new magDokumentMagazynowySimple(z), k => k.ZDokument, k => k.magDokumentMagazynowyList);
        }

        [TestMethod]
        public void CopyingAPartnerWhosePayerListsIt_Ends()
        {
            RodzicIDziecko(() => new Kontrahent(), (r, d) => { d.N["konPlatnik"] = r; r.N["konKontrahents"] = new List<IkonKontrahent> { d }; },
                z => new konKontrahentSimple(z), k => k.konPlatnik, k => k.konKontrahentList);
        }

        [TestMethod]
        public void CopyingACashDeskWhoseParentListsIt_Ends()
        {
            RodzicIDziecko(() => new Kasa(), (r, d) => { d.N["finNadKasa"] = r; r.N["finKasas"] = new List<IfinKasa> { d }; },
                z => new finKasaSimple(z), k => k.finNadKasa, k => k.finKasaList);
        }

        [TestMethod]
        public void CopyingABankWhoseRateSourceListsIt_Ends()
        {
            RodzicIDziecko(() => new Bank(), (r, d) => { d.N["CentralaDoKursow"] = r; r.N["sloBanks"] = new List<IsloBank> { d }; },
                z => new sloBankSimple(z), k => k.CentralaDoKursow, k => k.sloBankList);
        }

        [TestMethod]
        public void CopyingACategoryWhoseParentListsIt_Ends()
        {
            RodzicIDziecko(() => new Kategoria(), (r, d) => { d.N["artNadKategoria"] = r; r.N["towKategorias"] = new List<ItowKategoria> { d }; },
                z => new towKategoriaSimple(z), k => k.artNadKategoria, k => k.towKategoriaList);
        }

        [TestMethod]
        public void CopyingAWarehouseLineWhoseParentLineListsIt_Ends()
        {
            RodzicIDziecko(() => new PozycjaMagazynowa(), (r, d) => { d.N["magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego"] = r; r.N["magPozycjaDokumentuMagazynowegos"] = new List<ImagPozycjaDokumentuMagazynowego> { d }; },
                z => new magPozycjaDokumentuMagazynowegoSimple(z), k => k.magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego, k => k.magPozycjaDokumentuMagazynowegoList);
        }

        [TestMethod]
        public void CopyingADefinitionWhoseItemsLinkBackToIt_Ends()
        {
            var definicja = new Definicja { Nazwa = "Oferta" };
            var pozycja = new PozycjaDefinicji { Nazwa = "Rabat" };
            pozycja.N["offDefinicja"] = definicja;
            definicja.N["offPozycjaDefinicjis"] = new List<IoffPozycjaDefinicji> { pozycja };

            var kopiaDefinicji = new offDefinicjaSimple(definicja);
            Assert.AreSame(kopiaDefinicji, kopiaDefinicji.offPozycjaDefinicjiList.Single().offDefinicja);

            kroki = 0;
            var kopiaPozycji = new offPozycjaDefinicjiSimple(pozycja);
            Assert.AreEqual("Oferta", kopiaPozycji.offDefinicja.Nazwa);
            Assert.AreSame(kopiaPozycji.offDefinicja, kopiaPozycji.offDefinicja.offPozycjaDefinicjiList.Single().offDefinicja);
        }

        [TestMethod]
        public void CopyingACorrectingLineWhoseCorrectedLineListsIt_EndsWithBothLinksOnOneCopy()
        {
            var oryginal = new Pozycja { Nazwa = "Towar" };
            var korekta = new Pozycja { Nazwa = "Korekta" };
            korekta.N["hanPozycjaDokumentuHandlowegoKorygowanej"] = oryginal;
            korekta.N["hanPozycjaDokumentuHandlowegoOryginalnej"] = oryginal;
            oryginal.N["hanPozycjaDokumentuHandlowego1s"] = new List<IhanPozycjaDokumentuHandlowego> { korekta };
            oryginal.N["hanPozycjaDokumentuHandlowego2s"] = new List<IhanPozycjaDokumentuHandlowego> { korekta };

            var kopia = new hanPozycjaDokumentuHandlowegoSimple(korekta);

            Assert.AreEqual("Towar", kopia.hanPozycjaDokumentuHandlowegoKorygowanej.Nazwa);
            Assert.AreEqual("Towar", kopia.hanPozycjaDokumentuHandlowegoOryginalnej.Nazwa);
            var zKorygowanej = kopia.hanPozycjaDokumentuHandlowegoKorygowanej.hanPozycjaDokumentuHandlowego1List.Single();
            Assert.AreSame(kopia.hanPozycjaDokumentuHandlowegoKorygowanej, zKorygowanej.hanPozycjaDokumentuHandlowegoKorygowanej);
            Assert.IsNotNull(zKorygowanej.hanPozycjaDokumentuHandlowegoOryginalnej);
        }

        [TestMethod]
        public void CopyingACorrectingPaymentLineWhoseCorrectedLineListsIt_Ends()
        {
            var oryginal = new Platnosc { TytulPlatnosci = "Zaliczka" };
            var korekta = new Platnosc { TytulPlatnosci = "Korekta" };
            korekta.N["hanPozycjaDokumentuFinansowegoKorygowanej"] = oryginal;
            oryginal.N["hanPozycjaDokumentuFinansowegos"] = new List<IhanPozycjaDokumentuFinansowego> { korekta };

            var kopia = new hanPozycjaDokumentuFinansowegoSimple(korekta);

            Assert.AreEqual("Zaliczka", kopia.hanPozycjaDokumentuFinansowegoKorygowanej.TytulPlatnosci);
            Assert.AreSame(kopia, kopia.hanPozycjaDokumentuFinansowegoKorygowanej.hanPozycjaDokumentuFinansowegoList.Single());
        }

        [TestMethod]
        public void CopyingACorrectionWhoseCorrectedDocumentListsIt_Ends()
        {
            var oryginal = new Dokument { Numer = "FV 1" };
            var korekta = new Dokument { Numer = "KFV 1" };
            korekta.N["hanDokumentKorygowanego"] = oryginal;
            korekta.N["hanDokumentOryginalny"] = oryginal;
            oryginal.N["hanDokumentHandlowys"] = new List<IhanDokumentHandlowy> { korekta };
            oryginal.N["hanDokumentHandlowy1s"] = new List<IhanDokumentHandlowy> { korekta };

            var kopia = new hanDokumentHandlowySimple(korekta);

            Assert.AreEqual("FV 1", kopia.hanDokumentKorygowanego.Numer);
            Assert.AreSame(kopia, kopia.hanDokumentKorygowanego.hanDokumentHandlowyList.Single());
        }

        [TestMethod]
        public void CopyingACashReportBalanceOrLineWhoseReportListsIt_Ends()
        {
            var raport = new Raport { Numer = "RK 1" };
            var saldo = new Saldo { StanKoncowy = 10M };
            var pozycja = new PozycjaRaportu { IdDokumentu = 5 };
            saldo.N["finRaportKasowy"] = raport;
            pozycja.N["finRaportKasowy"] = raport;
            raport.N["finRaportKasowySaldos"] = new List<IfinRaportKasowySaldo> { saldo };
            raport.N["finRaportKasowyPozycjas"] = new List<IfinRaportKasowyPozycja> { pozycja };

            var kopiaSalda = new finRaportKasowySaldoSimple(saldo);
            Assert.AreEqual("RK 1", kopiaSalda.finRaportKasowy.Numer);
            Assert.AreSame(kopiaSalda.finRaportKasowy, kopiaSalda.finRaportKasowy.finRaportKasowySaldoList.Single().finRaportKasowy);

            kroki = 0;
            var kopiaPozycji = new finRaportKasowyPozycjaSimple(pozycja);
            Assert.AreEqual("RK 1", kopiaPozycji.finRaportKasowy.Numer);
            Assert.AreSame(kopiaPozycji.finRaportKasowy, kopiaPozycji.finRaportKasowy.finRaportKasowyPozycjaList.Single().finRaportKasowy);

            kroki = 0;
            var kopiaRaportu = new finRaportKasowySimple(raport);
            Assert.AreSame(kopiaRaportu, kopiaRaportu.finRaportKasowySaldoList.Single().finRaportKasowy);
            Assert.AreSame(kopiaRaportu, kopiaRaportu.finRaportKasowyPozycjaList.Single().finRaportKasowy);
        }

        private static XmlNode Wczytaj(XElement element)
        {
            var doc = new XmlDocument();
            doc.LoadXml(element.ToString());
            return doc.DocumentElement;
        }

        // Only the byte array's element is read back, so the test does not depend on how the other columns are read.
        private static XmlNode Tylko(XElement element, string nazwa)
        {
            return Wczytaj(new XElement(element.Name, element.Element(nazwa)));
        }

        [TestMethod]
        public void PhotosLogosAndDataWrittenAndReadBack_KeepTheirBytes()
        {
            var bajty = new byte[] { 0, 1, 127, 128, 255 };
            CollectionAssert.AreEqual(bajty, new konKontaktSimple(Tylko(new konKontaktSimple { Zdjecie = bajty }.CreateXElementForColumns(), "Zdjecie")).Zdjecie);
            CollectionAssert.AreEqual(bajty, new hanKonfiguracjaLokalizacjiSimple(Tylko(new hanKonfiguracjaLokalizacjiSimple { LogoGraficzne = bajty }.CreateXElementForColumns(), "LogoGraficzne")).LogoGraficzne);
            CollectionAssert.AreEqual(bajty, new praPracownikSimple(Tylko(new praPracownikSimple { Zdjecie = bajty }.CreateXElementForColumns(), "Zdjecie")).Zdjecie);
            CollectionAssert.AreEqual(bajty, new towTowarSimple(Tylko(new towTowarSimple { Zdjecie = bajty }.CreateXElementForColumns(), "Zdjecie")).Zdjecie);
            CollectionAssert.AreEqual(bajty, new wspPozycjaDokumentuEdytowanegoSimple(Tylko(new wspPozycjaDokumentuEdytowanegoSimple { Dane = bajty }.CreateXElementForColumns(), "Dane")).Dane);
        }

        [TestMethod]
        public void ARootWarehouseWrittenAndReadBack_KeepsNoParent()
        {
            var zapis = new magLokalizacjaSimple { IdLokalizacji = 3, Nazwa = "Magazyn główny" }.CreateXElementForColumns();
            Assert.IsNotNull(zapis.Element("IdNadlokalizacji"));

            var magazyn = new magLokalizacjaSimple(Wczytaj(zapis));

            Assert.AreEqual(3, magazyn.IdLokalizacji);
            Assert.AreEqual("Magazyn główny", magazyn.Nazwa);
            Assert.IsNull(magazyn.IdNadlokalizacji);
            Assert.IsNull(magazyn.IdAdresu);
            Assert.IsNull(magazyn.IdSesji);
        }
    }
}
