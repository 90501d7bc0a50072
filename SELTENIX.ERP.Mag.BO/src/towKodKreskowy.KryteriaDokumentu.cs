using System;
using System.Linq;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towKodKreskowy
	{
		public partial class KodKreskowyCriteria
		{
			/// <summary>Czy towar kodu ma więcej niż jeden kod (wariant): wtedy każdy kod jest osobnym wierszem specyfikacji pozycji.</summary>
			public bool CzyWieleKodow { get; set; }

			/// <summary>Ilość dostępna (bez zarezerwowanej i zablokowanej) partii kodu (magParia) w magazynie dokumentu; null, gdy nie ma takiej partii, magazynu lub stanu.</summary>
			public decimal? IloscDostepnaPartii { get; set; }

			/// <summary>Symbol magazynu dokumentu (IdLokalizacji).</summary>
			public string SymbolMagazynu { get; set; }
		}

		/// <summary>Dane kodu odczytanego według kryteriów, które dokument bierze z kryteriów: czy towar ma wiele kodów, magazyn i ilość dostępna partii kodu (po <see cref="UzupelnijKryteria"/>).</summary>
		private static void UzupelnijKryteriaDokumentu(DAL.DaLinqDataContext ctx, DAL.towKodKreskowy row, KodKreskowyCriteria criteria)
		{
			criteria.CzyWieleKodow = ctx.towKodKreskowys.Count(k => k.IdTowaru == row.IdTowaru) > 1;
			if (criteria.IdLokalizacji == null)
				return;
			long idLokalizacji = criteria.IdLokalizacji.Value;
			criteria.SymbolMagazynu = ctx.magLokalizacjas.Where(l => l.IdLokalizacji == idLokalizacji).Select(l => l.Symbol).FirstOrDefault();
			if (criteria.magParia == null)
				return;
			long idPartii = criteria.magParia.IdPartii;
			var stany = ctx.magStanMagazynus.Where(s => s.IdLokalizacji == idLokalizacji && s.IdPartii == idPartii);
			criteria.IloscDostepnaPartii = stany.Any() ? stany.Sum(s => (decimal?)(s.Ilosc - s.IloscZarezerwowana - s.IloscZablokowana)) : null;
		}
	}
}
