using System;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Pozycje podrzędne, które wyszukiwanie towaru (argument zapytania "pozycjepodrzedne") bierze z towarem:
	/// jego warianty, dopłaty do towaru.
	/// </summary>
	[Flags]
	public enum Pozycjepodrzedne
	{
		Brak = 0,
		/// <summary>Warianty towaru.</summary>
		WezWarianty = 1,
		/// <summary>Dopłaty do towaru.</summary>
		dochargesTowaru = 2
	}
}
