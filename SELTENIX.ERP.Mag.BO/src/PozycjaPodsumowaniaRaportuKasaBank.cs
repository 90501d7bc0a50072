using System;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Podsumowanie raportu kasowo-bankowego w jednej walucie: stan na początek okresu, wpłaty i wypłaty okresu
	/// i stan na koniec, w walucie i w walucie bazowej.
	/// </summary>
	[Serializable]
	public class PozycjaPodsumowaniaRaportuKasaBank
	{
		public int IdWaluty { get; set; }
		public string SymbolWaluty { get; set; }
		public decimal StanPoczatkowy { get; set; }
		public decimal StanPoczatkowyBazowy { get; set; }
		public decimal Wplaty { get; set; }
		public decimal WplatyBazowa { get; set; }
		public decimal Wyplaty { get; set; }
		public decimal WyplatyBazowa { get; set; }

		public decimal StanKoncowy
		{
			get { return StanPoczatkowy + Wplaty - Wyplaty; }
		}

		public decimal StanKoncowyBazowy
		{
			get { return StanPoczatkowyBazowy + WplatyBazowa - WyplatyBazowa; }
		}
	}
}
