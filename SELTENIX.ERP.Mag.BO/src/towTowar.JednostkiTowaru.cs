using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towTowar
	{
		/// <summary>
		/// Jednostki miary towaru (jego jednostki dodatkowe) jako pozycje jednostek towaru; lista budowana przy każdym
		/// odczycie, więc dodanie do niej nie zmienia jednostek towaru.
		/// </summary>
		public List<towJednostkaMiaryTowar> towJednostkaMiaryTowars
		{
			get
			{
				var lista = new List<towJednostkaMiaryTowar>();
				towJednostkaMiarys jednostki = towJednostkaMiaryDodatkowas;
				if (jednostki != null)
					foreach (towJednostkaMiary jm in jednostki)
						lista.Add(new towJednostkaMiaryTowar { IdTowaru = IdTowaru, IdJednostkiMiary = jm.IdJednostkiMiary, towJednostkaMiary = jm });
				return lista;
			}
		}
	}
}
