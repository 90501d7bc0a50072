using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaZamowienia
	{
		/// <summary>Zamówienie, dla którego tworzy się nową pozycję poza jego listą pozycji.</summary>
		public class ZamowienieCriteria
		{
			public ZamowienieCriteria(hanZamowienie zamowienie)
			{
				Zamowienie = zamowienie;
			}

			public hanZamowienie Zamowienie { get; private set; }
		}

		/// <summary>
		/// Nowa pozycja-dziecko zamówienia: wskazuje zamówienie (jego identyfikator, walutę i kurs) i jego magazyn, nie należąc
		/// jeszcze do jego listy pozycji.
		/// </summary>
		public static hanPozycjaZamowienia NewChild(ZamowienieCriteria criteria)
		{
			hanPozycjaZamowienia obj = NewChild();
			hanZamowienie zamowienie = criteria.Zamowienie;
			obj.LoadProperty<long>(IdZamowieniaProperty, zamowienie.IdZamowienia);
			obj.LoadProperty<hanZamowienie>(ZamowienieProperty, zamowienie);
			obj.LoadProperty<int?>(IdWalutyProperty, zamowienie.IdWaluty);
			obj.LoadProperty<decimal?>(KursWalutyProperty, zamowienie.KursWaluty);
			obj.LoadProperty<long?>(IdLokalizacjiMagazynuProperty, zamowienie.IdLokalizacjiMagazynu);
			obj.LoadProperty<string>(SymbolMagazynuProperty, zamowienie.SymbolMagazynu);
			return obj;
		}

		/// <summary>Zamówienie pozycji edytowanej poza jego listą pozycji (<see cref="Zamowienie"/>).</summary>
		public hanZamowienie hanZamowienie
		{
			get { return Zamowienie; }
			set { Zamowienie = value; }
		}

		/// <summary>Typ ceny, z którego pozycja wzięła cenę; nie zapisywany.</summary>
		public int? IdTypuCeny
		{
			get { return GetProperty<int?>(IdTypuCenyProperty); }
			set { SetProperty<int?>(IdTypuCenyProperty, value); }
		}
		public static BusinessPropertyInfo<int?> IdTypuCenyProperty = RegisterBusinessProperty<int?>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<int?>("IdTypuCeny"));

		/// <summary>Nazwa typu ceny pozycji; nie zapisywana.</summary>
		public string NazwaTypuCeny
		{
			get { return GetProperty<string>(NazwaTypuCenyProperty); }
			set { SetProperty<string>(NazwaTypuCenyProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaTypuCenyProperty = RegisterBusinessProperty<string>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<string>("NazwaTypuCeny"));

		/// <summary>Zapis roboczy pozycji w edycji (rezerwacje w trakcie edycji zamówienia); nie zapisywany.</summary>
		public wspPozycjaDokumentuEdytowanego PozycjaEdytowana
		{
			get { return GetProperty<wspPozycjaDokumentuEdytowanego>(PozycjaEdytowanaProperty); }
			set { SetProperty<wspPozycjaDokumentuEdytowanego>(PozycjaEdytowanaProperty, value); }
		}
		public static BusinessPropertyInfo<wspPozycjaDokumentuEdytowanego> PozycjaEdytowanaProperty = RegisterBusinessProperty<wspPozycjaDokumentuEdytowanego>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<wspPozycjaDokumentuEdytowanego>("PozycjaEdytowana"));

		/// <summary>Czy towar pozycji jest towarem z VAT marża (na zamówieniu niedozwolonym); nie zapisywane.</summary>
		public bool TowarVATMarzaNiedozwolony
		{
			get { return GetProperty<bool>(TowarVATMarzaNiedozwolonyProperty); }
			set { SetProperty<bool>(TowarVATMarzaNiedozwolonyProperty, value); }
		}
		public static BusinessPropertyInfo<bool> TowarVATMarzaNiedozwolonyProperty = RegisterBusinessProperty<bool>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<bool>("TowarVATMarzaNiedozwolony"));

		/// <summary>
		/// Jednostka miary pozycji (IdJednostkiMiary, Przelicznik, podzielność).
		/// </summary>
		public towJednostkaMiary towJednostkaMiary
		{
			get { return Related(towJednostkaMiaryProperty, IdJednostkiMiary, () => towJednostkaMiary.GetChild(IdJednostkiMiary.Value)); }
			set
			{
				SetProperty(towJednostkaMiaryProperty, value);
				if (value == null)
					return;
				IdJednostkiMiary = value.IdJednostkiMiary;
				Przelicznik = value.Przelicznik;
				CzyPodzielna = value.CzyPodzielna;
			}
		}
		public static BusinessPropertyInfo<towJednostkaMiary> towJednostkaMiaryProperty = RegisterBusinessProperty<towJednostkaMiary>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<towJednostkaMiary>("towJednostkaMiary"));

		/// <summary>Indeks towaru pozycji (<see cref="Indeks"/>), pod nazwą pola pozycji dokumentu.</summary>
		public static BusinessPropertyInfo<string> IndeksTowaruProperty
		{
			get { return IndeksProperty; }
		}

		/// <summary>Nazwa stawki VAT pozycji, gdy ją podano wprost (bez stawki ze słownika); nie zapisywana.</summary>
		public static BusinessPropertyInfo<string> NazwaStawkiVatProperty = RegisterBusinessProperty<string>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<string>("NazwaStawkiVat"));

		/// <summary>Podzielność jednostki miary pozycji, gdy ją podano wprost.</summary>
		public static BusinessPropertyInfo<bool?> CzyPodzielnaProperty = RegisterBusinessProperty<bool?>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<bool?>("CzyPodzielna"));

		/// <summary>
		/// Przepisuje na pozycję dane innej pozycji zamówienia (towar, ceny, rabat, stawkę, jednostkę, ilość, magazyn, partię,
		/// wartości, wagę), bez jej identyfikatora, zamówienia, LP i stanu realizacji i rezerwacji.
		/// </summary>
		public void LoadProperties(hanPozycjaZamowienia zrodlo)
		{
			LoadProperty(IdTowaruProperty, zrodlo.IdTowaru);
			LoadProperty(NazwaProperty, zrodlo.Nazwa);
			LoadProperty(RodzajTowaruProperty, zrodlo.RodzajTowaru);
			LoadProperty(OpisProperty, zrodlo.Opis);
			LoadProperty(CenaNettoProperty, zrodlo.CenaNetto);
			LoadProperty(CenaBruttoProperty, zrodlo.CenaBrutto);
			LoadProperty(RabatProperty, zrodlo.Rabat);
			LoadProperty(CenaNettoPoRabacieProperty, zrodlo.CenaNettoPoRabacie);
			LoadProperty(CenaBruttoPoRabacieProperty, zrodlo.CenaBruttoPoRabacie);
			LoadProperty(IdStawkiVatProperty, zrodlo.IdStawkiVat);
			LoadProperty(WartoscStawkiVatProperty, zrodlo.WartoscStawkiVat);
			LoadProperty(IdJednostkiMiaryProperty, zrodlo.IdJednostkiMiary);
			LoadProperty(IloscProperty, zrodlo.Ilosc);
			LoadProperty(PrzelicznikProperty, zrodlo.Przelicznik);
			LoadProperty(IloscWJednostcePodstawowejProperty, zrodlo.IloscWJednostcePodstawowej);
			LoadProperty(IdMetodyWydawaniaTowaruProperty, zrodlo.IdMetodyWydawaniaTowaru);
			LoadProperty(IdLokalizacjiMagazynuProperty, zrodlo.IdLokalizacjiMagazynu);
			LoadProperty(IdPartiiProperty, zrodlo.IdPartii);
			LoadProperty(WartoscNettoProperty, zrodlo.WartoscNetto);
			LoadProperty(WartoscBruttoProperty, zrodlo.WartoscBrutto);
			LoadProperty(WartoscNettoBazowaProperty, zrodlo.WartoscNettoBazowa);
			LoadProperty(WartoscBruttoBazowaProperty, zrodlo.WartoscBruttoBazowa);
			LoadProperty(IndeksProperty, zrodlo.Indeks);
			LoadProperty(WagaBruttoProperty, zrodlo.WagaBrutto);
		}

		/// <summary>Po zmianie rabatu liczy od nowa ceny po rabacie i wartości pozycji.</summary>
		public void ZmianaRabatu()
		{
			ObliczWartosciPozycji();
		}

		/// <summary>Usuwa partie wybrane dla pozycji (specyfikację partii i jej partię).</summary>
		public void WyczyscPartie()
		{
			if (magSpecyfikacjaPartiiDokumentus != null)
				magSpecyfikacjaPartiiDokumentus.Clear();
			IdPartii = null;
			NumerPartii = null;
			DataWaznosci = null;
		}
	}
}
