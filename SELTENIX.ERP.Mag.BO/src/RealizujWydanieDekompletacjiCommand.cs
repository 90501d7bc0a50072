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
				var wydanie = RealizacjaZleceniaProdukcyjnego.Produkty(ctx, zlecenie);
				if (wydanie.Count == 0)
					return;
				List<BrakiResult> braki = RealizacjaZleceniaProdukcyjnego.Braki(ctx, wydanie);
				if (braki.Count > 0)
				{
					Braki = braki;
					return;
				}
				var dokumenty = RealizacjaZleceniaProdukcyjnego.ZapiszDokumenty(zlecenie, TypDokumentuEnum.RW, wydanie, r => null);
				RealizacjaZleceniaProdukcyjnego.ZapiszWydanie(ctx, IdZlecenia, RealizacjaZleceniaProdukcyjnego.Wartosc(ctx, dokumenty));
				RealizacjaZleceniaProdukcyjnego.UstawStatus(ctx, IdZlecenia, RealizacjaZleceniaProdukcyjnego.KodStatusuWydane);
				Wykonano = true;
			}
		}
	}
}
