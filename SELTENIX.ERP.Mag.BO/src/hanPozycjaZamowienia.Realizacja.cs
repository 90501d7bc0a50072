using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaZamowienia
	{
		/// <summary>
		/// Wybór pozycji do realizacji dokumentem: true - cała pozostała ilość, false - nic, null -
		/// część ilości; nie zapisywany.
		/// </summary>
		public bool? Wybierz
		{
			get { return GetProperty(WybierzProperty); }
			set { SetProperty(WybierzProperty, value); }
		}
		public static BusinessPropertyInfo<bool?> WybierzProperty = RegisterBusinessProperty<bool?>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<bool?>("Wybierz"));

		/// <summary>
		/// Ilość, którą realizuje tworzony dokument; nie zapisywana.
		/// </summary>
		public decimal? IloscDoRealizacji
		{
			get { return GetProperty(IloscDoRealizacjiProperty); }
			set { SetProperty(IloscDoRealizacjiProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> IloscDoRealizacjiProperty = RegisterBusinessProperty<decimal?>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<decimal?>("IloscDoRealizacji"));

		/// <summary>
		/// Ilość, która po realizacji tworzonym dokumentem pozostanie niezrealizowana: ilość minus
		/// zrealizowana minus realizowana teraz.
		/// </summary>
		public decimal? IloscNieZrealizowana
		{
			get { return (Ilosc ?? 0) - (IloscZrealizowana ?? 0) - (IloscDoRealizacji ?? 0); }
		}

		/// <summary>
		/// Ustawia ilość do realizacji na całą pozostałą ilość pozycji (ilość minus zrealizowana).
		/// </summary>
		public void ObliczIloscDoRealizacji()
		{
			IloscDoRealizacjiProperty.Load(this, (Ilosc ?? 0) - (IloscZrealizowana ?? 0));
		}

		/// <summary>Waluta zamówienia pozycji; nie zapisywana.</summary>
		public int? IdWaluty
		{
			get { return GetProperty(IdWalutyProperty); }
			set { SetProperty(IdWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<int?> IdWalutyProperty = RegisterBusinessProperty<int?>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<int?>("IdWaluty"));

		/// <summary>Kurs waluty zamówienia pozycji; nie zapisywany.</summary>
		public decimal? KursWaluty
		{
			get { return GetProperty(KursWalutyProperty); }
			set { SetProperty(KursWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> KursWalutyProperty = RegisterBusinessProperty<decimal?>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<decimal?>("KursWaluty"));

		/// <summary>Przelicznik (jednostek) waluty zamówienia, do przeliczenia cen na walutę dokumentu realizującego.</summary>
		public decimal? PrzelicznikWalutyDoRealizacji
		{
			get { return GetProperty(PrzelicznikWalutyDoRealizacjiProperty); }
			set { SetProperty(PrzelicznikWalutyDoRealizacjiProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> PrzelicznikWalutyDoRealizacjiProperty = RegisterBusinessProperty<decimal?>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<decimal?>("PrzelicznikWalutyDoRealizacji"));

		/// <summary>Nazwa rodzaju towaru pozycji (słownik rodzajów towaru); nie zapisywana.</summary>
		public string NazwaRodzajuTowaru
		{
			get { return GetProperty(NazwaRodzajuTowaruProperty); }
			set { SetProperty(NazwaRodzajuTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaRodzajuTowaruProperty = RegisterBusinessProperty<string>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<string>("NazwaRodzajuTowaru"));

		/// <summary>Waga brutto jednostki: waga brutto pozycji na jednostkę jej ilości.</summary>
		public decimal? WagaBruttoJednostki
		{
			get { return WagaBrutto == null || (Ilosc ?? 0) == 0 ? (decimal?)null : WagaBrutto.Value / Ilosc.Value; }
		}

		/// <summary>Czy towar pozycji jest sprzedawany w systemie VAT marża (z kartoteki towaru); nie zapisywane.</summary>
		public bool CzyVATMarza
		{
			get { return GetProperty(CzyVATMarzaProperty); }
			set { SetProperty(CzyVATMarzaProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyVATMarzaProperty = RegisterBusinessProperty<bool>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<bool>("CzyVATMarza"));

		/// <summary>
		/// Ilość zarezerwowana w jednostce podstawowej, jak odczytana z bazy (przed zmianami); nie zapisywana.
		/// </summary>
		public decimal? IloscZarezerwowanaWJednostcePodstawowejOld
		{
			get { return GetProperty(IloscZarezerwowanaWJednostcePodstawowejOldProperty); }
			set { SetProperty(IloscZarezerwowanaWJednostcePodstawowejOldProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> IloscZarezerwowanaWJednostcePodstawowejOldProperty = RegisterBusinessProperty<decimal?>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<decimal?>("IloscZarezerwowanaWJednostcePodstawowejOld"));

		/// <summary>
		/// Uzupełnia dane wyświetlane z kartoteki towaru: nazwę rodzaju towaru i znacznik VAT marży.
		/// </summary>
		internal void UzupelnijDaneTowaru(DAL.DaLinqDataContext ctx)
		{
			if (RodzajTowaru != null)
				LoadProperty(NazwaRodzajuTowaruProperty, ctx.towRodzajTowarus.Where(r => r.Rodzaj == RodzajTowaru.Value).Select(r => r.Nazwa).FirstOrDefault());
			LoadProperty(CzyVATMarzaProperty, ctx.towTowars.Where(t => t.IdTowaru == IdTowaru).Select(t => t.CzyVATMarza).FirstOrDefault());
		}

		/// <summary>
		/// Przepisuje na pozycję dane innej pozycji (np. odczytanej ponownie z bazy).
		/// </summary>
		public override void Fetch(hanPozycjaZamowienia data)
		{
			LoadProperty(IdPozycjiProperty, data.IdPozycji);
			LoadProperty(IdZamowieniaProperty, data.IdZamowienia);
			LoadProperty(LPProperty, data.LP);
			LoadProperty(IdTowaruProperty, data.IdTowaru);
			LoadProperty(NazwaProperty, data.Nazwa);
			LoadProperty(RodzajTowaruProperty, data.RodzajTowaru);
			LoadProperty(OpisProperty, data.Opis);
			LoadProperty(CenaNettoProperty, data.CenaNetto);
			LoadProperty(CenaBruttoProperty, data.CenaBrutto);
			LoadProperty(RabatProperty, data.Rabat);
			LoadProperty(CenaNettoPoRabacieProperty, data.CenaNettoPoRabacie);
			LoadProperty(CenaBruttoPoRabacieProperty, data.CenaBruttoPoRabacie);
			LoadProperty(IdStawkiVatProperty, data.IdStawkiVat);
			LoadProperty(WartoscStawkiVatProperty, data.WartoscStawkiVat);
			LoadProperty(IdJednostkiMiaryProperty, data.IdJednostkiMiary);
			LoadProperty(IloscProperty, data.Ilosc);
			LoadProperty(PrzelicznikProperty, data.Przelicznik);
			LoadProperty(IloscWJednostcePodstawowejProperty, data.IloscWJednostcePodstawowej);
			LoadProperty(IloscZrealizowanaProperty, data.IloscZrealizowana);
			LoadProperty(IloscZarezerwowanaProperty, data.IloscZarezerwowana);
			LoadProperty(IdMetodyWydawaniaTowaruProperty, data.IdMetodyWydawaniaTowaru);
			LoadProperty(IdLokalizacjiMagazynuProperty, data.IdLokalizacjiMagazynu);
			LoadProperty(IdPartiiProperty, data.IdPartii);
			LoadProperty(WartoscNettoProperty, data.WartoscNetto);
			LoadProperty(WartoscBruttoProperty, data.WartoscBrutto);
			LoadProperty(WartoscNettoBazowaProperty, data.WartoscNettoBazowa);
			LoadProperty(WartoscBruttoBazowaProperty, data.WartoscBruttoBazowa);
			LoadProperty(IndeksProperty, data.Indeks);
			LoadProperty(WagaBruttoProperty, data.WagaBrutto);
			LoadProperty(IdWalutyProperty, data.IdWaluty);
			LoadProperty(KursWalutyProperty, data.KursWaluty);
			LoadProperty(PrzelicznikWalutyDoRealizacjiProperty, data.PrzelicznikWalutyDoRealizacji);
			LoadProperty(NazwaRodzajuTowaruProperty, data.NazwaRodzajuTowaru);
			LoadProperty(CzyVATMarzaProperty, data.CzyVATMarza);
		}
	}
}
