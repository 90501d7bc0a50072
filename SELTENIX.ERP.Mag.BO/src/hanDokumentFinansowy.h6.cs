using System;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentFinansowy
	{
		/// <summary>Wartość dokumentu wpłaty (0 dla wypłaty), jak w raporcie kasowym.</summary>
		public decimal Wplata
		{
			get { return KierunekDokumentuE == KierunekDokumentuEnum.WPLATA ? Wartosc ?? 0 : 0; }
		}

		/// <summary>Wartość dokumentu wypłaty (0 dla wpłaty).</summary>
		public decimal Wyplata
		{
			get { return KierunekDokumentuE == KierunekDokumentuEnum.WPLATA ? 0 : Wartosc ?? 0; }
		}

		/// <summary>Wartość bazowa dokumentu wpłaty (0 dla wypłaty).</summary>
		public decimal WplataBazowa
		{
			get { return KierunekDokumentuE == KierunekDokumentuEnum.WPLATA ? WartoscBazowa ?? Wartosc ?? 0 : 0; }
		}

		/// <summary>Wartość bazowa dokumentu wypłaty (0 dla wpłaty).</summary>
		public decimal WyplataBazowa
		{
			get { return KierunekDokumentuE == KierunekDokumentuEnum.WPLATA ? 0 : WartoscBazowa ?? Wartosc ?? 0; }
		}
	}
}
