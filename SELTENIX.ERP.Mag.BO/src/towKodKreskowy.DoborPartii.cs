using System;
using System.Collections.Generic;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towKodKreskowy
	{
		public partial class KodKreskowyCriteria
		{
			/// <summary>Ilość wariantu, o którą chodzi wywołującemu (w jednostce wariantu); 0 - bez doboru partii.</summary>
			public decimal IloscWWariancie { get; set; }

			/// <summary>Przelicznik jednostki wariantu na jednostkę podstawową towaru (0 - jak 1).</summary>
			public decimal Przelicznik { get; set; }

			/// <summary>Towar odczytanego kodu (wypełnia odczyt).</summary>
			public towTowar towTowar { get; set; }

			/// <summary>Partia, której kodem jest odczytany kod (wypełnia odczyt; null, gdy kod nie jest kodem jednej partii towaru).</summary>
			public magPartia magParia { get; set; }

			/// <summary>
			/// Partie wariantu do wydania z magazynu IdLokalizacji w ilości IloscWWariancie, od najstarszej, bez partii
			/// wykluczonych (wypełnia odczyt dla dokumentów o parzystym typie; ilości w jednostce wariantu).
			/// </summary>
			public List<magSpecyfikacjaPartiiDokumentu> magSpecyfikacjaPartiiDokumentus { get; set; }
		}

		/// <summary>Uzupełnia kryteria odczytu kodu o jego towar, partię o tym kodzie i partie do wydania wariantu.</summary>
		private void UzupelnijKryteria(DAL.DaLinqDataContext ctx, KodKreskowyCriteria criteria)
		{
			long idTowaru = IdTowaru;
			long idKodu = IdKodu;
			criteria.towTowar = towTowar.Get(idTowaru, ctx);

			List<long> partieKodu = ctx.magPartias.Where(p => p.KodKreskowy == criteria.KodKreskowy && p.IdTowaru == idTowaru).Select(p => p.IdPartii).Take(2).ToList();
			if (partieKodu.Count == 1)
				criteria.magParia = DataPortal.Fetch<magPartia>(new SingleCriteria<magPartia, long>(partieKodu[0]));

			if (criteria.IdTypuDokumentu % 2 != 0 || !criteria.IdLokalizacji.HasValue || criteria.IloscWWariancie <= 0)
				return;

			decimal przelicznik = criteria.Przelicznik == 0 ? 1 : criteria.Przelicznik;
			decimal doWydania = criteria.IloscWWariancie * przelicznik;
			long idLokalizacji = criteria.IdLokalizacji.Value;
			List<long> wykluczone = criteria.PartieWykluczone;
			var stany = ctx.magStanMagazynus
				.Where(s => s.IdLokalizacji == idLokalizacji && s.IdTowaru == idTowaru && s.magPartia.IdKodu == idKodu && !wykluczone.Contains(s.IdPartii))
				.OrderBy(s => s.IdPartii)
				.Select(s => new { s.IdPartii, s.magPartia.NumerPartii, Dostepna = s.Ilosc - s.IloscZablokowana - s.IloscZarezerwowana - s.IloscWEdycji })
				.ToList();

			var partie = new List<magSpecyfikacjaPartiiDokumentu>();
			foreach (var stan in stany)
			{
				if (doWydania <= 0)
					break;
				if (stan.Dostepna <= 0)
					continue;
				decimal ilosc = Math.Min(stan.Dostepna, doWydania);
				magSpecyfikacjaPartiiDokumentu sp = magSpecyfikacjaPartiiDokumentu.NewChild();
				magSpecyfikacjaPartiiDokumentu.IdPartiiProperty.Load(sp, stan.IdPartii);
				magSpecyfikacjaPartiiDokumentu.NumerPartiiProperty.Load(sp, stan.NumerPartii);
				magSpecyfikacjaPartiiDokumentu.IloscProperty.Load(sp, ilosc / przelicznik);
				magSpecyfikacjaPartiiDokumentu.IloscDostepnaProperty.Load(sp, stan.Dostepna / przelicznik);
				partie.Add(sp);
				doWydania -= ilosc;
			}
			criteria.magSpecyfikacjaPartiiDokumentus = partie;
		}
	}
}
