/*
 * Carries the outcome of importing one order: the order id and an error kind. GetException turns
 * that kind into an exception whose message is localized with the id, or into null when no error
 * kind is set.
 */
using SELTENIX.Core.Interfaces;
using System;
using SELTENIX.ERP.Int.BO.Custom.Common;

namespace SELTENIX.ERP.Int.BO
{
    public class ImportZamowieniaRet
    {
        public string OrderId = null;
        /// <summary>
        /// The pattern and the Polish text each take one argument, which GetException fills with
        /// OrderId.
        /// </summary>
        public static LocalizationPattern1 lkBrakPozycjiNaZamowieniu = new LocalizationPattern1("SELTENIX.ERP.Int")
            {
                PurposeEnum = LocalizationPurposeEnum.Model,
                Pattern = "BrakPozycjiWZamowieniuONumerze.{0}",
                PL = "Zamówienie o numerze {0} nie ma pozycji"
            };
        public static LocalizationPattern1 lkJuzIstniejeZamowienieONumerze = new LocalizationPattern1("SELTENIX.ERP.Int")
            {
                PurposeEnum = LocalizationPurposeEnum.Model,
                Pattern = "JuzIstniejeZamowienieONumerze.{0}",
                PL = "Zamówienie o numerze {0} już istnieje"
            };

        public string OperationName = null;

        public Exception GetException()
        {
            // None has no case of its own, so it falls to default and gives null rather than an
            // exception.
            switch (TypBledu)
            {
                case ImportErrorKindEnum.BrakPozycji:
                    return new Exception(lkBrakPozycjiNaZamowieniu.Localize(OrderId));
                case ImportErrorKindEnum.JuzIstniejeTakieId:
                    return new Exception(lkJuzIstniejeZamowienieONumerze.Localize(OrderId));
                case ImportErrorKindEnum.Inny:
                    // Inny ignores OrderId and always gives the same fixed message.
                    return new Exception("Nieznany błąd");
                default:
                    return null;
            }
        }

        public enum ImportErrorKindEnum
        {
            None, JuzIstniejeTakieId, BrakPozycji, Inny
        };

        /// <summary>
        /// Starts as None, so GetException returns null until an error kind is assigned.
        /// </summary>
        public ImportErrorKindEnum TypBledu = ImportErrorKindEnum.None;
    }
}
