using System;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Odczyt albo zapis ustawienia "Grupa.Klucz"; obsługa, która go wykonała, ustawia Handled.</summary>
    public partial class ConfigurationEventArgs : EventArgs
    {
        public string GroupName { get; set; }

        public string KeyName { get; set; }

        public object Value { get; set; }

        public bool Handled { get; set; }
    }
}
