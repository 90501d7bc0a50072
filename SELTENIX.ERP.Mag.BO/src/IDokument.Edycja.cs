using System;
using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>Dokument: jego zapis roboczy (odzyskiwanie edytowanego dokumentu), identyfikator edycji i pozycje.</summary>
	public partial interface IDokument
	{
		/// <summary>Zapis roboczy dokumentu w trakcie edycji (plik dokumentu tymczasowego, rezerwacje); nie zapisywany z dokumentem.</summary>
		wspDokumentEdytowany DokumentEdytowany { get; set; }
		/// <summary>Identyfikator edycji dokumentu (UIDDokumentu zapisu roboczego i nazwa pliku tymczasowego).</summary>
		Guid GUID { get; }
		/// <summary>Pozycje dokumentu.</summary>
		IEnumerable<IPozycjaDokumentu> PozycjeDokumentu { get; }
	}

	/// <summary>Pozycja dokumentu: partia, magazyn, metoda wydania, ilość i opis towaru, jak je czytają i ustawiają edytory i czytniki kodów.</summary>
	public partial interface IPozycjaDokumentu
	{
		bool IsNew { get; }
		/// <summary>Unikalny identyfikator pozycji w edycji (UIDPozycjiDokumentu zapisu roboczego).</summary>
		Guid GUID { get; }
		decimal? Ilosc { get; set; }
		long? IdPartii { get; set; }
		string NumerPartii { get; set; }
		DateTime? DataWaznosci { get; set; }
		long? IdLokalizacjiMagazynu { get; set; }
		string SymbolMagazynu { get; set; }
		int IdMetodyWydawaniaTowaru { get; set; }
		/// <summary>Czy jednostka miary pozycji dopuszcza ilości ułamkowe.</summary>
		bool CzyPodzielna { get; set; }
		string Opis { get; set; }
		decimal? WagaBrutto { get; set; }
		string IndeksTowaru { get; set; }
		string NazwaTowaru { get; set; }
		string NazwaJednostkiMiary { get; set; }
		byte? RodzajTowaru { get; set; }
		TowarSimple TowarSimple { get; set; }
		/// <summary>
		/// Ilość (w jednostce podstawowej) do zarezerwowania przy zapisie roboczym pozycji: ilość pozycji ponad
		/// ilość zapisaną już z dokumentem; ustawienie jej (ilość przyznana przez serwer) zmienia ilość pozycji.
		/// </summary>
		decimal IloscDoRezerwacji { get; set; }
		decimal? IloscWJednostcePodstawowej { get; }
		decimal? CenaNettoPoRabacie { get; }
		decimal WartoscNetto { get; }
	}

	/// <summary>Pozycja dokumentu wyszczególniana na partie: jej specyfikacja partii, towar i przeliczenie wartości.</summary>
	public partial interface IPozycjaDokumentuPartia
	{
		long IdPozycji { get; }
		bool CzyWyszczegolnicPartie { get; set; }
		magSpecyfikacjaPartiiDokumentus magSpecyfikacjaPartiiDokumentus { get; set; }
		towTowar towTowar { get; set; }
		/// <summary>Liczy ceny po rabacie i wartości pozycji wg sposobu wyliczania i kursu jej dokumentu.</summary>
		void ObliczWartosciPozycji();
		/// <summary>Sprawdza ponownie reguły pozycji (po zmianie jej partii).</summary>
		void Validate();
	}

	/// <summary>Dokument handlowo-magazynowy: dodawanie pozycji, typ ceny i przeliczenie podsumowań.</summary>
	public partial interface IDokumentHandlowoMagazynowy
	{
		/// <summary>Dodaje nową pozycję na koniec listy pozycji dokumentu i ją zwraca.</summary>
		IPozycjaDokumentu DodajPozycje();
		/// <summary>Typ ceny, w którym dokument pobiera ceny towarów.</summary>
		int IdTypuCeny { get; set; }
		void PrzeliczPodsumowania();
	}

	/// <summary>Dokument sprzedaży: data, magazyn, waluta i kurs, typ ceny z jego walutą.</summary>
	public partial interface IDokumentSprzedazy : IDokumentHandlowoMagazynowy
	{
		DateTime? DataWystawienia { get; }
		long? IdLokalizacjiMagazynu { get; }
		string SymbolMagazynu { get; }
		string SymbolWaluty { get; set; }
		/// <summary>Kurs waluty sprzed jego ostatniej zmiany (przeliczenie cen pozycji po zmianie kursu).</summary>
		decimal? KursWalutyPrzedModyfikacja { get; set; }
		/// <summary>Przelicznik waluty dokumentu (ilu jednostek waluty dotyczy kurs); 1 bez waluty.</summary>
		decimal PrzelicznikWaluty();
		int IloscPozycji();
		string NazwaTypuCeny { get; set; }
		/// <summary>Waluta, w której typ ceny dokumentu podaje ceny.</summary>
		int? IdWalutyDomyslnejCeny { get; set; }
		string SymbolWalutyCeny { get; set; }
	}
}
