using System;
using System.ComponentModel;

namespace SELTENIX.ERP.Mag.BO.Custom
{
	/// <summary>
	/// Wybór okna grupowej zmiany danych towarów: dla każdej danej flaga CzyZmianaX (czy zmieniać) i nowa
	/// wartość; ceny sprzedaży (CenySprzedazy: co i jak zmienić w każdym typie ceny), cena bazowa, parametr
	/// jednostki miary, widoczność w magazynach (Magazyny) i dane sklepu internetowego. Wykonuje go
	/// WykonajZbiorczaZmianeTowarow.
	/// </summary>
	[Serializable]
	public partial class GrupowaZmianaDanychTowaruWybor : INotifyPropertyChanged
	{
		private bool _czyZmianaOpis;
		public bool CzyZmianaOpis
		{
			get { return _czyZmianaOpis; }
			set { Ustaw(ref _czyZmianaOpis, value, "CzyZmianaOpis"); }
		}

		private string _opis;
		public string Opis
		{
			get { return _opis; }
			set { Ustaw(ref _opis, value, "Opis"); }
		}

		private bool _czyZmianaPkwiu;
		public bool CzyZmianaPkwiu
		{
			get { return _czyZmianaPkwiu; }
			set { Ustaw(ref _czyZmianaPkwiu, value, "CzyZmianaPkwiu"); }
		}

		private string _pkwiu;
		public string Pkwiu
		{
			get { return _pkwiu; }
			set { Ustaw(ref _pkwiu, value, "Pkwiu"); }
		}

		private bool _czyZmianaSww;
		public bool CzyZmianaSww
		{
			get { return _czyZmianaSww; }
			set { Ustaw(ref _czyZmianaSww, value, "CzyZmianaSww"); }
		}

		private string _sww;
		public string Sww
		{
			get { return _sww; }
			set { Ustaw(ref _sww, value, "Sww"); }
		}

		private bool _czyZmianaStanMin;
		public bool CzyZmianaStanMin
		{
			get { return _czyZmianaStanMin; }
			set { Ustaw(ref _czyZmianaStanMin, value, "CzyZmianaStanMin"); }
		}

		private decimal? _stanMin;
		public decimal? StanMin
		{
			get { return _stanMin; }
			set { Ustaw(ref _stanMin, value, "StanMin"); }
		}

		private bool _czyZmianaStanMax;
		public bool CzyZmianaStanMax
		{
			get { return _czyZmianaStanMax; }
			set { Ustaw(ref _czyZmianaStanMax, value, "CzyZmianaStanMax"); }
		}

		private decimal? _stanMax;
		public decimal? StanMax
		{
			get { return _stanMax; }
			set { Ustaw(ref _stanMax, value, "StanMax"); }
		}

		private bool _czyZmianaProducent;
		public bool CzyZmianaProducent
		{
			get { return _czyZmianaProducent; }
			set { Ustaw(ref _czyZmianaProducent, value, "CzyZmianaProducent"); }
		}

		private long? _idProducenta;
		public long? IdProducenta
		{
			get { return _idProducenta; }
			set { Ustaw(ref _idProducenta, value, "IdProducenta"); }
		}

		private string _nazwaProducenta;
		public string NazwaProducenta
		{
			get { return _nazwaProducenta; }
			set { Ustaw(ref _nazwaProducenta, value, "NazwaProducenta"); }
		}

		private bool _czyZmianaIndeksProducenta;
		public bool CzyZmianaIndeksProducenta
		{
			get { return _czyZmianaIndeksProducenta; }
			set { Ustaw(ref _czyZmianaIndeksProducenta, value, "CzyZmianaIndeksProducenta"); }
		}

		private string _indeksProducenta;
		public string IndeksProducenta
		{
			get { return _indeksProducenta; }
			set { Ustaw(ref _indeksProducenta, value, "IndeksProducenta"); }
		}

		private bool _czyZmianaStronaWwwProducenta;
		public bool CzyZmianaStronaWwwProducenta
		{
			get { return _czyZmianaStronaWwwProducenta; }
			set { Ustaw(ref _czyZmianaStronaWwwProducenta, value, "CzyZmianaStronaWwwProducenta"); }
		}

		private string _stronaWwwProducenta;
		public string StronaWwwProducenta
		{
			get { return _stronaWwwProducenta; }
			set { Ustaw(ref _stronaWwwProducenta, value, "StronaWwwProducenta"); }
		}

		private bool _czyZmianaDostawca;
		public bool CzyZmianaDostawca
		{
			get { return _czyZmianaDostawca; }
			set { Ustaw(ref _czyZmianaDostawca, value, "CzyZmianaDostawca"); }
		}

		private long? _idDostawcy;
		public long? IdDostawcy
		{
			get { return _idDostawcy; }
			set { Ustaw(ref _idDostawcy, value, "IdDostawcy"); }
		}

		private string _nazwaDostawcy;
		public string NazwaDostawcy
		{
			get { return _nazwaDostawcy; }
			set { Ustaw(ref _nazwaDostawcy, value, "NazwaDostawcy"); }
		}

		private bool _czyZmianaIndeksDostawcy;
		public bool CzyZmianaIndeksDostawcy
		{
			get { return _czyZmianaIndeksDostawcy; }
			set { Ustaw(ref _czyZmianaIndeksDostawcy, value, "CzyZmianaIndeksDostawcy"); }
		}

		private string _indeksDostawcy;
		public string IndeksDostawcy
		{
			get { return _indeksDostawcy; }
			set { Ustaw(ref _indeksDostawcy, value, "IndeksDostawcy"); }
		}

		private bool _czyZmianaStronaWwwDostawcy;
		public bool CzyZmianaStronaWwwDostawcy
		{
			get { return _czyZmianaStronaWwwDostawcy; }
			set { Ustaw(ref _czyZmianaStronaWwwDostawcy, value, "CzyZmianaStronaWwwDostawcy"); }
		}

		private string _stronaWwwDostawcy;
		public string StronaWwwDostawcy
		{
			get { return _stronaWwwDostawcy; }
			set { Ustaw(ref _stronaWwwDostawcy, value, "StronaWwwDostawcy"); }
		}

		private bool _czyZmianaGrupa;
		public bool CzyZmianaGrupa
		{
			get { return _czyZmianaGrupa; }
			set { Ustaw(ref _czyZmianaGrupa, value, "CzyZmianaGrupa"); }
		}

		private int? _idGrupy;
		public int? IdGrupy
		{
			get { return _idGrupy; }
			set { Ustaw(ref _idGrupy, value, "IdGrupy"); }
		}

		private string _nazwaGrupy;
		public string NazwaGrupy
		{
			get { return _nazwaGrupy; }
			set { Ustaw(ref _nazwaGrupy, value, "NazwaGrupy"); }
		}

		private bool _czyZmianaFundusz;
		public bool CzyZmianaFundusz
		{
			get { return _czyZmianaFundusz; }
			set { Ustaw(ref _czyZmianaFundusz, value, "CzyZmianaFundusz"); }
		}

		private int? _idFunduszu;
		public int? IdFunduszu
		{
			get { return _idFunduszu; }
			set { Ustaw(ref _idFunduszu, value, "IdFunduszu"); }
		}

		private string _nazwaFunduszu;
		public string NazwaFunduszu
		{
			get { return _nazwaFunduszu; }
			set { Ustaw(ref _nazwaFunduszu, value, "NazwaFunduszu"); }
		}

		private bool _czyZmianaKalkulacja;
		public bool CzyZmianaKalkulacja
		{
			get { return _czyZmianaKalkulacja; }
			set { Ustaw(ref _czyZmianaKalkulacja, value, "CzyZmianaKalkulacja"); }
		}

		private int? _idKalkulacji;
		public int? IdKalkulacji
		{
			get { return _idKalkulacji; }
			set { Ustaw(ref _idKalkulacji, value, "IdKalkulacji"); }
		}

		private string _nazwaKalkulacji;
		public string NazwaKalkulacji
		{
			get { return _nazwaKalkulacji; }
			set { Ustaw(ref _nazwaKalkulacji, value, "NazwaKalkulacji"); }
		}

		private bool _czyZmianaStawkaVatZakupu;
		public bool CzyZmianaStawkaVatZakupu
		{
			get { return _czyZmianaStawkaVatZakupu; }
			set { Ustaw(ref _czyZmianaStawkaVatZakupu, value, "CzyZmianaStawkaVatZakupu"); }
		}

		private int? _idStawkiVatZakupu;
		public int? IdStawkiVatZakupu
		{
			get { return _idStawkiVatZakupu; }
			set { Ustaw(ref _idStawkiVatZakupu, value, "IdStawkiVatZakupu"); }
		}

		private string _stawkaVatZakupu;
		public string StawkaVatZakupu
		{
			get { return _stawkaVatZakupu; }
			set { Ustaw(ref _stawkaVatZakupu, value, "StawkaVatZakupu"); }
		}

		private bool _czyZmianaStawkaVatSprzedazy;
		public bool CzyZmianaStawkaVatSprzedazy
		{
			get { return _czyZmianaStawkaVatSprzedazy; }
			set { Ustaw(ref _czyZmianaStawkaVatSprzedazy, value, "CzyZmianaStawkaVatSprzedazy"); }
		}

		private int? _idStawkiVatSprzedazy;
		public int? IdStawkiVatSprzedazy
		{
			get { return _idStawkiVatSprzedazy; }
			set { Ustaw(ref _idStawkiVatSprzedazy, value, "IdStawkiVatSprzedazy"); }
		}

		private string _stawkaVatSprzedazy;
		public string StawkaVatSprzedazy
		{
			get { return _stawkaVatSprzedazy; }
			set { Ustaw(ref _stawkaVatSprzedazy, value, "StawkaVatSprzedazy"); }
		}

		private bool _czyZmianaCzasRealizacjiDostawy;
		public bool CzyZmianaCzasRealizacjiDostawy
		{
			get { return _czyZmianaCzasRealizacjiDostawy; }
			set { Ustaw(ref _czyZmianaCzasRealizacjiDostawy, value, "CzyZmianaCzasRealizacjiDostawy"); }
		}

		private int _czasRealizacjiDostawy;
		public int CzasRealizacjiDostawy
		{
			get { return _czasRealizacjiDostawy; }
			set { Ustaw(ref _czasRealizacjiDostawy, value, "CzasRealizacjiDostawy"); }
		}

		private bool _czyZmianaCzyAktywny;
		public bool CzyZmianaCzyAktywny
		{
			get { return _czyZmianaCzyAktywny; }
			set { Ustaw(ref _czyZmianaCzyAktywny, value, "CzyZmianaCzyAktywny"); }
		}

		private bool _czyAktywny;
		public bool CzyAktywny
		{
			get { return _czyAktywny; }
			set { Ustaw(ref _czyAktywny, value, "CzyAktywny"); }
		}

		private bool _czyZmianaEcCzyDostepny;
		public bool CzyZmianaEcCzyDostepny
		{
			get { return _czyZmianaEcCzyDostepny; }
			set { Ustaw(ref _czyZmianaEcCzyDostepny, value, "CzyZmianaEcCzyDostepny"); }
		}

		private bool _ecCzyDostepny;
		public bool EcCzyDostepny
		{
			get { return _ecCzyDostepny; }
			set { Ustaw(ref _ecCzyDostepny, value, "EcCzyDostepny"); }
		}

		private bool _czyZmianaEcNazwaOperator;
		public bool CzyZmianaEcNazwaOperator
		{
			get { return _czyZmianaEcNazwaOperator; }
			set { Ustaw(ref _czyZmianaEcNazwaOperator, value, "CzyZmianaEcNazwaOperator"); }
		}

		private int _ecNazwaOperator;
		public int EcNazwaOperator
		{
			get { return _ecNazwaOperator; }
			set { Ustaw(ref _ecNazwaOperator, value, "EcNazwaOperator"); }
		}

		private bool _czyZmianaEcOpisOperator;
		public bool CzyZmianaEcOpisOperator
		{
			get { return _czyZmianaEcOpisOperator; }
			set { Ustaw(ref _czyZmianaEcOpisOperator, value, "CzyZmianaEcOpisOperator"); }
		}

		private int _ecOpisOperator;
		public int EcOpisOperator
		{
			get { return _ecOpisOperator; }
			set { Ustaw(ref _ecOpisOperator, value, "EcOpisOperator"); }
		}

		private int _cenaBazowaJakZmieniac;
		public int CenaBazowaJakZmieniac
		{
			get { return _cenaBazowaJakZmieniac; }
			set { Ustaw(ref _cenaBazowaJakZmieniac, value, "CenaBazowaJakZmieniac"); }
		}

		private decimal? _cenaBazowaWartosc;
		public decimal? CenaBazowaWartosc
		{
			get { return _cenaBazowaWartosc; }
			set { Ustaw(ref _cenaBazowaWartosc, value, "CenaBazowaWartosc"); }
		}

		private int _idJednostki;
		public int IdJednostki
		{
			get { return _idJednostki; }
			set { Ustaw(ref _idJednostki, value, "IdJednostki"); }
		}

		private string _nazwaJednostki;
		public string NazwaJednostki
		{
			get { return _nazwaJednostki; }
			set { Ustaw(ref _nazwaJednostki, value, "NazwaJednostki"); }
		}

		private int _parametrKtoryZmianiac;
		public int ParametrKtoryZmianiac
		{
			get { return _parametrKtoryZmianiac; }
			set { Ustaw(ref _parametrKtoryZmianiac, value, "ParametrKtoryZmianiac"); }
		}

		private int _parametrJakZmieniac;
		public int ParametrJakZmieniac
		{
			get { return _parametrJakZmieniac; }
			set { Ustaw(ref _parametrJakZmieniac, value, "ParametrJakZmieniac"); }
		}

		private decimal? _parametrWartosc;
		public decimal? ParametrWartosc
		{
			get { return _parametrWartosc; }
			set { Ustaw(ref _parametrWartosc, value, "ParametrWartosc"); }
		}

		private BindingList<ZmianaCenySprzedazy> _cenySprzedazy = new BindingList<ZmianaCenySprzedazy>();
		/// <summary>Zmiany cen sprzedaży, po jednej na typ ceny.</summary>
		public BindingList<ZmianaCenySprzedazy> CenySprzedazy
		{
			get { return _cenySprzedazy; }
			set { Ustaw(ref _cenySprzedazy, value, "CenySprzedazy"); }
		}

		private BindingList<ZmianaWidocznosciMagazynu> _magazyny = new BindingList<ZmianaWidocznosciMagazynu>();
		/// <summary>Magazyny; zaznaczone dostają widoczność towarów CzyWidoczny.</summary>
		public BindingList<ZmianaWidocznosciMagazynu> Magazyny
		{
			get { return _magazyny; }
			set { Ustaw(ref _magazyny, value, "Magazyny"); }
		}

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		private void Ustaw<T>(ref T pole, T wartosc, string nazwa)
		{
			if (Equals(pole, wartosc)) return;
			pole = wartosc;
			if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(nazwa));
		}
	}

	/// <summary>
	/// Zmiana ceny sprzedaży jednego typu ceny: co zmienić (CoZmienic: 0 cena brutto, 1 cena netto, 2 marża,
	/// 3 narzut) i jak (JakZmienic: 0 bez zmian, 1 na podaną wartość, 2 o podaną wartość, 3 o podany procent).
	/// </summary>
	[Serializable]
	public partial class ZmianaCenySprzedazy : INotifyPropertyChanged
	{
		private string _nazwaCeny;
		public string NazwaCeny
		{
			get { return _nazwaCeny; }
			set { Ustaw(ref _nazwaCeny, value, "NazwaCeny"); }
		}

		private int _idTypuCeny;
		public int IdTypuCeny
		{
			get { return _idTypuCeny; }
			set { Ustaw(ref _idTypuCeny, value, "IdTypuCeny"); }
		}

		private string _bruttoNetto;
		public string BruttoNetto
		{
			get { return _bruttoNetto; }
			set { Ustaw(ref _bruttoNetto, value, "BruttoNetto"); }
		}

		private int _coZmienic;
		public int CoZmienic
		{
			get { return _coZmienic; }
			set { Ustaw(ref _coZmienic, value, "CoZmienic"); }
		}

		private string _operator;
		public string Operator
		{
			get { return _operator; }
			set { Ustaw(ref _operator, value, "Operator"); }
		}

		private int _jakZmienic;
		public int JakZmienic
		{
			get { return _jakZmienic; }
			set { Ustaw(ref _jakZmienic, value, "JakZmienic"); }
		}

		private decimal? _wartosc;
		public decimal? Wartosc
		{
			get { return _wartosc; }
			set { Ustaw(ref _wartosc, value, "Wartosc"); }
		}

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		private void Ustaw<T>(ref T pole, T wartosc, string nazwa)
		{
			if (Equals(pole, wartosc)) return;
			pole = wartosc;
			if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(nazwa));
		}
	}

	/// <summary>
	/// Widoczność towarów w magazynie: zaznaczony magazyn dostaje widoczność CzyWidoczny.
	/// </summary>
	[Serializable]
	public partial class ZmianaWidocznosciMagazynu : INotifyPropertyChanged
	{
		private bool _czyZaznaczony;
		public bool CzyZaznaczony
		{
			get { return _czyZaznaczony; }
			set { Ustaw(ref _czyZaznaczony, value, "CzyZaznaczony"); }
		}

		private bool _czyWidoczny;
		public bool CzyWidoczny
		{
			get { return _czyWidoczny; }
			set { Ustaw(ref _czyWidoczny, value, "CzyWidoczny"); }
		}

		private string _nazwaMagazynu;
		public string NazwaMagazynu
		{
			get { return _nazwaMagazynu; }
			set { Ustaw(ref _nazwaMagazynu, value, "NazwaMagazynu"); }
		}

		private string _symbolMagazynu;
		public string SymbolMagazynu
		{
			get { return _symbolMagazynu; }
			set { Ustaw(ref _symbolMagazynu, value, "SymbolMagazynu"); }
		}

		private long _idMagazynu;
		public long IdMagazynu
		{
			get { return _idMagazynu; }
			set { Ustaw(ref _idMagazynu, value, "IdMagazynu"); }
		}

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		private void Ustaw<T>(ref T pole, T wartosc, string nazwa)
		{
			if (Equals(pole, wartosc)) return;
			pole = wartosc;
			if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(nazwa));
		}
	}
}
