using System;
using System.Collections.Generic;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Wydaje (RW) produkty zlecenia dekompletacji IdZlecenia z magazynu zlecenia, gdy niczego nie brakuje; zlecenie dostaje datę i wartość wydania i status wydanego.
	/// </summary>
	[Serializable]
	public class RealizujWydanieDekompletacjiCommand : CommandBase
	{
		public long IdZlecenia { get; set; }

		/// <summary>Czy wydano produkty.</summary>
		public bool Wykonano { get; private set; }

		/// <summary>Towary, których brakuje do wydania; null, gdy nie wydano z innego powodu (zlecenie bez pozycji).</summary>
		public List<BrakiResult> Braki { get; private set; }

		public void BeginExecute(EventHandler<DataPortalResult<RealizujWydanieDekompletacjiCommand>> finished)
		{
			DataPortal.BeginExecute(this, finished);
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Execute()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				DAL.prdZlecenie zlecenie = RealizacjaZleceniaProdukcyjnego.PobierzZlecenie(ctx, IdZlecenia);
				List<BrakiResult> braki = RealizacjaZleceniaProdukcyjnego.Wydaj(ctx, zlecenie, RealizacjaZleceniaProdukcyjnego.Produkty(ctx, zlecenie));
				Wykonano = braki != null && braki.Count == 0;
				if (braki != null && braki.Count > 0)
					Braki = braki;
			}
		}
	}
}
