using System;
using System.Collections.Generic;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Sprawdza, czy magazyny mają wszystko, co wydaje zlecenie produkcyjne IdZlecenia: składniki receptur
	/// (kompletacja) albo produkty (dekompletacja).
	/// </summary>
	[Serializable]
	public class CzyMoznaZrealizowacZlecenieCommand : CommandBase
	{
		public long IdZlecenia { get; set; }

		public bool MoznaZrealizowac { get; private set; }

		/// <summary>Towary, których brakuje do wydania.</summary>
		public List<BrakiResult> Braki { get; private set; }

		public void BeginExecute(EventHandler<DataPortalResult<CzyMoznaZrealizowacZlecenieCommand>> finished)
		{
			DataPortal.BeginExecute(this, finished);
		}

		protected override void DataPortal_Execute()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				DAL.prdZlecenie zlecenie = RealizacjaZleceniaProdukcyjnego.PobierzZlecenie(ctx, IdZlecenia);
				var wydanie = zlecenie.IdTypuDokumentu == RealizacjaZleceniaProdukcyjnego.TypZleceniaKompletacji
					? RealizacjaZleceniaProdukcyjnego.Skladniki(ctx, zlecenie)
					: RealizacjaZleceniaProdukcyjnego.Produkty(ctx, zlecenie);
				Braki = RealizacjaZleceniaProdukcyjnego.Braki(ctx, wydanie);
				MoznaZrealizowac = Braki.Count == 0;
			}
		}
	}
}
