using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Nadaje kod kreskowy towarom (Ids), które nie mają żadnego: wewnętrzny EAN-13 "2" + identyfikator towaru na
	/// 11 cyfrach + cyfra kontrolna, dla jednostki podstawowej towaru i ilości 1; zostaje on głównym kodem towaru.
	/// </summary>
	[Serializable]
	public partial class GenerujKodyKreskowe : CommandBase
	{
		List<long> ids;

		public IEnumerable<long> Ids
		{
			get { return ids; }
			set { ids = value == null ? null : value.ToList(); }
		}

		public void BeginExecute(EventHandler<DataPortalResult<GenerujKodyKreskowe>> finished)
		{
			DataPortal.BeginExecute(this, finished);
		}

		[DoNotObfuscate]
		protected override void DataPortal_Execute()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				foreach (long idTowaru in ids)
				{
					if (ctx.towKodKreskowys.Any(k => k.IdTowaru == idTowaru)) continue;
					DAL.towTowar towar = ctx.towTowars.Single(t => t.IdTowaru == idTowaru);
					long? idKodu = null;
					ctx.addtowKodKreskowy(ref idKodu, Ean13("2" + idTowaru.ToString("D11")), idTowaru, towar.IdJednostkiPodstawowej, 1m,
						null, false, null, null, Ops.CurrentSession.UserIdInt);
					ctx.ExecuteCommand("update dbo.towTowar set IdKoduKreskowego = {0} where IdTowaru = {1}", idKodu, idTowaru);
				}
			}
		}

		/// <summary>Dwanaście cyfr z cyfrą kontrolną EAN-13 na końcu.</summary>
		static string Ean13(string dwanascieCyfr)
		{
			int suma = 0;
			for (int i = 0; i < 12; i++)
				suma += (dwanascieCyfr[i] - '0') * (i % 2 == 0 ? 1 : 3);
			return dwanascieCyfr + ((10 - suma % 10) % 10);
		}
	}
}
