using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towTowar
	{
		/// <summary>
		/// Sprawdza w bazie, czy indeks nie należy do innego towaru.
		/// </summary>
		[System.Serializable]
		public class CzyUnikalnyIndeksCommand : CommandBase
		{
			public bool CzyUnikalny;
			public string Indeks;
			public long? IdTowaru;

			protected override void DataPortal_Execute()
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					CzyUnikalny = !ctx.towTowars.Any(c => c.Indeks == Indeks && (IdTowaru == null || c.IdTowaru != IdTowaru.Value));
			}
		}

		/// <summary>
		/// Czy żaden inny towar (poza towarem idTowaru, gdy podany) nie ma tego indeksu.
		/// </summary>
		public static bool CzyUnikalnyIndeks(string indeks, long? idTowaru)
		{
			return DataPortal.Execute<CzyUnikalnyIndeksCommand>(new CzyUnikalnyIndeksCommand { Indeks = indeks, IdTowaru = idTowaru }).CzyUnikalny;
		}
	}
}
