/*
 * Matches every line of one buffer to a stock item and unit, and fills in a missing net or gross
 * price. It runs through the CSLA data portal and loads the header by IdBufora. Each line is
 * looked up by barcode, and then by index if it still has no item id. All lines are saved with the
 * header on one data context.
 */
using System;
using System.Linq;
using Csla;
using System.Data.Linq;
using SELTENIX.ERP.PDC.BO.DAL;
using SELTENIX.ERP.Mag.BO.Helpers;
using SELTENIX.ERP.Mag.BO;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.PDC.BO
{
	[Serializable]
	public class SkojarzWszystkiePozycjeBufora:CommandBase
	{
		public long IdBufora { get; private set; }
		public SkojarzWszystkiePozycjeBufora(long idbufora)
		{
			IdBufora = idbufora;
		}

		[DoNotObfuscate]
		protected override void DataPortal_Execute()
		{
			using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				pdcBuforNaglowek enag = pdcBuforNaglowek.Get(IdBufora);
				foreach (pdcBuforPozycja poz in enag.pdcBuforPozycjas)
				{
					if (!string.IsNullOrEmpty(poz.KodKreskowy))
					{
						string sql = "select IdTowaru,IdJednostki from dbo.towKodKreskowy where KodKreskowy={0}";
						var res = ctx.ExecuteQuery<ResultQuery>(sql, poz.KodKreskowy).FirstOrDefault();
						if (res != null)
						{
							poz.IdTowaru = res.IdTowaru;
							poz.IdJednostki = res.IdJednostki;
							ObliczNettoBrutto(ctx, poz);
						}
					}
					// A barcode hit sets IdTowaru, so the index lookup runs only when the barcode
					// found nothing and the line had no item id before.
					if(!poz.IdTowaru.HasValue && !string.IsNullOrEmpty(poz.Indeks))
					{
						string sql = "select IdTowaru,IdJednostkiPodstawowej as IdJednostki from dbo.towTowar where Indeks={0}";
						var res = ctx.ExecuteQuery<ResultQuery>(sql, poz.Indeks).FirstOrDefault();
						if (res != null)
						{
							poz.IdTowaru = res.IdTowaru;
							poz.IdJednostki = res.IdJednostki;
							ObliczNettoBrutto(ctx, poz);
						}
					}
				}
				enag.Save(ctx);
			}
		}

		private void ObliczNettoBrutto(DaLinqDataContext ctx, pdcBuforPozycja poz)
		{
			// If both prices are null or zero, there is nothing to derive from. With net 100 and
			// gross 0, gross is recomputed from net. With net 0 and gross 123, net is recomputed
			// from gross.
			if ((poz.CenaNetto ?? 0) == 0 && (poz.CenaBrutto ?? 0) == 0)
				return;
			string sql =
@"
select vat.Wartosc 
from          dbo.towTowar      tow 
    left join dbo.sloStawkaVat  vat on (tow.IdStawkiVatSprzedazy = vat.IdStawkiVat)
where tow.IdTowaru = {0}";

			// SingleOrDefault gives 0 when the item has no row, so the price is then computed with
			// a zero rate.
			decimal vat = ctx.ExecuteQuery<decimal>(sql, poz.IdTowaru).SingleOrDefault();
			if ((poz.CenaNetto??0) != 0)
			{
				poz.CenaBrutto = KalkulacjeCen.ObliczBrutto(poz.CenaNetto.Value, vat, Konfig.Zaokraglanie);
			}
			else
			{
				poz.CenaNetto = KalkulacjeCen.ObliczNetto(poz.CenaBrutto.Value, vat, Konfig.Zaokraglanie);
			}
		}

		public void BeginExecute(EventHandler<DataPortalResult<SkojarzWszystkiePozycjeBufora>> finished)
		{
			DataPortal.BeginExecute(this, finished);
		}

		private class ResultQuery
		{
			public long IdTowaru { get; set; }
			public int IdJednostki { get; set; }
		}
	}
}
