using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public static partial class Konfig
	{
		/// <summary>Klucz ustawienia z adresem tabel kursów NBP.</summary>
		public const string AdresTabelKursowNBPKey = "Waluty.NBP.AdresTabelKursow";

		/// <summary>
		/// Adres (folder, zakończony "/") tabel kursów NBP: spisu tabel dir.txt i plików tabel
		/// &lt;nazwa&gt;.xml; ustawienie Waluty.NBP.AdresTabelKursow, a bez niego serwis NBP.
		/// </summary>
		public static string AdresTabelKursowNBP
		{
			get
			{
				var adres = Ops.Configurations == null ? null : Ops.Configurations[AdresTabelKursowNBPKey] as string;
				return string.IsNullOrEmpty(adres) ? "https://www.nbp.pl/kursy/xml/" : adres;
			}
		}
	}
}
