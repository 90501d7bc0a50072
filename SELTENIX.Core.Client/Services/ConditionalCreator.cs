using System;

namespace SELTENIX.Core.Client.Services.Helpers
{
    /// <summary>
    /// Wybór wariantu edytora dla obiektu: <see cref="Creator"/> (obiekt) albo <see cref="Creator2"/>
    /// (obiekt, typ zakresu); null zostawia edytor domyślny.
    /// </summary>
    public partial class ConditionalCreatorElement
    {
        public Func<object, CreatorResult> Creator { get; set; }
        public Func<object, Type, CreatorResult> Creator2 { get; set; }
    }

    /// <summary>Wariant edytora: dopisek do nazwy zakresu i klucz edytora.</summary>
    public partial class CreatorResult
    {
        public string DistinctNameAdd { get; set; }
        public string Key { get; set; }
    }
}
