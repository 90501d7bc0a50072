using System;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finWaluta
	{
		public partial class AktualnyKursCriteria
		{
			/// <summary>Kurs waluty z tabeli banku na dzień, bez kasy.</summary>
			public AktualnyKursCriteria(int idWaluty, long idBanku, DateTime data)
				: this(idWaluty, idBanku, data, null)
			{
			}
		}
	}
}
