using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaDokumentuHandlowego : IPozycjaDokumentuPartia
	{
		long IPozycjaDokumentu.IdTowaru
		{
			get { return IdTowaru ?? 0; }
			set { IdTowaru = value; }
		}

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

		/// <summary>Ilość pozycji korygowanej przed korektą (pozycja korekty); nie zapisywana.</summary>
		public decimal? IloscPrzedKorekta
		{
			get { return GetProperty<decimal?>(IloscPrzedKorektaProperty); }
			set { SetProperty<decimal?>(IloscPrzedKorektaProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> IloscPrzedKorektaProperty = RegisterBusinessProperty<decimal?>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<decimal?>("IloscPrzedKorekta"));

		partial void OnFetched(DAL.hanPozycjaDokumentuHandlowego data)
		{
			_IloscWJednostcePodstawowejOld = data.IloscWJednostcePodstawowej ?? 0;
			_CenaBruttoPoRabacieOld = data.CenaBruttoPoRabacie;
		}

		partial void OnSaving(DAL.DaLinqDataContext ctx)
		{
			_IloscWJednostcePodstawowejOld = ReadProperty<decimal?>(IloscWJednostcePodstawowejProperty) ?? 0;
			_CenaBruttoPoRabacieOld = ReadProperty<decimal?>(CenaBruttoPoRabacieProperty);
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

		/// <summary>Nazwa jednostki wynika z IdJednostkiMiary: ustawienie jej nie zmienia niczego poza nią.</summary>
		string IPozycjaDokumentu.NazwaJednostkiMiary
		{
			get { return NazwaJednostkiMiary; }
			set { }
		}

		/// <summary>Liczy ceny po rabacie i wartości pozycji wg sposobu wyliczania i kursu (do VAT) jej dokumentu.</summary>
		public void ObliczWartosciPozycji()
		{
			hanDokumentHandlowy dokument = GetParenthanDokumentHandlowy() ?? DokumentHandlowy;
			if (dokument == null)
				Przelicz(false, null);
			else
				Przelicz(dokument.SposobWyliczaniaDokumentu == (byte)TypWyliczaniaDokumentu.Brutto, dokument.KursDoVAT);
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
