//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.ZnajdzKodemKreskowym
// Finds what an entered bar code names: a product's code (read with the document's criteria, as
// towKodKreskowy.BeginGet reads it) or, when no product has it, a counterparty carrying that code.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class ZnajdzKodemKreskowym : CommandBase
	{
		public string Kod { get; set; }
		public towKodKreskowy.KodKreskowyCriteria KryteriaTowaru { get; set; }

		/// <summary>Kod towaru o tym kodzie kreskowym (null, gdy żaden towar go nie ma).</summary>
		public towKodKreskowy ZnalezionyKodTowaru { get; private set; }

		/// <summary>Kontrahent o tym kodzie kreskowym, szukany, gdy kodu nie ma żaden towar.</summary>
		public konKontrahent ZnalezionyKontrahent { get; private set; }

		public void BeginExecute(EventHandler<DataPortalResult<ZnajdzKodemKreskowym>> finished)
		{
			DataPortal.BeginExecute(this, finished);
		}

		protected override void DataPortal_Execute()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				if (ctx.towKodKreskowys.Any(k => k.KodKreskowy == Kod))
				{
					ZnalezionyKodTowaru = DataPortal.Fetch<towKodKreskowy>(KryteriaTowaru ?? new towKodKreskowy.KodKreskowyCriteria(Kod));
					return;
				}
				long idKontrahenta = ctx.ExecuteQuery<long>("select top 1 IdKontrahenta from dbo.konKontrahent where KodKreskowy = {0}", Kod).FirstOrDefault();
				if (idKontrahenta != 0)
					ZnalezionyKontrahent = konKontrahent.Get(idKontrahenta);
			}
		}
	}
}
