using System;

namespace SELTENIX.Core.Interfaces
{
    public partial interface ISession
    {
        /// <summary>Przesunięcie czasu użytkownika sesji względem UTC (czas lokalny = UTC + przesunięcie).</summary>
        TimeSpan UtcOffset { get; }
    }

    public partial class StandardSession
    {
        /// <summary>Domyślnie przesunięcie strefy czasowej komputera, na którym sesję utworzono.</summary>
        public TimeSpan UtcOffset { get; set; } = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now);
    }
}
