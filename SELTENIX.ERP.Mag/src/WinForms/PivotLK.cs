/*
 * Holds one LocalizationKey per caption used by the analysis pivot grids, such as the
 * customer-order configuration, which calls Localize on them when it builds its fields. Each key
 * is a static field created when the class is initialized and reused by every grid that refers to
 * it, so one change to a key's text affects all those grids. The C# field name and the Key string
 * are separate, and changing one does not change the other.
 */
namespace SELTENIX.ERP.Mag.WinForms
{
    using SELTENIX.Core.Interfaces;

    /// <summary>
    /// Shared caption keys for the analysis pivot grids; all use the SELTENIX.ERP.Mag module and the
    /// Analizy group, with PL as the Polish text.
    /// </summary>
    public static class PivotLK
    {
        /// <summary>
        /// A title-like key that still uses the OgolneGUI purpose, unlike the order analysis
        /// header, which uses NaglowekFormatki.
        /// </summary>
        public static LocalizationKey lkAnalizaSprzedazy = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "AnalizaSprzedazy", PL = "Analiza sprzedaży" };

        /// <summary>
        /// Caption for the customer account manager field, bound there to KontrahentOpiekun.
        /// </summary>
        public static LocalizationKey lkOpiekun = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "Opiekun", PL = "Opiekun" };
        /// <summary>
        /// Rok, Miesiac and Kwartal are reused by both date hierarchies, so issue-date and
        /// realization-date levels carry the same captions.
        /// </summary>
        public static LocalizationKey lkRok = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "Rok", PL = "Rok" };
        public static LocalizationKey lkMiesiac = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "Miesiac", PL = "Miesiąc" };
        /// <summary>
        /// Branza, Wojewodztwo and Miejscowosc label customer attributes in the order analysis.
        /// </summary>
        public static LocalizationKey lkBranza = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "Branza", PL = "Branża" };
        public static LocalizationKey lkWojewodztwo = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "Wojewodztwo", PL = "Województwo" };
        public static LocalizationKey lkMiejscowosc = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "Miejscowosc", PL = "Miejscowość" };
        /// <summary>
        /// Kontrahent captions the customer name field, while GrupaKontrahenta below captions the
        /// customer group.
        /// </summary>
        public static LocalizationKey lkKontrahent = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "Kontrahent", PL = "Kontrahent" };
        public static LocalizationKey lkGrupaKontrahenta = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "GrupaKontrahenta", PL = "Grupa kontrahenta" };
        /// <summary>
        /// Caption for the field bound to PunktHandlowy in the order analysis.
        /// </summary>
        public static LocalizationKey lkLokalizacjaHandlowa = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "LokalizacjaHandlowa", PL = "Lokalizacja handlowa" };
        /// <summary>
        /// Towar and GrupaTowarowa caption the product name and product group fields; the group
        /// field is the default row dimension there.
        /// </summary>
        public static LocalizationKey lkTowar = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "Towar", PL = "Towar" };
        public static LocalizationKey lkGrupaTowarowa = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "GrupaTowarowa", PL = "Grupa towarowa" };
        /// <summary>
        /// Zysk and WartoscNettoZakupu are not referenced by the customer-order configuration.
        /// </summary>
        public static LocalizationKey lkZysk = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "Zysk", PL = "Zysk" };
        public static LocalizationKey lkWartoscNettoZakupu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "WartoscNettoZakupu", PL = "Wartość netto zakupu" };
        /// <summary>
        /// Gross value caption; the net counterpart follows, and the net field is the default data
        /// field in the order analysis.
        /// </summary>
        public static LocalizationKey lkWartoscBrutto = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "WartoscBrutto", PL = "Wartość brutto" };
        public static LocalizationKey lkWartoscNetto = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "WartoscNetto", PL = "Wartość netto" };
        /// <summary>
        /// Captions the ordered quantity, which the order analysis shows with three decimals.
        /// </summary>
        public static LocalizationKey lkIlosc = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "Ilosc", PL = "Ilość" };
        /// <summary>
        /// Quarter level caption, sitting between year and month in the date hierarchies.
        /// </summary>
        public static LocalizationKey lkKwartal = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "Kwartal", PL = "Kwartał" };

        /// <summary>
        /// Captions for fulfilled and reserved quantities, both shown with the same three-decimal
        /// format as Ilosc.
        /// </summary>
        public static LocalizationKey lkIloscZrealizowana = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "IloscZrealizowana", PL = "Ilość zrealizowana" };
        public static LocalizationKey lkIloscZarezerwowana = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "IloscZarezerwowana", PL = "Ilość zarezerwowana" };

        /// <summary>
        /// Here the field name and the Key string share the same spelling, which differs from the
        /// word in the PL text; code refers to the field name exactly as written.
        /// </summary>
        public static LocalizationKey lkWartoscNettoZreazliowana = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "WartoscNettoZreazliowana", PL = "Wartość netto zrealizowana" };
        /// <summary>
        /// Gross counterpart of the fulfilled net value caption.
        /// </summary>
        public static LocalizationKey lkWartoscBruttoZrealizowana = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "WartoscBruttoZrealizowana", PL = "Wartość brutto zrealizowana" };

        /// <summary>
        /// Reserved net and gross value captions, paired with the reserved quantity caption above.
        /// </summary>
        public static LocalizationKey lkWartoscNettoZarezerwowana = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "WartoscNettoZarezerwowana", PL = "Wartość netto zarezerowana" };
        /// <summary>
        /// Last key used by the order analysis value fields.
        /// </summary>
        public static LocalizationKey lkWartoscBruttoZarezerwowana = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.OgolneGUI, Group = "Analizy", Key = "WartoscBruttoZarezerwowana", PL = "Wartość brutto zarezerwowana" };
    }
}
