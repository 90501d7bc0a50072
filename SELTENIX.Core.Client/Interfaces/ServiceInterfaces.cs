using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Client.Structures;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Usługa interfejsu użytkownika: okno główne, komunikaty, umieszczanie widoków.</summary>
    public partial interface IUiService
    {
        Form MainForm { get; }
        void MsgRaw(string text, MsgBoxType boxType, string caption);
        /// <summary>Zwykły komunikat z tekstem.</summary>
        void MsgRaw(string text);
        /// <summary>Komunikat budowany krok po kroku: <c>MBox.MessageText("...").Show()</c>.</summary>
        MsgBoxBuilder MBox { get; }
        void MsgException(Exception exception);
        /// <summary>Pokazuje błąd wyniku operacji (właściwość Error), jeśli jest.</summary>
        void ShowErrorIfErrorArgs(EventArgs args);
        /// <summary>Blokuje okno główne na czas operacji, z opisem operacji.</summary>
        void Freeze(LocalizationKey operation);
        void FreezeRaw(string operation);
        /// <summary>Zdejmuje jedną blokadę (blokady się zliczają).</summary>
        void UnFreeze();
        void UnFreeze(LocalizationKey operation);
        /// <summary>Obrazek o nazwie i rozmiarze (px) albo null, gdy go nie ma.</summary>
        System.Drawing.Image GetSizedImage(string name, int size);
        /// <summary>Pokazuje właściwości obiektu.</summary>
        void ShowObjectInformations(object value);
        /// <summary>Umieszcza widok zakresu w interfejsie (wg jego UiTarget).</summary>
        void PlaceView(ViewScope scope);
    }

    /// <summary>Buduje komunikat <see cref="MsgBox"/> i go pokazuje.</summary>
    public partial class MsgBoxBuilder
    {
        private readonly MsgBox box = new MsgBox();

        public MsgBoxBuilder MessageText(string text)
        {
            box.MessageText = text;
            return this;
        }

        public MsgBoxResult Show()
        {
            return box.Show();
        }
    }

    /// <summary>Usługa tłumaczeń tekstów.</summary>
    public partial interface ILocalizationService
    {
        string LocalizeString(string purpose, string key);
        string LocalizeString(string purpose, string group, string key);
        string LocalizeStringOrNull(string purpose, string group, string key);
        void SetLocalizationValue(string purpose, string group, string key, string value);
        void SetLocalizationValue(string purpose, string key, string value);
        bool IsEncodedLocalizationElement(string text);
        string LocalizeEncoded(string text);
        /// <summary>Zapisane języki (pliki Localization.&lt;Symbol&gt;.xml).</summary>
        IEnumerable<Localization> GetLocalizations();
        /// <summary>Dokument tłumaczeń języka; brak pliku - null w Key.</summary>
        void BeginGetLocalizationXml(string symbol, EventHandler<EventArgs<XmlDocument>> handler);
        void SetLocalizationXml(Localization localization, XmlDocument doc);
        /// <summary>Symbol języka interfejsu (np. "Pl").</summary>
        string LangSymbol { get; }
        /// <summary>Tłumaczenia systemowe do edycji.</summary>
        List<IEditableLocalizationKey> GetEditableLocalizationKeys();
        /// <summary>Klucze, o które pytano, a których tłumaczenia brak.</summary>
        List<IEditableLocalizationKey> GetEditableMissedLocalizationKeys();
        /// <summary>Klucze z tłumaczeniem systemowym i własnym do edycji tego drugiego.</summary>
        List<IEditableCustomLocalizationKey> GetEditableCustomLocalizationKeys();
        /// <summary>Tłumaczenia własne jako dokument (układ jak Localization.&lt;Symbol&gt;.xml).</summary>
        XmlDocument GetCustomLocalizationXml();
        /// <summary>Tłumaczenia systemowe w układzie tłumaczeń własnych.</summary>
        XmlDocument GetSystemLocalizationsAsCustomLocalizationsXml();
        /// <summary>
        /// Wczytuje tłumaczenia własne: Merge dodaje brakujące, Replace nadpisuje podane, ReplaceAll
        /// najpierw usuwa wszystkie (dokument null - tylko usuwa). Format "ArkuszKalkulacyjnyXml":
        /// arkusz XML z parami (tekst polski, tłumaczenie) w wierszach.
        /// </summary>
        void ImportCusomLicalizationXml(XmlDocument doc, ImportTypeEnum importType, string format);
        /// <summary>Przepisuje tłumaczenia własne do systemowych.</summary>
        void WriteCustomLocalizationsToSystemLocalizations();
    }

    /// <summary>Klucz tłumaczenia do edycji w widoku.</summary>
    public partial interface IEditableLocalizationKey
    {
        string Purpose { get; }
        string Group { get; }
        string Key { get; }
        string Localized { get; set; }
    }

    /// <summary>Klucz z tłumaczeniem systemowym (Localized) i własnym (LocalizedCustom).</summary>
    public partial interface IEditableCustomLocalizationKey : System.ComponentModel.INotifyPropertyChanged
    {
        string Purpose { get; }
        string Group { get; }
        string Key { get; }
        string Localized { get; }
        string LocalizedCustom { get; set; }
    }

    /// <summary>Język tłumaczeń.</summary>
    public partial class Localization
    {
        public string Symbol { get; set; }
        public string NativeName { get; set; }
        public string EnglishName { get; set; }
    }

    /// <summary>Dziennik aplikacji.</summary>
    public partial interface ILogService
    {
        void Append(string text);
        void Clear();
        string Contents { get; }
    }

    /// <summary>Rejestr rdzenia: widoki modułów i pamięć podręczna.</summary>
    public partial interface ICoreRegistryService
    {
        TwoTierDictionary<string, string, CreatedControlsCollectionElement> Forms { get; }
        ExtendedDictionary<string, object> Cache { get; }
    }

    /// <summary>Uprawnienia użytkownika (wdraża je moduł uprawnień).</summary>
    public partial interface IPermissionsService
    {
        AccessResult CanAccessContext(string contextName, string actionName);

        /// <summary>
        /// Warunek zapytania zawężający wiersze typu (kolumna uid) do tych, do których użytkownik
        /// ma prawo akcji; null - bez zawężenia.
        /// </summary>
        IQueryItem GetPermissionsQueryItem(string typeName, string queryUidColumnName, string actionName,
            string permissionContextPropertyName, bool MakeInClause, bool IncludeZdColumns);
    }
}

namespace SELTENIX.Core.Client
{
    /// <summary>Flagi diagnostyczne klienta.</summary>
    public partial interface IDebugService
    {
        bool IsSet(string flag);
        SELTENIX.Core.Interfaces.ExtendedDictionary<string, bool> DebugFlags { get; }
    }
}
