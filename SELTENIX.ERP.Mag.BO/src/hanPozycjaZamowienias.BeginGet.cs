using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaZamowienias
	{
		/// <summary>
		/// Pobiera asynchronicznie pozycje zamówienia (wg LP), z ilością pozostałą do realizacji,
		/// przelicznikiem waluty zamówienia i wagą jednostki.
		/// </summary>
		public static void BeginGet(long idZamowienia, EventHandler<DataPortalResult<hanPozycjaZamowienias>> handlercompleted)
		{
			DataPortal.BeginFetch<hanPozycjaZamowienias>(new SingleCriteria<hanPozycjaZamowienias, long>(idZamowienia), handlercompleted);
		}

		private void DataPortal_Fetch(SingleCriteria<hanPozycjaZamowienias, long> criteria)
		{
			this.criteria = criteria;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				DAL.hanZamowienie zamowienie = ctx.hanZamowienies.Single(z => z.IdZamowienia == criteria.Value);
				decimal? przelicznikWaluty = zamowienie.IdWaluty == null ? null
					: ctx.finWalutas.Where(w => w.IdWaluty == zamowienie.IdWaluty).Select(w => w.Przelicznik).FirstOrDefault();
				Load(ctx.hanPozycjaZamowienias.Where(p => p.IdZamowienia == criteria.Value).OrderBy(p => p.LP));
				foreach (hanPozycjaZamowienia pozycja in this)
				{
					hanPozycjaZamowienia.PrzelicznikWalutyDoRealizacjiProperty.Load(pozycja, przelicznikWaluty);
					pozycja.UzupelnijDaneTowaru(ctx);
					pozycja.ObliczIloscDoRealizacji();
				}
			}
		}

		/// <summary>
		/// Zamówienie, do którego należy lista pozycji.
		/// </summary>
		public hanZamowienie GetParenthanZamowienie()
		{
			return Parent as hanZamowienie;
		}
	}
}
