using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Przenumerowanie kont odbiorców RaksSQL (dbo.konKontrahentDaneFK.RaksKontoOdbiorcy): kontrahenci
	/// w kolejności IdKontrahenta dostają kolejne numery od LicznikPoczatkowy, uzupełnione zerami do
	/// liczby znaków z ustawienia <see cref="KonfiguracjaRaksSql"/>; z CzyPomijacJuzWypelnione konto już
	/// wypełnione zostaje. Po wykonaniu LicznikPoczatkowy to następny wolny numer, a ostatni nadany
	/// numer zapisany jest w konfiguracji (<see cref="KonfiguracjaRaksSql.KluczOstatniegoNumeru"/>).
	/// </summary>
	[Serializable]
	public class PrzenumerujKontaRaks : CommandBase
	{
		public long LicznikPoczatkowy { get; set; }
		public bool CzyPomijacJuzWypelnione { get; set; }

		public void BeginExecute(EventHandler<DataPortalResult<PrzenumerujKontaRaks>> callback)
		{
			DataPortal.BeginExecute(this, callback);
		}

		protected override void DataPortal_Execute()
		{
			var ustawienie = Ops.Configurations == null ? null : Ops.Configurations[KonfiguracjaRaksSql.KluczKonfiguracji] as KonfiguracjaRaksSql;
			int iloscZnakow = ustawienie == null ? 0 : ustawienie.IloscZnakowKontaFk;
			long licznik = LicznikPoczatkowy;
			using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var kontrahenci = ctx.konKontrahents.OrderBy(k => k.IdKontrahenta).Select(k => k.IdKontrahenta).ToList();
				var dane = ctx.konKontrahentDaneFKs.ToDictionary(d => d.IdKontrahenta);
				int idUzytkownika = Ops.CurrentSession.UserIdInt;
				foreach (long id in kontrahenci)
				{
					DAL.konKontrahentDaneFK wiersz;
					dane.TryGetValue(id, out wiersz);
					if (CzyPomijacJuzWypelnione && wiersz != null && !string.IsNullOrEmpty(wiersz.RaksKontoOdbiorcy))
						continue;
					string konto = KonfiguracjaRaksSql.NumerKonta(licznik, iloscZnakow);
					if (wiersz == null)
						ctx.addkonKontrahentDaneFK(id, konto, null, idUzytkownika);
					else
						ctx.updatekonKontrahentDaneFK(id, konto, wiersz.RaksKontoDostawcy, idUzytkownika);
					licznik++;
				}
			}
			if (Ops.Configurations != null && licznik > LicznikPoczatkowy)
				Ops.Configurations[KonfiguracjaRaksSql.KluczOstatniegoNumeru] = licznik - 1;
			LicznikPoczatkowy = licznik;
		}
	}
}
