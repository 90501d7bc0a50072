using System;
using System.Collections.Generic;
using System.Linq;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towTowar
	{
		/// <summary>Ilość towaru dostępna w magazynie, w jednostce o podanym przeliczniku (jednostce sprzedaży towaru).</summary>
		[Serializable]
		public class StanWMagazynie
		{
			public decimal IloscDostepna { get; set; }
			public decimal Przelicznik { get; set; }
		}

		[NonSerialized]
		private Dictionary<long, StanWMagazynie> _StanMagazynowy;

		/// <summary>
		/// Stan towaru w magazynach wg magazynu (dbo.magStanRezerwacjiTowaru): ilość dostępna w jednostce sprzedaży
		/// (bez niej - podstawowej) i jej przelicznik; odczytywany przy pierwszym użyciu.
		/// </summary>
		public Dictionary<long, StanWMagazynie> StanMagazynowy
		{
			get
			{
				if (_StanMagazynowy == null)
				{
					towJednostkaMiary jednostka = towJednostkaMiarySprzedazy ?? towJednostkaMiary;
					decimal przelicznik = jednostka == null || jednostka.Przelicznik == 0 ? 1 : jednostka.Przelicznik;
					using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
						_StanMagazynowy = ctx.magStanRezerwacjiTowarus.Where(s => s.IdTowaru == IdTowaru).ToList()
							.ToDictionary(s => s.IdLokalizacji, s => new StanWMagazynie { IloscDostepna = s.IloscDostepna / przelicznik, Przelicznik = przelicznik });
				}
				return _StanMagazynowy;
			}
		}
	}
}
