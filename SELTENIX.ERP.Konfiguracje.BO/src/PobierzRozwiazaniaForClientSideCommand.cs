/*
 * Loads the solutions filtered by CzyAktywne = 1, then reads each one's extElementRozwiazanias
 * count before the command returns.
 */
using System;
using Csla;

namespace SELTENIX.ERP.Konfiguracje.BO
{
	[Serializable]
	public class PobierzRozwiazaniaForClientSideCommand : CommandBase
	{
		public extRozwiazanies rozwiazania;

		protected override void DataPortal_Execute()
		{
			rozwiazania = extRozwiazanies.Get(new SqlQueryCriteria("CzyAktywne =1"));
			foreach (var r in rozwiazania)
			{
				var x = r.extElementRozwiazanias.Count;
			}
		}
	}
}
