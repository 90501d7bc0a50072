/*
 * Holds one shared localization key for an error message saying an operation is not yet
 * implemented for the selected shop.
 */
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Int.BO.Custom.Common
{
  public class Commons
  {
    public static LocalizationKey lkTaOperacjaNieZostalaJeszczeZaimplementowanaDlaSklepu = new LocalizationKey("SELTENIX.ERP.Int") { PurposeEnum = LocalizationPurposeEnum.Error, Key = "TaOperacjaNieZostalaJeszczeZaimplementowanaDlaSklepu", PL = "Ta operacja nie została jeszcze zaimplementowana dla wybranego sklepu" };
    public Commons()
    {

    }

  }
}
