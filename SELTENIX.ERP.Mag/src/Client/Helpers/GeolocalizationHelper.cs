/*
 * Opens Google Maps in the default browser for an address, either as a single location or as a
 * route from the company's own address, and adds the two map buttons to a ButtonEdit. Both open
 * methods check the address first: a null address or an empty locality shows an information box,
 * marks the command context cancelled and finishes it. Otherwise a link is built and passed to
 * Process.Start, and the context is finished without cancelling. The button setup only wires
 * clicks to the actions the caller supplies, so which map opens depends on those actions.
 */
using System;
using System.Diagnostics;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Helpers;

namespace SELTENIX.ERP.Mag.Client.Helpers
{
	public class GeolocalizationHelper
	{
		/// <summary>
		/// Tooltip texts for the location and route buttons; PL holds the Polish text.
		/// </summary>
		public static LocalizationKey lkPokazNaMapieGoogleMaps = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Technical, Key = "PokazNaMapieGoogleMaps", PL = "Pokaż adres na mapie (Google Maps)" };
		public static LocalizationKey lkPokazTraseDojazduGoogleMaps = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Technical, Key = "PokazTraseDojazduGoogleMaps", PL = "Pokaż trasę dojazdu na mapie (Google Maps)" };

		public static LocalizationKey LocalizationKeyBrakAdresu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Messages, Key = "BrakAdresu", PL = "Nie można wykonać polecenia, ponieważ nie został zdefiniowany adres." };
		/// <summary>
		/// Shown when the address exists but its locality is empty. Unlike the missing-address
		/// message, which the caller passes in, this one is fixed.
		/// </summary>
		public static LocalizationKey lkBrakMiejscowosci = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Messages, Key = "BrakMiejscowosci", PL = "Nie można wykonać polecenia ponieważ nie została zdefiniowana miejscowość" };

		/// <summary>
		/// Obsługa polecenia Geolokalizacji otwierająca Google Maps w przeglądarce internetowej
		/// </summary>
		public static void OpenRouteViaGoogle(wspAdres adres, CommandExecutionContext cec, LocalizationKey lkJesliBrakAdresu)
		{
			// Every branch calls cec.Finished once. The two failure branches set CancelIt first,
			// so the command ends as cancelled rather than completed.
			if (adres == null)
			{
				new MsgBox { BoxType = MsgBoxType.Information, LocalizationKey = lkJesliBrakAdresu }.Show();
				cec.CancelIt = true;
				cec.Finished();
			}
			else if (string.IsNullOrEmpty(adres.Miejscowosc))
			{
				new MsgBox { BoxType = MsgBoxType.Information, LocalizationKey = lkBrakMiejscowosci }.Show();
				cec.CancelIt = true;
				cec.Finished();
			}
			else
			{
				// The route starts at the company address from Ops.DaneFirmy and ends at the given
				// address. Only the destination locality is checked, so the origin fields go into
				// the link as they are.
				string uri = GoogleMapsHelper.GenerujLinkTrasy(Ops.DaneFirmy.AdresFirmy.UlicaLokal, Ops.DaneFirmy.AdresFirmy.KodPocztowy, Ops.DaneFirmy.AdresFirmy.Miejscowosc,
					adres.UlicaLokal, adres.KodPocztowy, adres.Miejscowosc);
				// The command is finished right after the link is handed to Process.Start, without
				// waiting for the browser.
				Process.Start(uri);
				cec.Finished();
			}
		}

		/// <summary>
		/// Obsługa polecenia Geolokalizacji otwierająca Google Maps w przeglądarce internetowej
		/// </summary>
		public static void OpenLocalizationViaGoogle(wspAdres adres, CommandExecutionContext cec, LocalizationKey lkJesliBrakAdresu)
		{
			if (adres == null)
			{
				new MsgBox { BoxType = MsgBoxType.Information, LocalizationKey = lkJesliBrakAdresu }.Show();
				cec.CancelIt = true;
				cec.Finished();
			}
			else if (string.IsNullOrEmpty(adres.Miejscowosc))
			{
				new MsgBox { BoxType = MsgBoxType.Information, LocalizationKey = lkBrakMiejscowosci }.Show();
				cec.CancelIt = true;
				cec.Finished();
			}
			else
			{
				// Same checks as the route version, but only the target address goes into the
				// link.
				string uri = GoogleMapsHelper.GenerujLinkLokalizacji(adres.UlicaLokal, adres.KodPocztowy, adres.Miejscowosc);
				Process.Start(uri);
				cec.Finished();
			}
		}

		/// <summary>
		/// Konfiguruje wspólną obsługę przycisków geolokalizacji, dla przycisku lokalizacji, oraz trasy
		/// </summary>
		public static void ConfigureButtonGoogleMapsLocalization(ButtonEdit buttonToConfigure, Action commandObjectToRunLocalization, Action commandObjectToRunRoute)
		{
			// Both buttons share one width, taken from UiHelper.ScaleImage(8), and their glyphs
			// are sized to that width.
			int buttonWidth = UiHelper.ScaleImage(8);
			string imgName = "geolokalizacja";
			string imgName2 = "geolokalizacja2";

			EditorButton ebLoc = new EditorButton();
			ebLoc.Kind = ButtonPredefines.Glyph;
			ebLoc.Width = buttonWidth;
			ebLoc.Image = Cops.Ui.GetSizedImage(imgName, buttonWidth);

			EditorButton ebRoute = new EditorButton();
			ebRoute.Kind = ButtonPredefines.Glyph;
			ebRoute.Width = buttonWidth;
			ebRoute.Image = Cops.Ui.GetSizedImage(imgName2, buttonWidth);

			// Tooltip images use a separate, larger scaled size. A new SuperToolTip is created for
			// the second button so the two buttons do not share tooltip items.
			int tooltipImageSize = UiHelper.ScaleImage(32);
			SuperToolTip sTooltip = new SuperToolTip();
			sTooltip.Items.Add(new ToolTipTitleItem { Image = Cops.Ui.GetSizedImage(imgName, tooltipImageSize), Text = lkPokazNaMapieGoogleMaps.Localize() });
			ebLoc.SuperTip = sTooltip;
			sTooltip = new SuperToolTip();
			sTooltip.Items.Add(new ToolTipTitleItem { Image = Cops.Ui.GetSizedImage(imgName2, tooltipImageSize), Text = lkPokazTraseDojazduGoogleMaps.Localize() });
			ebRoute.SuperTip = sTooltip;

			// One handler serves both buttons and tells them apart by reference. Clicks on any
			// other button of the editor fall through and do nothing.
			buttonToConfigure.ButtonClick += (o2, e2) =>
			{
				if (e2.Button == ebLoc)
				{
					commandObjectToRunLocalization();
				}
				else if (e2.Button == ebRoute)
				{
					commandObjectToRunRoute();
				}
			};
			// The buttons are appended after any existing ones. Calling this twice on the same
			// editor adds a second pair and a second handler.
			buttonToConfigure.Properties.Buttons.Add(ebLoc);
			buttonToConfigure.Properties.Buttons.Add(ebRoute);
		}
	}
}
