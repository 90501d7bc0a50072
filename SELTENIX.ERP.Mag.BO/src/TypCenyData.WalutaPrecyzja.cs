namespace SELTENIX.ERP.Mag.BO
{
	public partial class TypCenyData
	{
		/// <summary>Waluta typu ceny (<see cref="IdWalutyCeny"/>).</summary>
		public int IdWaluty
		{
			get { return IdWalutyCeny; }
		}

		/// <summary>
		/// Liczba miejsc po przecinku cen typu: typ ceny (towTypCeny) nie ma własnej, ceny są kwotami
		/// zaokrąglanymi jak wszystkie kwoty modułu (<see cref="Konfig.Zaokraglanie"/>).
		/// </summary>
		public int Precyzja
		{
			get { return Konfig.Zaokraglanie; }
		}
	}
}
