using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaZamowienia : IPozycjaDokumentuPartia
	{
		[NotUndoable]
		private Guid _GUID;
		/// <summary>Identyfikator pozycji w edycji (zapis roboczy pozycji); nadawany przy pierwszym odczycie.</summary>
		public Guid GUID
		{
			get
			{
				if (_GUID == Guid.Empty) _GUID = Guid.NewGuid();
				return _GUID;
			}
		}

		[NonSerialized]
		[NotUndoable]
		private TowarSimple _TowarSimple;
		/// <summary>Opis towaru pozycji (bez pobierania całego towTowar); nie zapisywany.</summary>
		public TowarSimple TowarSimple
		{
			get { return _TowarSimple; }
			set { _TowarSimple = value; }
		}

		[NotUndoable]
		private bool? _CzyPodzielna;
		/// <summary>Czy jednostka miary pozycji dopuszcza ilości ułamkowe (ustawia je wybór jednostki); bez niej - tak.</summary>
		public bool CzyPodzielna
		{
			get { return _CzyPodzielna ?? ReadProperty(CzyPodzielnaProperty) ?? true; }
			set { _CzyPodzielna = value; }
		}

		[NotUndoable]
		private decimal _IloscZarezerwowanaOld;
		/// <summary>Ilość zarezerwowana pozycji zapisana z zamówieniem (odczytana albo zapisana ostatnio); 0 dla nowej.</summary>
		public decimal IloscZarezerwowanaOld
		{
			get { return IsNew ? 0 : _IloscZarezerwowanaOld; }
			set { _IloscZarezerwowanaOld = value; }
		}

		partial void OnFetched(DAL.hanPozycjaZamowienia data)
		{
			_IloscZarezerwowanaOld = data.IloscZarezerwowana ?? 0;
		}

		partial void OnSaving(DAL.DaLinqDataContext ctx)
		{
			_IloscZarezerwowanaOld = ReadProperty<decimal?>(IloscZarezerwowanaProperty) ?? 0;
		}

		/// <summary>
		/// Ilość do zarezerwowania (w jednostce podstawowej): ilość zarezerwowana ponad zapisaną z zamówieniem.
		/// Ustawienie (ilość przyznana przez serwer) zmienia ilość zarezerwowaną na zapisaną plus przyznaną.
		/// </summary>
		public decimal IloscDoRezerwacji
		{
			get { return ((IloscZarezerwowana ?? 0) - IloscZarezerwowanaOld) * (Przelicznik ?? 1); }
			set
			{
				decimal przelicznik = Przelicznik ?? 1;
				IloscZarezerwowana = IloscZarezerwowanaOld + value / (przelicznik == 0 ? 1 : przelicznik);
			}
		}

		/// <summary>Zamówienie pozycji: z listy pozycji albo wskazane wprost.</summary>
		public IDokument IDokument
		{
			get { return GetParenthanZamowienie() ?? Zamowienie; }
		}

		/// <summary>Nazwa stawki VAT pozycji (ze stawki); ustawienie jej nie zmienia niczego poza stawką.</summary>
		public string NazwaStawkiVat
		{
			get { return sloStawkaVat == null ? ReadProperty(NazwaStawkiVatProperty) : sloStawkaVat.Nazwa; }
			set { }
		}

		/// <summary>Kolumna wyświetlana: symbol magazynu pozycji; nie zapisywana.</summary>
		public string SymbolMagazynu
		{
			get { return GetProperty<string>(SymbolMagazynuProperty); }
			set { SetProperty<string>(SymbolMagazynuProperty, value); }
		}
		public static BusinessPropertyInfo<string> SymbolMagazynuProperty = RegisterBusinessProperty<string>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<string>("SymbolMagazynu"));

		/// <summary>Kolumna wyświetlana: nazwa jednostki miary pozycji; nie zapisywana.</summary>
		public string NazwaJednostkiMiary
		{
			get { return GetProperty<string>(NazwaJednostkiMiaryProperty); }
			set { SetProperty<string>(NazwaJednostkiMiaryProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaJednostkiMiaryProperty = RegisterBusinessProperty<string>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<string>("NazwaJednostkiMiary"));

		string IPozycjaDokumentu.IndeksTowaru
		{
			get { return IndeksTowaru; }
			set { Indeks = value; }
		}

		/// <summary>Nazwa towaru pozycji; ustawienie nadaje ją pozycji.</summary>
		string IPozycjaDokumentu.NazwaTowaru
		{
			get { return NazwaTowaru ?? Nazwa; }
			set { Nazwa = value; }
		}

		/// <summary>Specyfikacja partii pozycji; ustawienie zastępuje ją inną listą.</summary>
		magSpecyfikacjaPartiiDokumentus IPozycjaDokumentuPartia.magSpecyfikacjaPartiiDokumentus
		{
			get { return magSpecyfikacjaPartiiDokumentus; }
			set { SetProperty(magSpecyfikacjaPartiiDokumentusProperty, value); }
		}

		/// <summary>Wartość netto pozycji; bez wyliczonej wartości 0.</summary>
		decimal IPozycjaDokumentu.WartoscNetto
		{
			get { return WartoscNetto ?? 0; }
		}

		/// <summary>Sprawdza ponownie wszystkie reguły pozycji.</summary>
		public void Validate()
		{
			ValidationRules.CheckRules();
		}
	}
}
