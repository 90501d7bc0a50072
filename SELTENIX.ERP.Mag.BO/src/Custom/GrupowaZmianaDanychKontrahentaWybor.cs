using System;
using System.ComponentModel;

namespace SELTENIX.ERP.Mag.BO.Custom
{
	/// <summary>
	/// Wybór okna grupowej zmiany danych kontrahentów: dla każdej danej flaga CzyZmianaX (czy zmieniać) i nowa
	/// wartość (przy słownikach także nazwa do wyświetlenia). Wykonuje go WykonajZbiorczaZmianeKontrahentow.
	/// </summary>
	[Serializable]
	public partial class GrupowaZmianaDanychKontrahentaWybor : INotifyPropertyChanged
	{
		private bool _czyZmianaDomyslnyRabat;
		public bool CzyZmianaDomyslnyRabat
		{
			get { return _czyZmianaDomyslnyRabat; }
			set { Ustaw(ref _czyZmianaDomyslnyRabat, value, "CzyZmianaDomyslnyRabat"); }
		}

		private decimal _domyslnyRabat;
		public decimal DomyslnyRabat
		{
			get { return _domyslnyRabat; }
			set { Ustaw(ref _domyslnyRabat, value, "DomyslnyRabat"); }
		}

		private bool _czyZmianaDataPozyskania;
		public bool CzyZmianaDataPozyskania
		{
			get { return _czyZmianaDataPozyskania; }
			set { Ustaw(ref _czyZmianaDataPozyskania, value, "CzyZmianaDataPozyskania"); }
		}

		private DateTime? _dataPozyskania;
		public DateTime? DataPozyskania
		{
			get { return _dataPozyskania; }
			set { Ustaw(ref _dataPozyskania, value, "DataPozyskania"); }
		}

		private bool _czyZmianaKredytKupiecki;
		public bool CzyZmianaKredytKupiecki
		{
			get { return _czyZmianaKredytKupiecki; }
			set { Ustaw(ref _czyZmianaKredytKupiecki, value, "CzyZmianaKredytKupiecki"); }
		}

		private decimal _kredytKupiecki;
		public decimal KredytKupiecki
		{
			get { return _kredytKupiecki; }
			set { Ustaw(ref _kredytKupiecki, value, "KredytKupiecki"); }
		}

		private bool _czyZmianaKredytDlaPrzeterminowanych;
		public bool CzyZmianaKredytDlaPrzeterminowanych
		{
			get { return _czyZmianaKredytDlaPrzeterminowanych; }
			set { Ustaw(ref _czyZmianaKredytDlaPrzeterminowanych, value, "CzyZmianaKredytDlaPrzeterminowanych"); }
		}

		private decimal _kredytDlaPrzeterminowanych;
		public decimal KredytDlaPrzeterminowanych
		{
			get { return _kredytDlaPrzeterminowanych; }
			set { Ustaw(ref _kredytDlaPrzeterminowanych, value, "KredytDlaPrzeterminowanych"); }
		}

		private bool _czyZmianaBranza;
		public bool CzyZmianaBranza
		{
			get { return _czyZmianaBranza; }
			set { Ustaw(ref _czyZmianaBranza, value, "CzyZmianaBranza"); }
		}

		private int? _idBranzy;
		public int? IdBranzy
		{
			get { return _idBranzy; }
			set { Ustaw(ref _idBranzy, value, "IdBranzy"); }
		}

		private string _nazwaBranzy;
		public string NazwaBranzy
		{
			get { return _nazwaBranzy; }
			set { Ustaw(ref _nazwaBranzy, value, "NazwaBranzy"); }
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

		private bool _czyZmianaTabelaCen;
		public bool CzyZmianaTabelaCen
		{
			get { return _czyZmianaTabelaCen; }
			set { Ustaw(ref _czyZmianaTabelaCen, value, "CzyZmianaTabelaCen"); }
		}

		private int? _idTabeliCen;
		public int? IdTabeliCen
		{
			get { return _idTabeliCen; }
			set { Ustaw(ref _idTabeliCen, value, "IdTabeliCen"); }
		}

		private string _nazwaTabeliCen;
		public string NazwaTabeliCen
		{
			get { return _nazwaTabeliCen; }
			set { Ustaw(ref _nazwaTabeliCen, value, "NazwaTabeliCen"); }
		}

		private bool _czyZmianaTerminNaleznosci;
		public bool CzyZmianaTerminNaleznosci
		{
			get { return _czyZmianaTerminNaleznosci; }
			set { Ustaw(ref _czyZmianaTerminNaleznosci, value, "CzyZmianaTerminNaleznosci"); }
		}

		private int _terminNalezonsci;
		public int TerminNalezonsci
		{
			get { return _terminNalezonsci; }
			set { Ustaw(ref _terminNalezonsci, value, "TerminNalezonsci"); }
		}

		private bool _czyZmianaTypCeny;
		public bool CzyZmianaTypCeny
		{
			get { return _czyZmianaTypCeny; }
			set { Ustaw(ref _czyZmianaTypCeny, value, "CzyZmianaTypCeny"); }
		}

		private int? _idTypuCeny;
		public int? IdTypuCeny
		{
			get { return _idTypuCeny; }
			set { Ustaw(ref _idTypuCeny, value, "IdTypuCeny"); }
		}

		private string _nazwaTypuCeny;
		public string NazwaTypuCeny
		{
			get { return _nazwaTypuCeny; }
			set { Ustaw(ref _nazwaTypuCeny, value, "NazwaTypuCeny"); }
		}

		private bool _czyZmianaOpiekun;
		public bool CzyZmianaOpiekun
		{
			get { return _czyZmianaOpiekun; }
			set { Ustaw(ref _czyZmianaOpiekun, value, "CzyZmianaOpiekun"); }
		}

		private long? _idOpiekuna;
		public long? IdOpiekuna
		{
			get { return _idOpiekuna; }
			set { Ustaw(ref _idOpiekuna, value, "IdOpiekuna"); }
		}

		private string _nazwaOpiekuna;
		public string NazwaOpiekuna
		{
			get { return _nazwaOpiekuna; }
			set { Ustaw(ref _nazwaOpiekuna, value, "NazwaOpiekuna"); }
		}

		private bool _czyZmianaPlatnik;
		public bool CzyZmianaPlatnik
		{
			get { return _czyZmianaPlatnik; }
			set { Ustaw(ref _czyZmianaPlatnik, value, "CzyZmianaPlatnik"); }
		}

		private long? _idPlatnika;
		public long? IdPlatnika
		{
			get { return _idPlatnika; }
			set { Ustaw(ref _idPlatnika, value, "IdPlatnika"); }
		}

		private string _nazwaPlatnika;
		public string NazwaPlatnika
		{
			get { return _nazwaPlatnika; }
			set { Ustaw(ref _nazwaPlatnika, value, "NazwaPlatnika"); }
		}

		private bool _czyZmianaZrodloPozyskania;
		public bool CzyZmianaZrodloPozyskania
		{
			get { return _czyZmianaZrodloPozyskania; }
			set { Ustaw(ref _czyZmianaZrodloPozyskania, value, "CzyZmianaZrodloPozyskania"); }
		}

		private int? _idZrodlaPozyskania;
		public int? IdZrodlaPozyskania
		{
			get { return _idZrodlaPozyskania; }
			set { Ustaw(ref _idZrodlaPozyskania, value, "IdZrodlaPozyskania"); }
		}

		private string _nazwaZrodlaPozyskania;
		public string NazwaZrodlaPozyskania
		{
			get { return _nazwaZrodlaPozyskania; }
			set { Ustaw(ref _nazwaZrodlaPozyskania, value, "NazwaZrodlaPozyskania"); }
		}

		private bool _czyZmianaGotowka;
		public bool CzyZmianaGotowka
		{
			get { return _czyZmianaGotowka; }
			set { Ustaw(ref _czyZmianaGotowka, value, "CzyZmianaGotowka"); }
		}

		private bool _platnoscGotowka;
		public bool PlatnoscGotowka
		{
			get { return _platnoscGotowka; }
			set { Ustaw(ref _platnoscGotowka, value, "PlatnoscGotowka"); }
		}

		private bool _czyZmianaKarta;
		public bool CzyZmianaKarta
		{
			get { return _czyZmianaKarta; }
			set { Ustaw(ref _czyZmianaKarta, value, "CzyZmianaKarta"); }
		}

		private bool _platnoscKarta;
		public bool PlatnoscKarta
		{
			get { return _platnoscKarta; }
			set { Ustaw(ref _platnoscKarta, value, "PlatnoscKarta"); }
		}

		private bool _czyZmianaOdroczona;
		public bool CzyZmianaOdroczona
		{
			get { return _czyZmianaOdroczona; }
			set { Ustaw(ref _czyZmianaOdroczona, value, "CzyZmianaOdroczona"); }
		}

		private bool _platnoscOdroczona;
		public bool PlatnoscOdroczona
		{
			get { return _platnoscOdroczona; }
			set { Ustaw(ref _platnoscOdroczona, value, "PlatnoscOdroczona"); }
		}

		private bool _czyZmianaPlatnoscDoyslna;
		public bool CzyZmianaPlatnoscDoyslna
		{
			get { return _czyZmianaPlatnoscDoyslna; }
			set { Ustaw(ref _czyZmianaPlatnoscDoyslna, value, "CzyZmianaPlatnoscDoyslna"); }
		}

		private int? _platnoscDomyslna;
		public int? PlatnoscDomyslna
		{
			get { return _platnoscDomyslna; }
			set { Ustaw(ref _platnoscDomyslna, value, "PlatnoscDomyslna"); }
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

		private bool _czyZmianaCzyPobieracOstatniaCeneSprzedazy;
		public bool CzyZmianaCzyPobieracOstatniaCeneSprzedazy
		{
			get { return _czyZmianaCzyPobieracOstatniaCeneSprzedazy; }
			set { Ustaw(ref _czyZmianaCzyPobieracOstatniaCeneSprzedazy, value, "CzyZmianaCzyPobieracOstatniaCeneSprzedazy"); }
		}

		private bool _czyPobieracOstatniaCeneSprzedazy;
		public bool CzyPobieracOstatniaCeneSprzedazy
		{
			get { return _czyPobieracOstatniaCeneSprzedazy; }
			set { Ustaw(ref _czyPobieracOstatniaCeneSprzedazy, value, "CzyPobieracOstatniaCeneSprzedazy"); }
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
