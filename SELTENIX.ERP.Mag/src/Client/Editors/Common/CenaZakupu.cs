/*
 * Fetches the last purchase price of a document line's goods through an asynchronous stored
 * procedure and freezes the UI with a localized message until the callback runs. The callback
 * unfreezes the UI and passes any error to Process. Otherwise it converts the returned price to
 * the document's currency and unit of measure, then writes either the net or the gross price, plus
 * the discount, into the line.
 */
using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Editors.Common
{
	public static class CenaZakupu
	{
		public static LocalizationKey lkTrwaPobieranieCenyZakupu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.DevExpressEditor, Key = "TrwaPobieranieCenyZakupu", PL = "Trwa pobieranie ceny zakupu." };

    public static void PobierzCeneZakupu(IDokumentHandlowoMagazynowy dok, IPozycjaDokumentu pozycja)
		{
			// The configuration entry is unboxed to int, so it must hold an int. It is passed as
			// the procedure's third argument.
			int procenowanie = (int)Cops.Configurations["Handel.DomyslnaCenaPrzyZakupie"];
			long? idkontrahenta = dok.IdKontrahenta;
			BO.StoredProcedures.Begin_hanPrOstatniaCenaZakupu(
						pozycja.IdTowaru,
						idkontrahenta,
						procenowanie,
						0.00000M,
						0.00000M,
						0.00000M,
						0,
						0.0000M,
						0,
						0.000000M,
						delegate(object oc, SELTENIX.Core.Interfaces.EventArgs<SELTENIX.ERP.Mag.BO.Procedures.hanPrOstatniaCenaZakupu> ec)
										{
											// Unfreezing comes first, so the UI is released on
											// both the error path and the success path.
											Cops.Ui.UnFreeze();
											if (ec.Error != null)
											{
												ec.Process();
												return;
											}
											else
											{
												decimal kursZ = 1;
												decimal kursW = 1;

												// Currency conversion happens only for sales
												// documents whose currency differs from the currency
												// of the returned price. Otherwise kursZ and kursW
												// stay 1 and the price is copied unscaled.
												if (dok is IDokumentSprzedazy 
                            && ec.Key.IdWaluty != ((IDokumentSprzedazy)dok).IdWaluty)
												{
													IDokumentSprzedazy dokHandlowy = (IDokumentSprzedazy)dok;
                          // A null or zero document rate becomes 1, so the division at the price
                          // step can never divide by zero.
                          decimal r = ((decimal?)dokHandlowy.KursWaluty ?? 1M) == decimal.Zero ? 1M : ((decimal?)dokHandlowy.KursWaluty ?? 1M);
                          kursZ = r == decimal.Zero ? 1 : r;

                          if (ec.Key.KursWaluty != null && ec.Key.KursWaluty.Value != decimal.Zero)
                          {
                            kursW = ec.Key.KursWaluty.Value;
                          }

                          // kursZ is divided by the currency's Przelicznik, which defaults to 1
                          // when null or zero. Example: document rate 4, Przelicznik 100, returned
                          // rate kursW 1 gives kursZ 0.04, so a price of 10 becomes 10 * 1 / 0.04
                          // = 250.
                          decimal przelicznik = 1M;
                          if (dokHandlowy.finWaluta != null && dokHandlowy.finWaluta.Przelicznik != null && dokHandlowy.finWaluta.Przelicznik != decimal.Zero)
                            {
                              przelicznik = dokHandlowy.finWaluta.Przelicznik.Value;
                            }

                            kursZ /= przelicznik;
												}
												
												// The document's calculation mode decides which
												// single price is set; the other price is left
												// untouched.
												if (dok.SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.Netto)
												{
													// With the same unit, the price is scaled by kursW /
													// kursZ only. Otherwise it is first divided by the
													// returned Przelicznik and multiplied by the line's
													// Przelicznik: 24 / 12 * 1 = 2. Results are rounded
													// to Konfig.Zaokraglanie places, with midpoints
													// rounded away from zero. In the net branch, a zero
													// returned Przelicznik leaves CenaNetto unchanged.
													if(ec.Key.IdJednostki == pozycja.IdJednostkiMiary)
                              pozycja.CenaNetto = Math.Round(((decimal?)ec.Key.CenaNetto ?? 0M) * kursW / kursZ, Konfig.Zaokraglanie, System.MidpointRounding.AwayFromZero);
                          else
                            if (ec.Key.Przelicznik != decimal.Zero)
                              pozycja.CenaNetto = Math.Round(((decimal?)ec.Key.CenaNetto ?? 0M) / ((decimal?)ec.Key.Przelicznik ?? 1M) * ((decimal?)pozycja.Przelicznik ?? 1M) * kursW / kursZ, Konfig.Zaokraglanie, System.MidpointRounding.AwayFromZero);
												}
												else
												{
													if (ec.Key.IdJednostki == pozycja.IdJednostkiMiary)
                            pozycja.CenaBrutto = Math.Round(((decimal?)ec.Key.CenaBrutto ?? 0M) * kursW / kursZ, Konfig.Zaokraglanie, System.MidpointRounding.AwayFromZero);
                          else
                            pozycja.CenaBrutto = Math.Round(((decimal?)ec.Key.CenaBrutto ?? 0M) / ((decimal?)ec.Key.Przelicznik ?? 1M) * ((decimal?)pozycja.Przelicznik ?? 1M) * kursW / kursZ, Konfig.Zaokraglanie, System.MidpointRounding.AwayFromZero);
												}

												// The discount is copied in both net and gross mode,
												// whatever the unit or currency.
												pozycja.Rabat = ec.Key.Rabat;

											}
										});

				// Freeze is requested after the asynchronous call starts, and the callback's
				// UnFreeze pairs with it.
				Cops.Ui.Freeze(lkTrwaPobieranieCenyZakupu);
		}
		}
}
