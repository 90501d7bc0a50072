using System;
using System.Runtime.InteropServices;
using ServerWiFi;

namespace API_ServerTerm
{
    /// <summary>
    /// COM clients bind to this fixed GUID and to the dual interface layout. Changing the GUID or
    /// reordering members breaks clients that are already registered.
    /// </summary>
    [Guid("AC56B4A6-02F3-46e4-9A51-889BB2BD4849"), ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IServerTerm
    {
        /// <summary>
        /// otworz baze terminala
        /// </summary>
        /// <param name="Dir">sciezka do terminal_pc.sdf (null gdy odczytac z rejestru)</param>
        /// <returns>true/false</returns>
        bool Otworz(string Dir);

        /// <summary>
        /// zwraca klase informujaca o towarach
        /// </summary>
        BazyTow BazyTow();
        /// <summary>
        /// zwraca klase informujaca o dokumentach
        /// </summary>
        Dokumenty Dokumenty();
        /// <summary>
        /// zwraca klase informujaca o nowych towarach
        /// </summary>
        NoweTowary NoweTowary();

        /// <summary>
        /// daje status serwera
        /// </summary>
        /// <returns>StatusSerwera</returns>
        StatusSerwera AktywnyServer();

        /// <summary>
        /// ustaw flagi (AND)
        /// </summary>
        /// <param name="Flaga">zestaw flag</param>
        void NieWidoczne(NieWidoczny Flaga);

        /// <summary>
        /// Uruchamia EXE serwera
        /// </summary>
        /// <param name="Dir">sciezka do serverWiFi.exe (null - odczyt z rejestru)</param>
        void UruchomSerwer(string Dir);
        
        /// <summary>
        /// Wylacz serwer.
        /// serwer wylaczy sie, jesli nie ma aktywnych automatyzacji
        /// </summary>
        /// <param name="zawsze">zawsze wylacz serwer</param>
        void WylaczSerwer(bool zawsze);

        /// <summary>
        /// odswiezy ekran bazy towarow w serwerze
        /// </summary>
        void OdswiezEkranBazTow();

        /// <summary>
        /// odswiezy ekran dokumentow w serwerze
        /// </summary>
        void OdswiezEkranDok();

    }
}
