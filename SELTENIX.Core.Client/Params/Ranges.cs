using System;

namespace SELTENIX.Core.Interfaces.Params
{
    /// <summary>Zakres dat; brak granicy (null) oznacza zakres otwarty z tej strony.</summary>
    public partial class DateRange
    {
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
    }

    /// <summary>Zakres wartości dziesiętnych; brak granicy (null) oznacza zakres otwarty.</summary>
    public partial class DecimalRange
    {
        public decimal? From { get; set; }
        public decimal? To { get; set; }
    }

    /// <summary>Zakres liczb całkowitych; brak granicy (null) oznacza zakres otwarty.</summary>
    public partial class IntRange
    {
        public int? From { get; set; }
        public int? To { get; set; }
    }
}
