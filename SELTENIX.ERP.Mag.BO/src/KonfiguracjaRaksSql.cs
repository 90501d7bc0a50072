using System;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Ustawienie numeracji kont odbiorców w systemie FK RaksSQL (konfiguracja "SystemFK.RaksSql.NumeracjaKont").
	/// </summary>
	[Serializable]
	public partial class KonfiguracjaRaksSql
	{
		/// <summary>Konta odbiorców numerowane automatycznie.</summary>
		public bool CzyAutoNumercjaKont { get; set; }
	}
}
