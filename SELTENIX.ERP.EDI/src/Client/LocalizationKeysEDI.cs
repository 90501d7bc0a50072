/*
 * Static localization entries for messages about document import, ECOD export and a close label.
 * Each entry is a key or a pattern with a purpose and Polish text; patterns take one number as
 * {0}.
 */
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.EDI.Client
{
    /// <summary>
    /// Shared texts for the EDI client, all under the SELTENIX.ERP.EDI localization group.
    /// </summary>
    public static class LocalizationKeysEDI
    {
        /// <summary>
        /// Plain key with no arguments, marking the end of a document import.
        /// </summary>
        public static LocalizationKey lkImportDokumentowZostalZakonczony =
            new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.Infos,
                Key = @"ImportDokumentowZostalZakonczony",
                PL = @"Import dokumentów został zakończony."
            };

        public static LocalizationKey lkZamknij =
            new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.Infos,
                Key = @"Zamknij",
                PL = @"Zamknij"
            };
        /// <summary>
        /// {0} is the number of documents not imported, e.g. 2 gives a Polish message ending in ":
        /// 2".
        /// </summary>
        public static LocalizationPattern lpNieWszystkieDokumentyZostalyZaimportowane =
            new LocalizationPattern("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.Infos,
                Pattern = @"NieWszystkieDokumentyZaostalyZaimportowane.LiczbaNiezaimportowanych{0}",
                PL = @"Nie wszystkie dokumenty zostały zaimportowane. Liczba dokumentów, które nie zostały zaimportowane: {0}"
            };
        /// <summary>
        /// NotPresented, like the next two entries, while the Infos entries are set apart by their
        /// purpose value.
        /// </summary>
        public static LocalizationKey lkNiektoreDokumentyZostalyZaimportowane =
            new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.NotPresented,
                Key = @"NiektoreDokumentyZostalyZaimportowane",
                PL = @"Niektóre dokumenty zostały już zaimportowane "
            };

        public static LocalizationKey lkPokazaZaimportowanDokumenty =
            new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.NotPresented,
                Key = @"PokazaZaimportowanDokumenty",
                PL = @"Pokaż zaimportowane dokumenty"
            };

        /// <summary>
        /// Text with no arguments for an ECOD export in which every document succeeded.
        /// </summary>
        public static LocalizationKey lkEksportDokumentowDoEcodZakonczylSiePowodzeniem =
            new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.NotPresented,
                Key = @"EksportDokumentowDoEcodZakonczylSiePowodzeniem",
                PL = @"Eksport dokumentów do formatu ECOD zakończył się powodzeniem"
            };

        /// <summary>
        /// {0} is the number of documents not exported; the Polish text puts it on a new line after
        /// \r\n.
        /// </summary>
        public static LocalizationPattern lpPodczasEksportuDokumentowWystailyBledy =
            new LocalizationPattern("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.Infos,
                Pattern = @"PodczasEksportuDokumentowWystailyBledy.LiczbaNieWyeksportowanychDokumentow{0}",
                PL = "Podczas eksportu dokumentów do formatu ECOD wystąpiły błędy.\r\nLiczba nie wyeksportowanych dokumentów: {0}"
            };
    }
}
