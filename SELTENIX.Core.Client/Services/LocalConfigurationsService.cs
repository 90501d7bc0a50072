using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Services
{
    /// <summary>Ustawienia stanowiska (np. serwer poczty do zgłoszeń).</summary>
    public partial interface ILocalConfigurationsService
    {
        object GetValue(string key);
        void SetValue(string key, object value);
    }

    /// <summary>Ustawienia stanowiska trzymane przez czas pracy programu.</summary>
    public partial class LocalConfigurationsService : ILocalConfigurationsService
    {
        private readonly ExtendedDictionary<string, object> values = new ExtendedDictionary<string, object>();

        public object GetValue(string key)
        {
            return values[key];
        }

        public void SetValue(string key, object value)
        {
            values[key] = value;
        }
    }

    /// <summary>Serwer poczty i adresy do wysyłania zgłoszeń z okna komunikatu.</summary>
    public partial class MailServerSettings
    {
        public string MailFrom { get; set; }
        public string MailTo { get; set; }
        public string ServerName { get; set; }
        public int ServerPort { get; set; }
        public string UserName { get; set; }
        public string UserPassword { get; set; }
    }
}
