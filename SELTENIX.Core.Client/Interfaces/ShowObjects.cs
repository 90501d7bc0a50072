using System;
using System.Collections;
using System.Collections.Generic;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IUiService
    {
        /// <summary>
        /// Pokazuje obiekty w oknie modalnym (wybór z listy, opis HTML, właściwości obiektu) z
        /// przyciskami <paramref name="additionalFields"/>; zwraca nazwę naciśniętego przycisku
        /// albo null, gdy okno zamknięto inaczej.
        /// </summary>
        object ShowObjects(IEnumerable<object> ohs, SimpleExtendedPresentationInfo presentationInfo = null, params string[] additionalFields);
    }

    /// <summary>Podpis okna pokazującego obiekty i klucz jego konfiguracji.</summary>
    public partial class SimpleExtendedPresentationInfo
    {
        public string Caption { get; set; }
        public string ConfigurationKeyName { get; set; }
        public string ModuleName { get; set; }
    }

    /// <summary>Wybór jednego z elementów; po zamknięciu okna <see cref="Choosen"/> to wybrany element (null - brak wyboru).</summary>
    public partial class ChooseOneFromList
    {
        public IEnumerable Elements { get; set; }
        public ElementDescriber Describer { get; set; }
        public object Choosen { get; set; }
    }

    /// <summary>Tekst (i obrazek) elementu listy wyboru.</summary>
    public partial class ElementDescriber
    {
        public Func<object, string> GetDisplayText { get; set; }
        public Func<object, string> GetImageName { get; set; }
    }

    /// <summary>Widok albo prezenter, który umie się pokazać w debuggerze.</summary>
    public partial interface IDebugable
    {
        void Debug();
    }

    /// <summary>Opis elementu wejściowego widoku (nazwa, typ, opis).</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public partial class InputElementAttribute : Attribute
    {
        public string Name { get; set; }
        public Type Type { get; set; }
        public string Description { get; set; }
    }

    /// <summary>Tryb wywołania polecenia: ocena stanu (Query) albo wykonanie.</summary>
    public enum ExecMode
    {
        Query,
        Execute
    }
}
