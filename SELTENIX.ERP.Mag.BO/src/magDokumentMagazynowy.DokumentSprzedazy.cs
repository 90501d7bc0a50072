using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magDokumentMagazynowy : IDokumentSprzedazy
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
			get { return magPozycjaDokumentuMagazynowegos.Cast<IPozycjaDokumentu>(); }
		}

		/// <summary>Dodaje nową pozycję na koniec listy pozycji (z kolejnym LP) i ją zwraca.</summary>
		public IPozycjaDokumentu DodajPozycje()
		{
			magPozycjaDokumentuMagazynowego pozycja = magPozycjaDokumentuMagazynowegos.AddNew();
			pozycja.LP = magPozycjaDokumentuMagazynowegos.Count;
			return pozycja;
		}

		/// <summary>Liczba pozycji dokumentu.</summary>
		public int IloscPozycji()
		{
			return magPozycjaDokumentuMagazynowegos.Count;
		}

		/// <summary>Typ ceny, w którym dokument pobiera ceny towarów; nie zapisywany.</summary>
		public int IdTypuCeny
		{
			get { return GetProperty<int>(IdTypuCenyProperty); }
			set { SetProperty<int>(IdTypuCenyProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdTypuCenyProperty = RegisterBusinessProperty<int>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<int>("IdTypuCeny"));

		/// <summary>Nazwa typu ceny dokumentu; nie zapisywana.</summary>
		public string NazwaTypuCeny
		{
			get { return GetProperty<string>(NazwaTypuCenyProperty); }
			set { SetProperty<string>(NazwaTypuCenyProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaTypuCenyProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("NazwaTypuCeny"));

		/// <summary>Waluta, w której typ ceny dokumentu podaje ceny; nie zapisywana.</summary>
		public int? IdWalutyDomyslnejCeny
		{
			get { return GetProperty<int?>(IdWalutyDomyslnejCenyProperty); }
			set { SetProperty<int?>(IdWalutyDomyslnejCenyProperty, value); }
		}
		public static BusinessPropertyInfo<int?> IdWalutyDomyslnejCenyProperty = RegisterBusinessProperty<int?>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<int?>("IdWalutyDomyslnejCeny"));

		/// <summary>Symbol waluty typu ceny dokumentu; nie zapisywany.</summary>
		public string SymbolWalutyCeny
		{
			get { return GetProperty<string>(SymbolWalutyCenyProperty); }
			set { SetProperty<string>(SymbolWalutyCenyProperty, value); }
		}
		public static BusinessPropertyInfo<string> SymbolWalutyCenyProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("SymbolWalutyCeny"));

		/// <summary>Kurs waluty sprzed jego ostatniej zmiany; nie zapisywany.</summary>
		public decimal? KursWalutyPrzedModyfikacja
		{
			get { return GetProperty<decimal?>(KursWalutyPrzedModyfikacjaProperty); }
			set { SetProperty<decimal?>(KursWalutyPrzedModyfikacjaProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> KursWalutyPrzedModyfikacjaProperty = RegisterBusinessProperty<decimal?>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<decimal?>("KursWalutyPrzedModyfikacja"));

		/// <summary>Kolumna wyświetlana: symbol magazynu dokumentu; nie zapisywana.</summary>
		public string SymbolMagazynu
		{
			get { return GetProperty<string>(SymbolMagazynuProperty); }
			set { SetProperty<string>(SymbolMagazynuProperty, value); }
		}
		public static BusinessPropertyInfo<string> SymbolMagazynuProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("SymbolMagazynu"));

		/// <summary>Przelicznik waluty dokumentu (ilu jej jednostek dotyczy kurs); bez waluty albo przelicznika 1.</summary>
		public decimal PrzelicznikWaluty()
		{
			if (!IdWaluty.HasValue) return 1;
			decimal przelicznik = finWaluta.Get(IdWaluty.Value).Przelicznik ?? 1;
			return przelicznik == 0 ? 1 : przelicznik;
		}

		/// <summary>Waluta dokumentu (po IdWaluty).</summary>
		public finWaluta finWaluta
		{
			get { return Related(finWalutaProperty, IdWaluty, () => finWaluta.GetChild(IdWaluty.Value)); }
			set { SetProperty(finWalutaProperty, value); IdWaluty = value == null ? (int?)null : value.IdWaluty; }
		}
		public static BusinessPropertyInfo<finWaluta> finWalutaProperty = RegisterBusinessProperty<finWaluta>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<finWaluta>("finWaluta"));

		/// <summary>Symbol waluty dokumentu (z walut, po IdWaluty); ustawienie go nie zmienia niczego poza walutą.</summary>
		public string SymbolWaluty
		{
			get { return IdWaluty.HasValue ? finWaluta.Get(IdWaluty.Value).Symbol : null; }
			set { }
		}

		/// <summary>Typ dokumentu: wczytany na dokument (wspTypDokumentuProperty), inaczej wiersz wspTypDokumentu wczytany do pamięci modułu.</summary>
		public wspTypDokumentu wspTypDokumentu
		{
			get
			{
				wspTypDokumentu typ = ReadProperty(wspTypDokumentuProperty);
				if (typ != null && typ.IdTypuDokumentu == IdTypuDokumentu)
					return typ;
				return IdTypuDokumentu.HasValue && wspTypDokumentu.Typy.TryGetValue(IdTypuDokumentu.Value, out typ) ? typ : null;
			}
		}

		/// <summary>Magazyn dokumentu (IdLokalizacji).</summary>
		long? IDokumentSprzedazy.IdLokalizacjiMagazynu
		{
			get { return IdLokalizacji; }
		}
	}
}
