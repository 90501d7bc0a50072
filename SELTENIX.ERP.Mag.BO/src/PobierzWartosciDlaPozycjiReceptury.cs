using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Dane składnika wybranego na pozycję receptury: towar, jego jednostka podstawowa i magazyn, w którym ma
	/// największą ilość dostępną (null, gdy nie ma go w żadnym magazynie).
	/// </summary>
	[Serializable]
	public partial class PobierzWartosciDlaPozycjiReceptury : CommandBase
	{
		public long IdTowaru { get; set; }

		public towTowar Towar { get; private set; }

		public towJednostkaMiary JednostkaMiary { get; private set; }

		public magLokalizacja Magazyn { get; private set; }

		public void BeginExecute(EventHandler<DataPortalResult<PobierzWartosciDlaPozycjiReceptury>> finished)
		{
			DataPortal.BeginExecute(this, finished);
		}

		protected override void DataPortal_Execute()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				Towar = towTowar.Get(IdTowaru, ctx);
				if (Towar.IdJednostkiPodstawowej.HasValue)
					JednostkaMiary = towJednostkaMiary.Get(Towar.IdJednostkiPodstawowej.Value, ctx);
				long idTowaru = IdTowaru;
				var magazyn = ctx.magStanMagazynus.Where(s => s.IdTowaru == idTowaru)
					.GroupBy(s => s.IdLokalizacji)
					.Select(g => new { IdLokalizacji = g.Key, Dostepna = g.Sum(s => s.Ilosc - s.IloscZarezerwowana - s.IloscZablokowana) })
					.OrderByDescending(g => g.Dostepna)
					.FirstOrDefault();
				if (magazyn != null)
					Magazyn = magLokalizacja.Get(magazyn.IdLokalizacji, ctx);
			}
		}
	}
}
