/*
 * Declares the remote WCF contract of an ERP API. Each method carries OperationContract and
 * becomes a request-reply operation that clients call over the wire. The operations are grouped
 * into regions for system tables, attachments, warehouses, parameters, orders, trade documents,
 * contractors, goods, tags, dictionaries, reports and statuses. Apart from GetApiVersion, Echo and
 * Login, every operation takes a sessionId string as its first argument, and Login is the only one
 * that takes account credentials. Entities come from Server.Entities3 as data contract types,
 * while a few calls return raw strings or bytes, and operations marked with FaultContract also
 * advertise ApiValidationFault as a typed fault detail.
 */
using System;
using System.ServiceModel;
using SELTENIX.ERP.API.Server.Entities3;

namespace SELTENIX.ERP.API.ServiceContracts.Interfaces3
{
    /// <summary>
    /// No Name or Namespace is set, so WCF derives the contract name from the interface name and
    /// uses its default namespace. Operation names likewise come from method names, so renaming a
    /// method changes what clients call, and adding an overload under an existing name would clash.
    /// </summary>
    [ServiceContract]
    public interface IApiService
    {


        #region API

        /// <summary>
        /// Takes no session and no arguments, so a client can query the version before calling
        /// Login.
        /// </summary>
        [OperationContract]
        string GetApiVersion();

        [OperationContract]
        string Echo(string echoText);

        /// <summary>
        /// Returns a plain string. Every operation outside this region expects a sessionId string
        /// rather than account credentials.
        /// </summary>
        [OperationContract]
        string Login(string accountName, string accountToken);

        #endregion

        #region ikpPersistent

        /// <summary>
        /// The xmlString_ operations return untyped strings instead of data contracts, so the
        /// contract carries no schema for their content and the client must parse it itself. The
        /// object type, criteria and query text are all passed through as plain strings.
        /// </summary>
        [OperationContract]
        string xmlString_GetObjectById(string sessionId, string objectType, string id);

        [OperationContract]
        string xmlString_GetObjectListBySqlCriteria(string sessionId, string objectType, string sqlCriteria);

        /// <summary>
        /// String and string are the same System.String type, so this signature matches the other
        /// operations on the wire.
        /// </summary>
        [OperationContract]
        string[] GetObjectTypes(String sessionId);

        [OperationContract]
        string xmlString_GetDataSet(string sessionId, string query);
        #endregion

        #region Engine

        /// <summary>
        /// Several later operations address an object by a pair made of a table id (idTabeli or
        /// idtabeli) and an object id.
        /// </summary>
        [OperationContract]
        TabelaSystemowa[] Sys_PobierzTabeleSystemowe(string sessionId);

        #endregion

        #region Biblioteka

        [OperationContract]
        Zalacznik Biblioteka_PobierzZalacznik(string sessionId, long id);

        /// <summary>
        /// Attachments of an object are addressed by the two longs idTabeli and id. The link and
        /// unlink operations below use the same pair and take an array of attachment ids, so
        /// several attachments are handled in one call.
        /// </summary>
        [OperationContract]
        Zalacznik[] Biblioteka_PobierzZalacznikiObiektu(string sessionId, long idTabeli, long id);

        [OperationContract]
        long Biblioteka_DodajNowyZalacznik(string sessionId, Zalacznik zalacznik);

        /// <summary>
        /// Unlike the other delete operations in this contract, which return void, this one returns
        /// a bool.
        /// </summary>
        [OperationContract]
        bool Biblioteka_UsunZalacznik(string sessionId, long id);

        /// <summary>
        /// Although it returns void, this is not a one-way operation: WCF leaves IsOneWay false by
        /// default, so the client waits for the reply and still receives any fault the service
        /// raises.
        /// </summary>
        [OperationContract]
        void Biblioteka_PowiazZalacznik(string sessionId, long[] idZalacznikow, long idTabeli, long idObiektu);

        [OperationContract]
        void Biblioteka_UsunPowiazanieDoZalacznikow(string sessionId, long[] idZalacznikow, long idTabeli, long idObiektu);

        #endregion

        #region Magazyn

        /// <summary>
        /// With FaultContract(ApiValidationFault), a FaultException&lt;ApiValidationFault&gt;
        /// raised by the service reaches the client as a typed fault it can catch. Operations
        /// without the attribute do not declare that fault type in their metadata.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ApiValidationFault))]
        DokumentMagazynowy Magazyn_PobierzDokumentMagazynowyPoId(string sessionId, long id);

        [OperationContract]
        [FaultContract(typeof(ApiValidationFault))]
        DokumentMagazynowy Magazyn_PobierzDokumentMagazynowyPoNumerze(string sessionId, string numer);

        /// <summary>
        /// Returns a long, the same type that Magazyn_PobierzDokumentMagazynowyPoId takes as its
        /// id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ApiValidationFault))]
        long Magazyn_DodajNowyDokumentMagazynowy(string sessionId, DokumentMagazynowy dokumentMagazynowy);

        [OperationContract]
        [FaultContract(typeof(ApiValidationFault))]
        Magazyn[] Magazyn_PobierzMagazyny(string sessionId);
        #endregion

        #region Parametry

        [OperationContract]
        Kategoria Parametry_PobierzKategorie(string sessionId, long id);

        [OperationContract]
        long Parametry_DodajNowaKategorie(string sessionId, Kategoria kategoria);

        /// <summary>
        /// Update methods here return the same numeric type as the id they receive: long for
        /// categories, orders, contractors, goods, tags and statuses, and int for groups, price
        /// types and dictionary entries. The one exception is Towary_AktualizujTowarPoIndeksie,
        /// which is keyed by a string index and returns a long.
        /// </summary>
        [OperationContract]
        long Parametry_AktualizujKategorie(string sessionId, long id, bool usunBrakujaceSkladniki, Kategoria kategoria);

        [OperationContract]
        void Parametry_UsunKategorie(string sessionId, long id);

        [OperationContract]
        void Parametry_UsunWartoscParametru(string sessionId, long id);

        [OperationContract]
        void Parametry_UsunParametr(string sessionId, long id);

        [OperationContract]
        Kategoria[] Parametry_PobierzWszystkieKategorie(string sessionId);

        #endregion

        #region Sprzedaz/Zamowienia

        [OperationContract]
        [FaultContract(typeof(ApiValidationFault))]
        Zamowienie Handel_PobierzZamowieniePoId(string sessionId, long id);

        [OperationContract]
        DefinicjaSklepu[] Handel_PobierzDefinicjeSklepow(string sessionId);

        [OperationContract]
        [FaultContract(typeof(ApiValidationFault))]
        LokalizacjaHandlowa[] Handel_PobierzLokalizacjeHandlowe(string sessionId);

        /// <summary>
        /// The shop order number is a string and the shop definition is addressed by an int, while
        /// order ids elsewhere are long.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ApiValidationFault))]
        Zamowienie Handel_PobierzZamowieniePoNumerzeWSklepie(string sessionId, string numerZamowieniaWSklepie, int idDefinicjiSklepu);

        /// <summary>
        /// The zarezerwujTowar flag is passed at creation time. Handel_RezerwujTowarNaZamowieniu
        /// instead takes the long id of an order that already exists.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ApiValidationFault))]
        long Handel_DodajNoweZamowienie(string sessionId, Zamowienie zamowienie, bool zarezerwujTowar);

        [OperationContract]
        [FaultContract(typeof(ApiValidationFault))]
        long Handel_AktualizujZamowienie(string sessionId, long id, Zamowienie zamowienie);

        [OperationContract]
        [FaultContract(typeof(ApiValidationFault))]
        void Handel_RezerwujTowarNaZamowieniu(string sessionId, long id);

        #endregion

        #region Sprzedaz/DokumentyHandlowe

        [OperationContract]
        [FaultContract(typeof(ApiValidationFault))]
        DokumentHandlowy Handel_PobierzDokumentHandlowyPoId(string sessionId, long id);

        [OperationContract]
        [FaultContract(typeof(ApiValidationFault))]
        DokumentHandlowy Handel_PobierzDokumentHandlowyPoNumerze(string sessionId, string numer);

        [OperationContract]
        [FaultContract(typeof(ApiValidationFault))]
        long Handel_DodajNowyDokumentHandlowy(string sessionId, DokumentHandlowy dh);

        #endregion

        #region Kontrahenci

        [OperationContract]
        Kontrahent Kontrahenci_PobierzKontrahentaPoId(string sessionId, long id);

        [OperationContract]
        Kontrahent Kontrahenci_PobierzKontrahentaPoNazwieKrotkiej(string sessionId, string nazwaKrotka);

        [OperationContract]
        long Kontrahenci_DodajNowegoKontrahenta(string sessionId, Kontrahent kontrahent);

        [OperationContract]
        long Kontrahenci_AktualizujKontrahenta(string sessionId, long id, Kontrahent kontrahent);

        [OperationContract]
        void Kontrahenci_UsunKontrahenta(string sessionId, long id);

        [OperationContract]
        GrupaKontrahenta Kontrahenci_PobierzGrupe(string sessionId, int id);

        [OperationContract]
        GrupaKontrahenta[] Kontrahenci_PobierzGrupy(string sessionId);

        [OperationContract]
        int Kontrahenci_DodajNowaGrupe(string sessionId, GrupaKontrahenta grupaKontrahenta);

        [OperationContract]
        int Kontrahenci_AktualizujGrupe(string sessionId, int id, GrupaKontrahenta grupaKontrahenta);

        [OperationContract]
        void Kontrahenci_UsunGrupe(string sessionId, int id);

        #endregion

        #region Towary

        /// <summary>
        /// pobierzWarianty is a per-call flag, so the same product can be fetched with or without
        /// its variants.
        /// </summary>
        [OperationContract]
        Towar Towary_PobierzTowarPoId(string sessionId, long id, bool pobierzWarianty);

        [OperationContract]
        Towar Towary_PobierzTowarPoIndeksie(string sessionId, string indeks, bool pobierzWarianty);

        [OperationContract]
        [FaultContract(typeof(ApiValidationFault))]
        long Towary_DodajNowyTowar(string sessionId, Towar towar);

        [OperationContract]
        long Towary_AktualizujTowarPoId(string sessionId, long id, Towar towar);

        [OperationContract]
        long Towary_AktualizujTowarPoIndeksie(string sessionId, string indeks, Towar towar);

        [OperationContract]
        void Towary_UsunTowar(string sessionId, long id);

        /// <summary>
        /// The six stock queries differ only in how the product is addressed (long id or string
        /// index) and whether they target one variant (by id or by code) or all variants. All six
        /// take the warehouse id and the razemZRezerwacjami flag. Single results are decimal, which
        /// the serializer carries as exact decimal text without binary rounding.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ApiValidationFault))]
        decimal Towary_PobierzStanMagazynowy(string sessionId, long idTowaru, long idMagazynu, bool razemZRezerwacjami);

        [OperationContract]
        [FaultContract(typeof(ApiValidationFault))]
        decimal Towary_PobierzStanMagazynowyPoIndeksie(string sessionId, string indeksTowaru, long idMagazynu, bool razemZRezerwacjami);

        [OperationContract]
        [FaultContract(typeof(ApiValidationFault))]
        decimal Towary_PobierzStanMagazynowyWariantu(string sessionId, long idTowaru, long idWariantu, long idMagazynu, bool razemZRezerwacjami);

        [OperationContract]
        [FaultContract(typeof(ApiValidationFault))]
        decimal Towary_PobierzStanMagazynowyWariantuPoIndeksach(string sessionId, string indeksTowaru, string kodWariantu, long idMagazynu, bool razemZRezerwacjami);

        [OperationContract]
        [FaultContract(typeof(ApiValidationFault))]
        StanWariantu[] Towary_PobierzStanMagazynowyWariantow(string sessionId, long idTowaru, long idMagazynu, bool razemZRezerwacjami);

        [OperationContract]
        [FaultContract(typeof(ApiValidationFault))]
        StanWariantu[] Towary_PobierzStanMagazynowyWariantowPoIndeksie(string sessionId, string indeksTowaru, long idMagazynu, bool razemZRezerwacjami);

        [OperationContract]
        GrupaTowaru Towary_PobierzGrupe(string sessionId, int id);

        [OperationContract]
        GrupaTowaru[] Towary_PobierzGrupy(string sessionId);

        [OperationContract]
        int Towary_DodajNowaGrupe(string sessionId, GrupaTowaru grupaTowaru);

        [OperationContract]
        int Towary_AktualizujGrupe(string sessionId, int id, GrupaTowaru grupaTowaru);

        [OperationContract]
        void Towary_UsunGrupe(string sessionId, int id);

        [OperationContract]
        TypCeny Towary_PobierzTypCeny(string sessionId, int id);

        [OperationContract]
        TypCeny[] Towary_PobierzTypyCen(string sessionId);

        [OperationContract]
        int Towary_DodajNowyTypCeny(string sessionId, TypCeny typCeny);

        [OperationContract]
        int Towary_AktualizujTypCeny(string sessionId, int id, TypCeny typCeny);

        [OperationContract]
        void Towary_UsunTypCeny(string sessionId, int id);

        #endregion

        #region Tagi
        [OperationContract]
        Tag Tagi_PobierzTag(string sessionId, long id);

        [OperationContract]
        long Tagi_DodajNowyTag(string sessionId, Tag tag);

        [OperationContract]
        long Tagi_AktualizujTag(string sessionId, long id, Tag tag);

        [OperationContract]
        void Tagi_UsunTag(string sessionId, long id);

        /// <summary>
        /// Tag operations for an object take idtabeli before id, the same order as the attachment
        /// operations. Tagi_UstawTagiDlaObiektu passes the whole array of tag ids in one call.
        /// </summary>
        [OperationContract]
        long[] Tagi_PobierzIdTagowDlaObiektu(string sessionId, long idtabeli, long id);

        [OperationContract]
        void Tagi_UstawTagiDlaObiektu(string sessionId, long idtabeli, long id, long[] idtagow);

        /// <summary>
        /// Carries the Statusy_ prefix but sits in the Tagi region. Because the operation name
        /// comes from the method name, the prefix is part of what clients call.
        /// </summary>
        [OperationContract]
        TagTabeli[] Statusy_PobierzTagiDlaTabeli(string sessionId, long idtabeli);
        #endregion

        #region Słowniki

        [OperationContract]
        JednostkaMiary Slowniki_PobierzJednostkeMiary(string sessionId, int id);

        [OperationContract]
        JednostkaMiary[] Slowniki_PobierzJednostkiMiary(string sessionId);

        [OperationContract]
        int Slowniki_DodajNowaJednostkeMiary(string sessionId, JednostkaMiary jednostkaMiary);

        [OperationContract]
        int Slowniki_AktualizujJednostkeMiary(string sessionId, int id, JednostkaMiary jednostkaMiary);

        [OperationContract]
        void Slowniki_UsunJednostkeMiary(string sessionId, int id);

        [OperationContract]
        SposobDostawy Slowniki_PobierzSposobDostawy(string sessionId, int id);

        [OperationContract]
        SposobDostawy[] Slowniki_PobierzSposobyDostawy(string sessionId);

        [OperationContract]
        int Slowniki_DodajNowySposobDostawy(string sessionId, SposobDostawy sposobDostawy);

        [OperationContract]
        int Slowniki_AktualizujSposobDostawy(string sessionId, int id, SposobDostawy sposobDostawy);

        [OperationContract]
        void Slowniki_UsunSposobDostawy(string sessionId, int id);

        [OperationContract]
        MetodaPlatnosci Slowniki_PobierzMetodePlatnosci(string sessionId, int id);

        [OperationContract]
        MetodaPlatnosci[] Slowniki_PobierzMetodyPlatnosci(string sessionId);

        [OperationContract]
        int Slowniki_DodajNowaMetodePlatnosci(string sessionId, MetodaPlatnosci metoda);

        [OperationContract]
        int Slowniki_AktualizujMetodePlatnosci(string sessionId, int id, MetodaPlatnosci metoda);

        [OperationContract]
        void Slowniki_UsunMetodePlatnosci(string sessionId, int id);

        [OperationContract]
        Waluta[] Finanse_PobierzListeWalut(string sessionId);

        /// <summary>
        /// The date travels as a DateTime, which the data contract serializer writes together with
        /// its Kind (UTC, local with offset, or unspecified).
        /// </summary>
        [OperationContract]
        KursWaluty Finanse_PobierzKursWalutyNBP(string sessionId, int idWaluty, DateTime data);

        /// <summary>
        /// The report comes back as a byte array, which the data contract serializer sends as
        /// base64 text inside a single reply message. The format and report key are plain strings,
        /// and the parameters are an array of ParametrRaportu.
        /// </summary>
        [OperationContract]
        byte[] Raporty_WykonajRaport(string sessionId, string dataFormat, string kluczRaportu, ParametrRaportu[] parametry);

        #endregion


        #region Statusy

        [OperationContract]
        Status Statusy_PobierzStatus(string sessionId, long id);

        [OperationContract]
        long Statusy_DodajNowyStatus(string sessionId, Status status);

        [OperationContract]
        long Statusy_AktualizujStatus(string sessionId, long id, Status status);

        [OperationContract]
        void Statusy_UsunStatus(string sessionId, long id);

        [OperationContract]
	    StatusTabeli[] Statusy_PobierzStatusyDlaTabeli(string sessionId, long idtabeli);

        /// <summary>
        /// Here the object id comes before idtabeli, the reverse of the Tagi and Biblioteka
        /// operations, so positional callers must not swap them. Statusy_ZmienStatusObiektu keeps
        /// the same id-then-idtabeli order and adds an int status id and a description string.
        /// </summary>
        [OperationContract]
        StatusObiektu Statusy_PobierzStatusObiektu(string sessionId, long id, long idtabeli);

        [OperationContract]
        long Statusy_ZmienStatusObiektu(string sessionId, long id, long idtabeli, int idstatusu, string opis);

        #endregion
    }
}
