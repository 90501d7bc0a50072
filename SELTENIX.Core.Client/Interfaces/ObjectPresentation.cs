using System.Collections.Generic;
using Csla.Validation;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Miejsce, w którym pokazano obiekt (okno <see cref="IUiService.ShowObjects"/>).</summary>
    public partial interface IObjectPresentationEnvironment
    {
        /// <summary>Zamyka okno z pokazanym obiektem.</summary>
        void Close();
    }

    /// <summary>Kontrolka, która przyjmuje nową wartość pokazywanego obiektu (odświeżenie).</summary>
    public partial interface IAcceptPresentedObject
    {
        void SetPresentedObject(object ob);
    }

    public partial interface IBusinessEditorsManager
    {
        /// <summary>Pokazuje (aktywuje) edytor właściwości biznesowej; false, gdy okno go nie ma.</summary>
        bool ShowBusinessEditor(string businessProperty);
    }
}

namespace SELTENIX.Core.Client
{
    using SELTENIX.Core.Client.Interfaces;

    /// <summary>
    /// Złamane reguły obiektu do pokazania (<see cref="IUiService.ShowObjects"/>): reguły, czy pominąć
    /// informacje, okno, którego edytory pokazują pola reguł (null - bez przejścia do pola).
    /// </summary>
    public partial class BrokenRulesInfo
    {
        public IEnumerable<BrokenRule> BrokenRules { get; set; }

        public bool HideInformations { get; set; }

        public IBusinessEditorsManager EditorsManager { get; set; }
    }

    /// <summary>Drzewo par klucz - wartość do pokazania; węzeł z dziećmi (<see cref="Kvs"/>) to kategoria.</summary>
    public partial class KeyValuesWithHierarchy
    {
        public string Key { get; set; }

        /// <summary>Tekst klucza w interfejsie (null - sam klucz).</summary>
        public string KeyDisplayString { get; set; }

        public object Value { get; set; }

        /// <summary>Format wartości ("MultiLine" - tekst wielowierszowy, inaczej format wyświetlania).</summary>
        public string ValueFormat { get; set; }

        public bool ReadOnly { get; set; }

        public List<KeyValuesWithHierarchy> Kvs { get; set; }
    }
}
