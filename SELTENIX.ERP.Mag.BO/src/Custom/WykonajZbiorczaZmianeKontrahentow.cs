using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Mag.BO.Custom
{
	/// <summary>
	/// Wykonuje na serwerze wybór okna grupowej zmiany danych kontrahentów (GrupowaZmianaDanychKontrahentaWybor)
	/// dla kontrahentów Ids: każda kolumna dbo.konKontrahent z ustawioną flagą CzyZmianaX dostaje wybraną wartość
	/// (kolumny jak je nazywają procedury kontrahenta). Postęp idzie do zadania w tle GuidZadania (sysZadanie);
	/// zadanie przerwane przez użytkownika kończy zmianę (IsBreak).
	/// </summary>
	[Serializable]
	public partial class WykonajZbiorczaZmianeKontrahentow : CommandBase
	{
		public GrupowaZmianaDanychKontrahentaWybor Wybor { get; set; }
		public List<long> Ids { get; set; }
		public Guid GuidZadania { get; set; }

		/// <summary>Czy użytkownik przerwał zmianę.</summary>
		public bool IsBreak { get; private set; }

		public void BeginExecute(EventHandler<DataPortalResult<WykonajZbiorczaZmianeKontrahentow>> finished)
		{
			DataPortal.BeginExecute(this, finished);
		}

		/// <summary>Kolumny kontrahenta do zmiany (nazwa, wartość) wg flag wyboru.</summary>
		private List<KeyValuePair<string, object>> Kolumny()
		{
			var kolumny = new List<KeyValuePair<string, object>>();
			Action<bool, string, object> kolumna = (czy, nazwa, wartosc) => { if (czy) kolumny.Add(new KeyValuePair<string, object>(nazwa, wartosc)); };
			kolumna(Wybor.CzyZmianaKredytKupiecki, "KredytKupiecki", Wybor.KredytKupiecki);
			kolumna(Wybor.CzyZmianaDomyslnyRabat, "DomyslnyRabat", Wybor.DomyslnyRabat);
			kolumna(Wybor.CzyZmianaKredytDlaPrzeterminowanych, "KredytDlaPrzeterminowanych", Wybor.KredytDlaPrzeterminowanych);
			kolumna(Wybor.CzyZmianaDataPozyskania, "DataPozyskania", Wybor.DataPozyskania);
			kolumna(Wybor.CzyZmianaBranza, "IdBranzy", Wybor.IdBranzy);
			kolumna(Wybor.CzyZmianaGrupa, "IdGrupy", Wybor.IdGrupy);
			kolumna(Wybor.CzyZmianaTabelaCen, "IdTabeliCen", Wybor.IdTabeliCen);
			kolumna(Wybor.CzyZmianaTypCeny, "IdTypuCeny", Wybor.IdTypuCeny);
			kolumna(Wybor.CzyZmianaTerminNaleznosci, "TerminNaleznosci", Wybor.TerminNalezonsci);
			kolumna(Wybor.CzyZmianaOpiekun, "IdOpiekuna", Wybor.IdOpiekuna);
			kolumna(Wybor.CzyZmianaPlatnik, "IdPlatnika", Wybor.IdPlatnika);
			kolumna(Wybor.CzyZmianaZrodloPozyskania, "IdZrodlaPozyskania", Wybor.IdZrodlaPozyskania);
			kolumna(Wybor.CzyZmianaGotowka, "PlatnoscGotowka", Wybor.PlatnoscGotowka);
			kolumna(Wybor.CzyZmianaKarta, "PlatnoscKarta", Wybor.PlatnoscKarta);
			kolumna(Wybor.CzyZmianaOdroczona, "PlatnoscOdroczona", Wybor.PlatnoscOdroczona);
			kolumna(Wybor.CzyZmianaPlatnoscDoyslna, "PlatnoscDomyslna", Wybor.PlatnoscDomyslna);
			kolumna(Wybor.CzyZmianaCzyAktywny, "Aktywny", Wybor.CzyAktywny ? 1L : -1L);
			kolumna(Wybor.CzyZmianaCzyPobieracOstatniaCeneSprzedazy, "SposobPobieraniaCen", Wybor.CzyPobieracOstatniaCeneSprzedazy ? 1 : 0);
			return kolumny;
		}

		[DoNotObfuscate]
		protected override void DataPortal_Execute()
		{
			if (Wybor == null || Ids == null) return;
			var kolumny = Kolumny();
			if (kolumny.Count == 0) return;
			// Column names are this command's own; the values go as parameters.
			string set = string.Join(", ", kolumny.Select((k, n) => k.Key + " = {" + n + "}").ToArray());
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				int i = 0;
				foreach (long idKontrahenta in Ids)
				{
					var parametry = kolumny.Select(k => k.Value).Concat(new object[] { idKontrahenta }).ToArray();
					ctx.ExecuteCommand("update dbo.konKontrahent set " + set + " where IdKontrahenta = {" + kolumny.Count + "}", parametry);
					string nazwa = ctx.konKontrahents.Where(k => k.IdKontrahenta == idKontrahenta).Select(k => k.NazwaKrotka).SingleOrDefault();
					if (SELTENIX.ERP.Sys.BO.sysZadanie.DataPortal_UaktualnijPodstepZadania(GuidZadania, ++i, Ids.Count, nazwa) == 1)
					{
						IsBreak = true;
						return;
					}
				}
			}
		}
	}
}
