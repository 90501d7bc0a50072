using System;
using System.Globalization;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Sprawdzenie daty i czasu w drodze klient - serwer (polecenie programisty): klient wysyła swój
    /// czas lokalny i UTC (<see cref="request"/>), serwer opisuje, jak je odczytał, i dodaje swoje
    /// czasy (<see cref="response"/>), klient po powrocie podaje różnicę zegarów i czas serwera
    /// w swojej strefie (<see cref="postresponse"/>).
    /// </summary>
    [Serializable]
    public class DateTimeTestCommand : CommandBase
    {
        private DateTime klientCzas;
        private DateTime klientCzasUtc;
        private DateTime serwerCzas;
        private DateTime serwerCzasUtc;

        public string request { get; private set; }
        public string response { get; private set; }
        public string postresponse { get; private set; }

        /// <summary>Zapisuje czas klienta przed wysłaniem polecenia.</summary>
        public void InitOnClient()
        {
            klientCzas = DateTime.Now;
            klientCzasUtc = DateTime.UtcNow;
            request = Opisz("Czas klienta", klientCzas) + Opisz("Czas klienta UTC", klientCzasUtc)
                + "Strefa klienta: " + TimeZone.CurrentTimeZone.StandardName + "\r\n";
        }

        protected override void DataPortal_Execute()
        {
            serwerCzas = DateTime.Now;
            serwerCzasUtc = DateTime.UtcNow;
            response = Opisz("Czas klienta odczytany na serwerze", klientCzas)
                + Opisz("Czas klienta odczytany na serwerze (UTC)", klientCzas.ToUniversalTime())
                + Opisz("Czas serwera", serwerCzas) + Opisz("Czas serwera UTC", serwerCzasUtc)
                + "Strefa serwera: " + TimeZone.CurrentTimeZone.StandardName + "\r\n";
        }

        /// <summary>Opisuje po powrocie czasy serwera widziane przez klienta.</summary>
        public void PostprocessOnClient()
        {
            postresponse = Opisz("Czas serwera odczytany na kliencie", serwerCzas)
                + Opisz("Czas serwera w strefie klienta", serwerCzasUtc.ToLocalTime())
                + "Różnica zegarów (serwer - klient, UTC): " + (serwerCzasUtc - klientCzasUtc) + "\r\n";
        }

        private static string Opisz(string nazwa, DateTime czas)
        {
            return nazwa + ": " + czas.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + " (" + czas.Kind + ")\r\n";
        }
    }
}
