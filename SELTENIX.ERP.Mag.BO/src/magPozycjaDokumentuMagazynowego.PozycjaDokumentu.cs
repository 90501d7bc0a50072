using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magPozycjaDokumentuMagazynowego : IPozycjaDokumentuPartia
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

		/// <summary>Czy jednostka miary pozycji dopuszcza ilości ułamkowe (ustawia je wybór jednostki); bez niej - tak.</summary>
		public bool CzyPodzielna
		{
			get { return FieldManager.FieldExists(CzyPodzielnaProperty) ? ReadProperty(CzyPodzielnaProperty) : true; }
			set { LoadProperty(CzyPodzielnaProperty, value); }
		}

		[NotUndoable]
		private decimal _IloscWJednostcePodstawowejOld;
		/// <summary>Ilość pozycji w jednostce podstawowej zapisana z dokumentem (odczytana albo zapisana ostatnio); 0 dla nowej.</summary>
		public decimal IloscWJednostcePodstawowejOld
		{
			get { return IsNew ? 0 : _IloscWJednostcePodstawowejOld; }
		}

		partial void OnFetched(DAL.magPozycjaDokumentuMagazynowego data)
		{
			_IloscWJednostcePodstawowejOld = data.IloscWJednostcePodstawowej ?? 0;
		}

		partial void OnSaving(DAL.DaLinqDataContext ctx)
		{
			_CzyWyszczegolnicPartieOld = CzyWyszczegolnicPartie;
			_IloscWJednostcePodstawowejOld = ReadProperty<decimal?>(IloscWJednostcePodstawowejProperty) ?? 0;
		}

		/// <summary>
		/// Ilość do zarezerwowania (w jednostce podstawowej): ilość pozycji ponad ilość zapisaną z dokumentem.
		/// Ustawienie (ilość przyznana przez serwer) zmienia ilość pozycji na zapisaną plus przyznaną.
		/// </summary>
		public decimal IloscDoRezerwacji
		{
			get { return (Ilosc ?? 0) * (Przelicznik ?? 1) - IloscWJednostcePodstawowejOld; }
			set
			{
				decimal przelicznik = Przelicznik ?? 1;
				Ilosc = (IloscWJednostcePodstawowejOld + value) / (przelicznik == 0 ? 1 : przelicznik);
				IloscWJednostcePodstawowej = (Ilosc ?? 0) * przelicznik;
			}
		}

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

		/// <summary>Liczy ceny po rabacie i wartości pozycji wg sposobu wyliczania i kursu waluty jej dokumentu.</summary>
		public void ObliczWartosciPozycji()
		{
			magDokumentMagazynowy dokument = GetParentmagDokumentMagazynowy() ?? DokumentMagazynowy;
			if (dokument == null)
				Przelicz(false, null);
			else
				Przelicz(dokument.SposobWyliczaniaDokumentu == (byte)TypWyliczaniaDokumentu.Brutto, dokument.KursWaluty);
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

		/// <summary>Numer pozycji na dokumencie (LP).</summary>
		public int? NrPozycji
		{
			get { return LP; }
			set { LP = value; }
		}

		/// <summary>Kod (indeks) towaru pozycji.</summary>
		public string KodTowaru
		{
			get { return Indeks; }
		}

		/// <summary>Sprawdza ponownie wszystkie reguły pozycji.</summary>
		public void Validate()
		{
			ValidationRules.CheckRules();
		}
	}
}
