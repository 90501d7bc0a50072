/*
 * Holds the property names of ediDokumentHandlowyPozycja as string constants, and the localization
 * keys whose Polish texts become the messages of the rules registered in AddBusinessRules.
 */
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.EDI.BO
{
    public partial class ediDokumentHandlowyPozycja
    {
        /// <summary>
        /// The strings match the CSLA property registrations and the literals that FetchAsNew
        /// compares against, so a renamed property must be renamed in all three places.
        /// </summary>
        public static class PropertyNames
        {

            public const string IdPozycji = "IdPozycji";
            public const string IdDokumentu = "IdDokumentu";
            public const string NrLinii = "NrLinii";
            public const string KodKreskowy = "KodKreskowy";
            public const string NazwaProduktu = "NazwaProduktu";
            public const string Ilosc = "Ilosc";
            public const string JednostkaMiary = "JednostkaMiary";
            public const string StawkaVat = "StawkaVat";
            public const string CenaNetto = "CenaNetto";
            public const string CenaBrutto = "CenaBrutto";
            public const string Uwagi = "Uwagi";
            public const string IdTowaru = "IdTowaru";
            public const string IdJednostki = "IdJednostki";
            public const string IndeksProduktu = "IndeksProduktu";
            public const string Rabat = "Rabat";
            public const string RabatDokumentu = "RabatDokumentu";
            public const string CenaNettoPoRabacie = "CenaNettoPoRabacie";
            public const string CenaBruttoPoRabacie = "CenaBruttoPoRabacie";
            /// <summary>
            /// Name of the parent lookup property, which has no column of its own.
            /// </summary>
            public const string ediDokumentHandlowy = "ediDokumentHandlowy";
        }

#region Localization keys
		
        /// <summary>
        /// Message for the LongRequired rule on IdDokumentu. All keys here belong to the
        /// SELTENIX.ERP.EDI module, have purpose Help and carry only a Polish text.
        /// </summary>
        public static LocalizationKey lkIdDokumentuRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
        {
            PurposeEnum = LocalizationPurposeEnum.Help,
            Key = "ediDokumentHandlowyPozycja.IdDokumentu.JestWymagane",
            PL = "Należy podać IdDokumentu",
        };
        		
        /// <summary>
        /// Each length key repeats its limit in Key and text, here 20, so changing a limit in
        /// AddBusinessRules means editing the matching key as well.
        /// </summary>
        public static LocalizationKey lkKodKreskowyStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
        {
            PurposeEnum = LocalizationPurposeEnum.Help,
            Key = "ediDokumentHandlowyPozycja.KodKreskowy.NieMozePrzekraczac20Znakow",
            PL = "Długość pola KodKreskowy nie może przekraczać 20 znaków",
        };
        		
        /// <summary>
        /// Message for the 200-character limit on NazwaProduktu.
        /// </summary>
        public static LocalizationKey lkNazwaProduktuStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
        {
            PurposeEnum = LocalizationPurposeEnum.Help,
            Key = "ediDokumentHandlowyPozycja.NazwaProduktu.NieMozePrzekraczac200Znakow",
            PL = "Długość pola NazwaProduktu nie może przekraczać 200 znaków",
        };
        		
        /// <summary>
        /// Message for the 10-character limit on JednostkaMiary.
        /// </summary>
        public static LocalizationKey lkJednostkaMiaryStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
        {
            PurposeEnum = LocalizationPurposeEnum.Help,
            Key = "ediDokumentHandlowyPozycja.JednostkaMiary.NieMozePrzekraczac10Znakow",
            PL = "Długość pola JednostkaMiary nie może przekraczać 10 znaków",
        };
        		
        /// <summary>
        /// Message for the 1000-character limit on Uwagi.
        /// </summary>
        public static LocalizationKey lkUwagiStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
        {
            PurposeEnum = LocalizationPurposeEnum.Help,
            Key = "ediDokumentHandlowyPozycja.Uwagi.NieMozePrzekraczac1000Znakow",
            PL = "Długość pola Uwagi nie może przekraczać 1000 znaków",
        };
        		
        /// <summary>
        /// Message for the 50-character limit on IndeksProduktu.
        /// </summary>
        public static LocalizationKey lkIndeksProduktuStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
        {
            PurposeEnum = LocalizationPurposeEnum.Help,
            Key = "ediDokumentHandlowyPozycja.IndeksProduktu.NieMozePrzekraczac50Znakow",
            PL = "Długość pola IndeksProduktu nie może przekraczać 50 znaków",
        };
        #endregion
    }
}
