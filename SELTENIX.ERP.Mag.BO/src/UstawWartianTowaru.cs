//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.UstawWartianTowaru
// The variants of a product chosen on a document line: its bar codes that carry a variant code, each with
// its unit, parameters and the stock available in the line's warehouse (what the warehouse holds of the
// code's batches, less what is reserved and blocked, leaving out batches already taken elsewhere); the
// quantities asked per variant are entered in UstawWariantTowaruView.
//---------------------------------------------------------------------------
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class UstawWartianTowaru : BusinessBase<UstawWartianTowaru>
	{
		/// <summary>
		/// Warianty towaru IdTowaru ze stanem w lokalizacji IdLokalizacji, bez partii PartieWykluczone.
		/// </summary>
		[Serializable]
		public partial class PozycjaCriteria : CriteriaBase
		{
			public long IdTowaru { get; private set; }
			public long IdLokalizacji { get; private set; }
			public List<long> PartieWykluczone { get; private set; }

			public PozycjaCriteria(long idTowaru, long idLokalizacji, List<long> partieWykluczone)
				: base(typeof(UstawWartianTowaru))
			{
				IdTowaru = idTowaru;
				IdLokalizacji = idLokalizacji;
				PartieWykluczone = partieWykluczone;
			}
		}

		private UstawWartianTowaru()
		{
		}

		/// <summary>
		/// Pobiera asynchronicznie warianty towaru.
		/// </summary>
		public static void BeginGet(PozycjaCriteria criteria, EventHandler<DataPortalResult<UstawWartianTowaru>> handlercompleted)
		{
			DataPortal.BeginFetch<UstawWartianTowaru>(criteria, handlercompleted);
		}

		private string _indeks;
		public string Indeks
		{
			get { return _indeks; }
			set { _indeks = value; OnPropertyChanged("Indeks"); }
		}

		private string _nazwaTowaru;
		public string NazwaTowaru
		{
			get { return _nazwaTowaru; }
			set { _nazwaTowaru = value; OnPropertyChanged("NazwaTowaru"); }
		}

		private bool _niePokazujZerowych;
		/// <summary>Czy pokazywać tylko warianty z dostępną ilością.</summary>
		public bool NiePokazujZerowych
		{
			get { return _niePokazujZerowych; }
			set { _niePokazujZerowych = value; OnPropertyChanged("NiePokazujZerowych"); }
		}

		private int? _idJednostkiMiary;
		/// <summary>Jednostka, w której wpisano ilości (wszystkie wybrane warianty są w jednej jednostce).</summary>
		public int? IdJednostkiMiary
		{
			get { return _idJednostkiMiary; }
			set { _idJednostkiMiary = value; OnPropertyChanged("IdJednostkiMiary"); }
		}

		private BindingList<WariantTowaru> _wartianty = new BindingList<WariantTowaru>();
		public BindingList<WariantTowaru> Wartianty
		{
			get { return _wartianty; }
		}

		protected override object GetIdValue()
		{
			return this;
		}

		private void DataPortal_Fetch(PozycjaCriteria criteria)
		{
			var wykluczone = criteria.PartieWykluczone ?? new List<long>();
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var kody = ctx.towKodKreskowys.Where(k => k.IdTowaru == criteria.IdTowaru && k.KodWariantu != null && k.KodWariantu != "").ToList();
				foreach (DAL.towKodKreskowy kod in kody)
				{
					long idKodu = kod.IdKodu;
					var stany = ctx.magStanMagazynus
						.Where(s => s.IdLokalizacji == criteria.IdLokalizacji && s.magPartia.IdKodu == idKodu)
						.Select(s => new { s.IdPartii, s.Ilosc, s.IloscZarezerwowana, s.IloscZablokowana })
						.ToList()
						.Where(s => !wykluczone.Contains(s.IdPartii));
					var kategoria = SELTENIX.ERP.Par.BO.parKategoria.Get(new SELTENIX.ERP.Par.BO.parKategoria.IdRekorduCriteria(SELTENIX.ERP.Par.BO.TablicaEnum.TowaryKodyKreskowe, idKodu));
					_wartianty.Add(new WariantTowaru
					{
						IdKodu = idKodu,
						KodKreskowy = kod.KodKreskowy,
						KodWariantu = kod.KodWariantu,
						NazwaWariantu = kod.Nazwa,
						Opis = kod.Opis,
						ParametryWariantu = kategoria == null ? null : kategoria.PobierzParametry(),
						IdJednostki = kod.IdJednostki,
						NazwaJednostkiMiary = kod.towJednostkaMiary == null ? null : NazwaJednostki(ctx, kod.towJednostkaMiary),
						IloscDostepna = stany.Sum(s => s.Ilosc - s.IloscZarezerwowana - s.IloscZablokowana)
					});
				}
			}
		}

		private static string NazwaJednostki(DAL.DaLinqDataContext ctx, DAL.towJednostkaMiary jednostka)
		{
			if (jednostka.IdJednostkiPodstawowej == null)
				return null;
			var slownik = ctx.sloJednostkaMiarys.SingleOrDefault(s => s.IdJednostki == jednostka.IdJednostkiPodstawowej);
			return slownik == null ? null : slownik.Nazwa;
		}
	}

	/// <summary>
	/// Wariant towaru (kod kreskowy z kodem wariantu): dostępna ilość i ilość zadana na pozycji.
	/// </summary>
	[Serializable]
	public partial class WariantTowaru : INotifyPropertyChanged
	{
		public long IdKodu { get; set; }
		public string KodKreskowy { get; set; }
		public string KodWariantu { get; set; }
		public string NazwaWariantu { get; set; }
		public string Opis { get; set; }
		public string ParametryWariantu { get; set; }
		public int? IdJednostki { get; set; }
		public string NazwaJednostkiMiary { get; set; }

		private decimal? _iloscDostepna;
		public decimal? IloscDostepna
		{
			get { return _iloscDostepna; }
			set { _iloscDostepna = value; Zmieniono("IloscDostepna"); }
		}

		private decimal _iloscZadana;
		public decimal IloscZadana
		{
			get { return _iloscZadana; }
			set { _iloscZadana = value; Zmieniono("IloscZadana"); }
		}

		/// <summary>Czy ilość zadana jest ograniczona dostępną (dokumenty wydania).</summary>
		public bool KontrolaIlosci { get; set; }

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		private void Zmieniono(string nazwa)
		{
			if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(nazwa));
		}
	}
}
