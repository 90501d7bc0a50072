using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaDokumentuHandlowego
	{
		/// <summary>Czy jednostka miary pozycji dopuszcza ilości ułamkowe (wartość CzyPodzielna).</summary>
		public static BusinessPropertyInfo<bool> CzyPodzielnaProperty = RegisterBusinessProperty<bool>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<bool>("CzyPodzielna"));

		/// <summary>Czy towar pozycji jest sprzedawany w systemie VAT marża (z kartoteki towaru); nie zapisywane.</summary>
		public bool CzyVATMarza
		{
			get { return GetProperty(CzyVATMarzaProperty); }
			set { SetProperty(CzyVATMarzaProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyVATMarzaProperty = RegisterBusinessProperty<bool>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<bool>("CzyVATMarza"));

		/// <summary>Waga brutto jednostki miary pozycji, z której liczy się jej waga brutto; nie zapisywana.</summary>
		public decimal? WagaBruttoJednostki
		{
			get { return GetProperty(WagaBruttoJednostkiProperty); }
			set { SetProperty(WagaBruttoJednostkiProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> WagaBruttoJednostkiProperty = RegisterBusinessProperty<decimal?>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<decimal?>("WagaBruttoJednostki"));

		/// <summary>
		/// Czy towar pozycji ma partie: towar magazynowy (rodzaj 1); usługi partii nie mają.
		/// </summary>
		public bool CzyMaPartie()
		{
			return RodzajTowaru == (byte)Helpers.RodzajTowaru.Towar;
		}
	}

	public partial class magPozycjaDokumentuMagazynowego
	{
		/// <summary>Czy jednostka miary pozycji dopuszcza ilości ułamkowe (wartość CzyPodzielna).</summary>
		public static BusinessPropertyInfo<bool> CzyPodzielnaProperty = RegisterBusinessProperty<bool>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<bool>("CzyPodzielna"));

		/// <summary>
		/// Czy towar pozycji ma partie: towar magazynowy (rodzaj 1); usługi partii nie mają.
		/// </summary>
		public bool CzyMaPartie()
		{
			return RodzajTowaru == (byte)Helpers.RodzajTowaru.Towar;
		}

		/// <summary>Liczy wagę brutto pozycji z wagi jednostki i ilości.</summary>
		public void ObliczWagaBrutto()
		{
			PozycjaDokumentu.ObliczWagaBrutto(this);
		}
	}
}
