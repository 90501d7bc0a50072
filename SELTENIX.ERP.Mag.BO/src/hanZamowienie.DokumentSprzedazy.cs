using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanZamowienie : IDokumentSprzedazy
	{
		[NonSerialized]
		[NotUndoable]
		private wspDokumentEdytowany _DokumentEdytowany;
		/// <summary>Zapis roboczy edytowanego dokumentu (plik dokumentu tymczasowego, rezerwacje), jeśli jest; nie zapisywany.</summary>
		public wspDokumentEdytowany DokumentEdytowany
		{
			get { return _DokumentEdytowany; }
			set { _DokumentEdytowany = value; }
		}

		[NotUndoable]
		private Guid _GUID;
		/// <summary>Identyfikator edycji dokumentu (zapis roboczy i plik tymczasowy); nadawany przy pierwszym odczycie.</summary>
		public Guid GUID
		{
			get
			{
				if (_GUID == Guid.Empty) _GUID = Guid.NewGuid();
				return _GUID;
			}
		}

		/// <summary>Pozycje dokumentu.</summary>
		public IEnumerable<IPozycjaDokumentu> PozycjeDokumentu
		{
			get { return hanPozycjaZamowienias.Cast<IPozycjaDokumentu>(); }
		}

		/// <summary>Dodaje nową pozycję na koniec listy pozycji (z kolejnym LP) i ją zwraca.</summary>
		public IPozycjaDokumentu DodajPozycje()
		{
			hanPozycjaZamowienia pozycja = hanPozycjaZamowienias.AddNew();
			pozycja.LP = hanPozycjaZamowienias.Count;
			return pozycja;
		}

		/// <summary>Liczba pozycji dokumentu.</summary>
		public int IloscPozycji()
		{
			return hanPozycjaZamowienias.Count;
		}

		/// <summary>Typ ceny, w którym dokument pobiera ceny towarów; nie zapisywany.</summary>
		public int IdTypuCeny
		{
			get { return GetProperty<int>(IdTypuCenyProperty); }
			set { SetProperty<int>(IdTypuCenyProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdTypuCenyProperty = RegisterBusinessProperty<int>(typeof(hanZamowienie), new BusinessPropertyInfo<int>("IdTypuCeny"));

		/// <summary>Nazwa typu ceny dokumentu; nie zapisywana.</summary>
		public string NazwaTypuCeny
		{
			get { return GetProperty<string>(NazwaTypuCenyProperty); }
			set { SetProperty<string>(NazwaTypuCenyProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaTypuCenyProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("NazwaTypuCeny"));

		/// <summary>Waluta, w której typ ceny dokumentu podaje ceny; nie zapisywana.</summary>
		public int? IdWalutyDomyslnejCeny
		{
			get { return GetProperty<int?>(IdWalutyDomyslnejCenyProperty); }
			set { SetProperty<int?>(IdWalutyDomyslnejCenyProperty, value); }
		}
		public static BusinessPropertyInfo<int?> IdWalutyDomyslnejCenyProperty = RegisterBusinessProperty<int?>(typeof(hanZamowienie), new BusinessPropertyInfo<int?>("IdWalutyDomyslnejCeny"));

		/// <summary>Symbol waluty typu ceny dokumentu; nie zapisywany.</summary>
		public string SymbolWalutyCeny
		{
			get { return GetProperty<string>(SymbolWalutyCenyProperty); }
			set { SetProperty<string>(SymbolWalutyCenyProperty, value); }
		}
		public static BusinessPropertyInfo<string> SymbolWalutyCenyProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("SymbolWalutyCeny"));

		/// <summary>Kurs waluty sprzed jego ostatniej zmiany; nie zapisywany.</summary>
		public decimal? KursWalutyPrzedModyfikacja
		{
			get { return GetProperty<decimal?>(KursWalutyPrzedModyfikacjaProperty); }
			set { SetProperty<decimal?>(KursWalutyPrzedModyfikacjaProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> KursWalutyPrzedModyfikacjaProperty = RegisterBusinessProperty<decimal?>(typeof(hanZamowienie), new BusinessPropertyInfo<decimal?>("KursWalutyPrzedModyfikacja"));

		/// <summary>Kolumna wyświetlana: symbol magazynu dokumentu; nie zapisywana.</summary>
		public string SymbolMagazynu
		{
			get { return GetProperty<string>(SymbolMagazynuProperty); }
			set { SetProperty<string>(SymbolMagazynuProperty, value); }
		}
		public static BusinessPropertyInfo<string> SymbolMagazynuProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("SymbolMagazynu"));

		/// <summary>Przelicznik waluty dokumentu (ilu jej jednostek dotyczy kurs); bez waluty albo przelicznika 1.</summary>
		public decimal PrzelicznikWaluty()
		{
			if (!IdWaluty.HasValue) return 1;
			decimal przelicznik = finWaluta.Get(IdWaluty.Value).Przelicznik ?? 1;
			return przelicznik == 0 ? 1 : przelicznik;
		}

		/// <summary>Waluta zamówienia (po IdWaluty).</summary>
		public finWaluta finWaluta
		{
			get { return Related(finWalutaProperty, IdWaluty, () => finWaluta.GetChild(IdWaluty.Value)); }
			set { SetProperty(finWalutaProperty, value); IdWaluty = value == null ? (int?)null : value.IdWaluty; }
		}
		public static BusinessPropertyInfo<finWaluta> finWalutaProperty = RegisterBusinessProperty<finWaluta>(typeof(hanZamowienie), new BusinessPropertyInfo<finWaluta>("finWaluta"));

		/// <summary>Symbol waluty wynika z IdWaluty: ustawienie go nie zmienia niczego poza nią.</summary>
		string IDokumentSprzedazy.SymbolWaluty
		{
			get { return SymbolWaluty; }
			set { }
		}

		/// <summary>Sposób liczenia cen zamówienia (jak <see cref="SposobLiczeniaCenTyp"/>).</summary>
		public SposobLiczeniaCenEnum SposobWyliczaniaDokumentuE
		{
			get { return SposobLiczeniaCenTyp; }
		}

		/// <summary>Kierunek typu zamówienia (typ dokumentu).</summary>
		public KierunekDokumentuEnum KierunekDokumentuE
		{
			get { return wspTypDokumentu.KierunekTypu(IdTypuDokumentu); }
		}

		/// <summary>Magazyn zamówienia (IdLokalizacji).</summary>
		long? IDokumentSprzedazy.IdLokalizacjiMagazynu
		{
			get { return IdLokalizacji; }
		}
	}
}
