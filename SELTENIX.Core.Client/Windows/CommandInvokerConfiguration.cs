using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Jak wywoływacz (przycisk, pozycja menu, link) pokazuje polecenie.</summary>
    public enum ShowModeEnum
    {
        GlyphAndText, GlypphOnly, Graphic, GraphicOnly, IconOnly, ImageAndText, ShowGraphicOnly,
        ShowTextOnly, Text, TextOnly, TextWhenFirstGlyph,
        /// <summary>Zawsze tekst i obrazek (jak domyślnie).</summary>
        Always
    }

    /// <summary>Zakres synchronizacji wywoływacza z poleceniem.</summary>
    public enum SyncModeEnum
    {
        Full
    }

    /// <summary>Ustawienia wywoływacza polecenia: co synchronizować z poleceniem (domyślnie tekst i obrazek) i jak pokazać.</summary>
    public partial class CommandInvokerConfiguration
    {
        public CommandInvokerConfiguration()
        {
            SyncText = SyncGraphic = true;
        }

        public ShowModeEnum ShowMode { get; set; }
        public int ImageSize { get; set; }
        public bool SyncText { get; set; }
        public bool SyncGraphic { get; set; }
        public bool UseShortText { get; set; }
    }

    /// <summary>
    /// Operacje na wywoływaczu danego typu (przycisk paska, pozycja nawigatora, link...): podpięcie
    /// wykonania, tekst, obrazek, dostępność.
    /// </summary>
    public partial interface IInvokerOperations
    {
        void Tag(CommandObject c, object o, bool isPermissions, bool isFunctionality);
        void SetText(object o, string text);
        string GetText(object o);
        void SetAccessibility(CommandObject c, object o, bool visible, bool enabled);
        void AssignExecutionEvents(object o, CommandObject c);
        void SetImage(object o, string name, Icon icon, Image image);
        void SyncWithCommand(object o, CommandInvokerConfiguration cic, CommandObject c, SyncModeEnum syncMode);
    }

    /// <summary>Konfiguracja polecenia albo grupy poleceń (z konfiguracji poleceń).</summary>
    public partial class CommandConfiguration
    {
        public string GraphicName { get; set; }
        public string DisplayName { get; set; }
        public string Tip { get; set; }
        public Keys Shortcut { get; set; }
        public Keys Shortcut2 { get; set; }
        public Keys Shortcut3 { get; set; }
        public bool Hide { get; set; }
        public bool HideText { get; set; }
        /// <summary>"Right" - do prawej; inne - do lewej; null - bez zmian.</summary>
        public string Alignment { get; set; }
    }

    /// <summary>Konfiguracja pasków poleceń i menu widoków.</summary>
    public partial interface ICommandsConfigurationService
    {
        /// <summary>Paski widoku (null - brak konfiguracji); isExact - czy dla tego właśnie widoku.</summary>
        ViewToolbarStructure GetCommandBarsConfiguration(ViewScope scope, out bool isExact);
        /// <summary>Konfiguracja poleceń i grup wg klucza (nazwa polecenia, "Grupa/").</summary>
        ExtendedDictionary<string, CommandConfiguration> CommandsStructureConfiguration { get; }
        /// <summary>Dokumenty menu aplikacji (wg modułu).</summary>
        ExtendedDictionary<string, System.Xml.XmlDocument> MainMenu { get; }
    }
}
