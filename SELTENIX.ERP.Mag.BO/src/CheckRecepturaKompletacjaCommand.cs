using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Sprawdza, ile razy da się zrealizować recepturę kompletacji z tego, co jest na stanie: dla każdego
	/// składnika jego ilość dostępna w magazynie składnika podzielona przez ilość zużywaną na jednostkę
	/// produktu (w jednostce podstawowej).
	/// </summary>
	[Serializable]
	public partial class CheckRecepturaKompletacjaCommand : CommandBase
	{
		public long IdReceptury { get; set; }

		/// <summary>Produkt receptury.</summary>
		public towTowar Produkt { get; private set; }

		/// <summary>Jeden wiersz na składnik receptury.</summary>
		public List<SprawdzReceptureKompletacjaResult> Rezultat { get; private set; }

		public void BeginExecute(EventHandler<DataPortalResult<CheckRecepturaKompletacjaCommand>> finished)
		{
			DataPortal.BeginExecute(this, finished);
		}

		protected override void DataPortal_Execute()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				DAL.towReceptura receptura = ctx.towRecepturas.Where(r => r.IdReceptury == IdReceptury).Single();
				Produkt = towTowar.GetChild(receptura.IdTowaru.Value);
				decimal iloscReceptury = receptura.Ilosc ?? 1;
				Rezultat = new List<SprawdzReceptureKompletacjaResult>();
				foreach (DAL.towRecepturaPozycja skladnik in ctx.towRecepturaPozycjas.Where(p => p.IdReceptury == IdReceptury).OrderBy(p => p.Lp))
				{
					decimal dostepne = StanyMagazynowe.IloscDostepna(ctx, skladnik.IdTowaru, skladnik.IdMagazynu);
					decimal naJednostke = (skladnik.Ilosc ?? 0) * skladnik.Przelicznik / iloscReceptury;
					Rezultat.Add(new SprawdzReceptureKompletacjaResult
					{
						IdTowaru = skladnik.IdTowaru,
						NazwaTowaru = skladnik.towTowar == null ? null : skladnik.towTowar.Nazwa,
						IloscDostepna = dostepne,
						IloscNaJednostke = naJednostke,
						ileMoznaZrobic = naJednostke == 0 ? 0 : dostepne / naJednostke
					});
				}
			}
		}
	}

	/// <summary>Składnik receptury kompletacji: ile jednostek produktu pozwala zrobić jego stan.</summary>
	[Serializable]
	public class SprawdzReceptureKompletacjaResult
	{
		public long? IdTowaru { get; set; }
		public string NazwaTowaru { get; set; }
		/// <summary>Ilość składnika dostępna w jego magazynie (jednostka podstawowa).</summary>
		public decimal IloscDostepna { get; set; }
		/// <summary>Ilość składnika na jednostkę produktu (jednostka podstawowa).</summary>
		public decimal IloscNaJednostke { get; set; }
		/// <summary>Ile jednostek produktu pozwala zrobić stan składnika.</summary>
		public decimal ileMoznaZrobic { get; set; }
	}

	/// <summary>
	/// Sprawdza, ile produktu receptury dekompletacji jest dostępne w podanym magazynie.
	/// </summary>
	[Serializable]
	public partial class CheckRecepturaDekompletacjaCommand : CommandBase
	{
		public long IdReceptury { get; set; }
		public long IdMagazynu { get; set; }

		/// <summary>Produkt receptury.</summary>
		public towTowar Produkt { get; private set; }

		/// <summary>Jeden wiersz: stan produktu w magazynie.</summary>
		public List<SprawdzReceptureDekompletacjaResult> Rezultat { get; private set; }

		public void BeginExecute(EventHandler<DataPortalResult<CheckRecepturaDekompletacjaCommand>> finished)
		{
			DataPortal.BeginExecute(this, finished);
		}

		protected override void DataPortal_Execute()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				DAL.towReceptura receptura = ctx.towRecepturas.Where(r => r.IdReceptury == IdReceptury).Single();
				Produkt = towTowar.GetChild(receptura.IdTowaru.Value);
				Rezultat = new List<SprawdzReceptureDekompletacjaResult>
				{
					new SprawdzReceptureDekompletacjaResult
					{
						IdTowaru = receptura.IdTowaru,
						IloscDostepna = StanyMagazynowe.IloscDostepna(ctx, receptura.IdTowaru, IdMagazynu)
					}
				};
			}
		}
	}

	/// <summary>Produkt receptury dekompletacji: jego ilość dostępna w magazynie (jednostka podstawowa).</summary>
	[Serializable]
	public class SprawdzReceptureDekompletacjaResult
	{
		public long? IdTowaru { get; set; }
		public decimal IloscDostepna { get; set; }
	}

	/// <summary>Stany magazynowe (magStanMagazynu) czytane przez sprawdzenia receptur.</summary>
	internal static class StanyMagazynowe
	{
		/// <summary>
		/// Ilość towaru w magazynie (wszystkie partie) bez zarezerwowanej i zablokowanej; magazyn null - we
		/// wszystkich magazynach.
		/// </summary>
		internal static decimal IloscDostepna(DAL.DaLinqDataContext ctx, long? idTowaru, long? idMagazynu)
		{
			var stany = ctx.magStanMagazynus.Where(s => s.IdTowaru == idTowaru);
			if (idMagazynu != null)
				stany = stany.Where(s => s.IdLokalizacji == idMagazynu);
			return stany.Sum(s => (decimal?)(s.Ilosc - s.IloscZarezerwowana - s.IloscZablokowana)) ?? 0;
		}
	}
}
