using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Helpers;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaDokumentuHandlowego
	{
		/// <summary>Marża brutto pozycji (faktura VAT marża): wartość sprzedaży brutto pomniejszona o wartość zakupu brutto.</summary>
		public decimal? MarzaBrutto
		{
			get { return WartoscBrutto == null ? (decimal?)null : WartoscBrutto.Value - (WartoscZakupuBrutto ?? 0); }
		}

		/// <summary>Marża netto pozycji: marża brutto bez podatku liczonego stawką pozycji.</summary>
		public decimal? MarzaNetto
		{
			get { return MarzaBrutto == null ? (decimal?)null : KalkulacjeCen.ObliczNetto(MarzaBrutto.Value, WartoscStawkiVat ?? 0, Konfig.Zaokraglanie); }
		}

		/// <summary>Podatek VAT od marży pozycji: różnica marży brutto i netto.</summary>
		public decimal? MarzaVAT
		{
			get { return MarzaBrutto - MarzaNetto; }
		}
	}
}
