/*
 * Declares the WCF contract for the whole API: typed read, add, update and delete calls grouped by
 * area, plus a few untyped services. Apart from Echo and Login, every operation takes a sessionId
 * string as its first argument. Only members marked OperationContract are exposed to clients.
 */
using System;
using System.ServiceModel;
using SELTENIX.ERP.API.Server.Entities;


namespace SELTENIX.ERP.API.ServiceContracts
{
    /// <summary>
    /// ServiceContract makes the interface the endpoint contract. Renaming a method or changing its
    /// parameter list changes the wire contract that existing clients were generated from.
    /// </summary>
    [ServiceContract]
    public interface IApiService
    {
        #region Towary
        #region [SELTENIX.ERP.API.Server.Entities.Towar]
        [OperationContract] Towar Towary_PobierzTowar(string sessionId, long id);
        /// <summary>
        /// FaultContract declares ApiValidationFault as a typed fault, so WCF clients can catch
        /// FaultException&lt;ApiValidationFault&gt;. Operations without the declaration cannot send
        /// that fault type as a typed detail.
        /// </summary>
        [OperationContract, FaultContract(typeof(ApiValidationFault))] long Towary_DodajNowyTowar(string sessionId, Towar towar);
        /// <summary>
        /// Update calls take the key separately from the entity and return the same key type that
        /// add returns.
        /// </summary>
        [OperationContract] long Towary_AktualizujTowar(string sessionId, long id, Towar towar);
        [OperationContract] void Towary_UsunTowar(string sessionId, long id);
        [OperationContract, FaultContract(typeof(ApiValidationFault))] decimal Towary_PodajStanMagazynowy(string sessionId, long idTowaru, long idMagazynu);
        #endregion

        #region [SELTENIX.ERP.API.Server.Entities.GrupaTowaru]
        /// <summary>
        /// Groups, price types and the Slowniki entries use int keys, while goods, contractors,
        /// attachments, statuses and tags use long keys.
        /// </summary>
        [OperationContract] GrupaTowaru Towary_PobierzGrupe(string sessionId, int id);
        [OperationContract] int Towary_DodajNowaGrupe(string sessionId, GrupaTowaru grupaTowaru);
        [OperationContract] int Towary_AktualizujGrupe(string sessionId, int id, GrupaTowaru grupaTowaru);
        [OperationContract] void Towary_UsunGrupe(string sessionId, int id);
        #endregion

        #region [SELTENIX.ERP.API.Server.Entities.TypCeny]
        [OperationContract] TypCeny Towary_PobierzTypCeny(string sessionId, int id);
        [OperationContract] int Towary_DodajNowyTypCeny(string sessionId, TypCeny typCeny);
        [OperationContract] int Towary_AktualizujTypCeny(string sessionId, int id, TypCeny typCeny);
        [OperationContract] void Towary_UsunTypCeny(string sessionId, int id);
        #endregion
        #endregion

        #region Kontrahenci
        #region [SELTENIX.ERP.API.Server.Entities.Kontrahent]
        [OperationContract] Kontrahent Kontrahenci_PobierzKontrahenta(string sessionId, long id);
        [OperationContract] long Kontrahenci_DodajNowegoKontrahenta(string sessionId, Kontrahent kontrahent);
        [OperationContract] long Kontrahenci_AktualizujKontrahenta(string sessionId, long id, Kontrahent kontrahent);
        [OperationContract] void Kontrahenci_UsunKontrahenta(string sessionId, long id);
        #endregion

        #region [SELTENIX.ERP.API.Server.Entities.GrupaKontrahenta]
        [OperationContract] GrupaKontrahenta Kontrahenci_PobierzGrupe(string sessionId, int id);
        [OperationContract] int Kontrahenci_DodajNowaGrupe(string sessionId, GrupaKontrahenta grupaKontrahenta);
        [OperationContract] int Kontrahenci_AktualizujGrupe(string sessionId, int id, GrupaKontrahenta grupaKontrahenta);
        [OperationContract] void Kontrahenci_UsunGrupe(string sessionId, int id);
        #endregion
        #endregion

        #region Słowniki
        #region [SELTENIX.ERP.API.Server.Entities.JednostkaMiary]
        [OperationContract] JednostkaMiary Slowniki_PobierzJednostkeMiary(string sessionId, int id);
        [OperationContract] int Slowniki_DodajNowaJednostkeMiary(string sessionId, JednostkaMiary jednostkaMiary);
        [OperationContract] int Slowniki_AktualizujJednostkeMiary(string sessionId, int id, JednostkaMiary jednostkaMiary);
        [OperationContract] void Slowniki_UsunJednostkeMiary(string sessionId, int id);
        #endregion

        #region SposobDostawy
        /// <summary>
        /// These entries travel as a bare string name, with no entity type: get returns the name,
        /// and add and update accept it.
        /// </summary>
        [OperationContract] string Slowniki_PobierzSposobDostawy(string sessionId, int id);
        [OperationContract] int Slowniki_DodajNowySposobDostawy(string sessionId, string nazwa);
        [OperationContract] int Slowniki_AktualizujSposobDostawy(string sessionId, int id, string nazwa);
        [OperationContract] void Slowniki_UsunSposobDostawy(string sessionId, int id);
        #endregion

        #region MetodaPlatnosci
        [OperationContract] string Slowniki_PobierzMetodePlatnosci(string sessionId, int id);
        [OperationContract] int Slowniki_DodajNowaMetodePlatnosci(string sessionId, string nazwa);
        [OperationContract] int Slowniki_AktualizujMetodePlatnosci(string sessionId, int id, string nazwa);
        [OperationContract] void Slowniki_UsunMetodePlatnosci(string sessionId, int id);
        #endregion
        #endregion

        #region Biblioteka
        #region Zalacznik
        [OperationContract] Zalacznik Biblioteka_PobierzZalacznik(string sessionId, long id);
        /// <summary>
        /// Parameter order is idTabeli then id. Statusy_PobierzStatusObiektu takes id before
        /// idtabeli, so positional calls must follow each signature.
        /// </summary>
        [OperationContract] Zalacznik[] Biblioteka_PobierzZalacznikiObiektu(string sessionId, long idTabeli, long id);
        [OperationContract] long Biblioteka_DodajNowyZalacznik(string sessionId, Zalacznik zalacznik);
        [OperationContract] void Biblioteka_UsunZalacznik(string sessionId, long id);
        /// <summary>
        /// Works on many attachment ids at once against a single table id and object id. Removing
        /// the link is a separate call from deleting the attachment itself.
        /// </summary>
        [OperationContract] void Biblioteka_PowiazZalacznik(string sessionId, long[] idZalacznikow, long idTabeli, long idObiektu);
        [OperationContract] void Biblioteka_UsunPowiazanieDoZalacznikow(string sessionId, long[] idZalacznikow, long idTabeli, long idObiektu);
        #endregion
        #endregion

        #region Services
        [OperationContract]
		string Echo(string echoText);
        [OperationContract]
        string Login(string accountName, string accountToken);
        [OperationContract]
        string xmlString_GetObjectById(string sessionId, string objectType, string id);
        [OperationContract]
        string xmlString_GetObjectListBySqlCriteria(string sessionId, string objectType, string sqlCriteria);
        [OperationContract]
        string xmlString_GetDataSet(string sessionId, string query);

        #endregion

        #region Finanse
        [OperationContract] Waluta[] Finanse_PobierzListeWalut(string sessionId);
        /// <summary>
        /// Takes a currency id and a DateTime to select the rate being fetched.
        /// </summary>
        [OperationContract] KursWaluty Finanse_PobierzKursWalutyNBP(string sessionId, int idWaluty, DateTime data);

        #endregion

        #region Handel
        /// <summary>
        /// All four order operations declare ApiValidationFault, including the reads.
        /// </summary>
        [OperationContract, FaultContract(typeof(ApiValidationFault))] Zamowienie Handel_PobierzZamowienie(string sessionId, long id);
        [OperationContract, FaultContract(typeof(ApiValidationFault))] long Handel_DodajNoweZamowienie(string sessionId, Zamowienie zamowienie);
        [OperationContract, FaultContract(typeof(ApiValidationFault))] long Handel_AktualizujZamowienie(string sessionId, long id, Zamowienie zamowienie);
        /// <summary>
        /// Returns nothing, so failures reach the client only as faults.
        /// </summary>
        [OperationContract, FaultContract(typeof(ApiValidationFault))] void Handel_RezerwujTowarNaZamowieniu(string sessionId, long id);
        #endregion

        #region Statusy
        [OperationContract] Status Statusy_PobierzStatus(string sessionId, long id);
        [OperationContract] long Statusy_DodajNowyStatus(string sessionId, Status status);
        [OperationContract] long Statusy_AktualizujStatus(string sessionId, long id, Status status);
        [OperationContract] void Statusy_UsunStatus(string sessionId, long id);

        [OperationContract] StatusObiektu Statusy_PobierzStatusObiektu(string sessionId, long id, long idtabeli);
        /// <summary>
        /// idstatusu is declared as int here, while StatusObiektu.IdStatusu is a long.
        /// </summary>
        [OperationContract] long Statusy_ZmienStatusObiektu(string sessionId, long id, long idtabeli, int idstatusu, string opis);
        #endregion

        #region Tagi
        [OperationContract] Tag Tagi_PobierzTag(string sessionId, long id);
        [OperationContract] long Tagi_DodajNowyTag(string sessionId, Tag tag);
        [OperationContract] long Tagi_AktualizujTag(string sessionId, long id, Tag tag);
        [OperationContract] void Tagi_UsunTag(string sessionId, long id);

        /// <summary>
        /// Returns only tag ids, and Tagi_PobierzTag fetches each full tag.
        /// </summary>
        [OperationContract] long[] Tagi_PobierzIdTagowDlaObiektu(string sessionId, long idtabeli, long id);
        /// <summary>
        /// Takes the whole id array in one call instead of adding tags one at a time.
        /// </summary>
        [OperationContract] void Tagi_UstawTagiDlaObiektu(string sessionId, long idtabeli, long id, long[] idtagow);
        #endregion
    }

}
