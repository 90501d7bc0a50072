using System;
using System.Collections.Generic;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Przyjmuje (PW) składniki receptur zlecenia dekompletacji IdZlecenia do ich magazynów, w cenie ich udziału w wartości wydanych produktów; zlecenie dostaje datę i wartość przyjęcia i status zrealizowanego.
	/// </summary>
	[Serializable]
	public class RealizujPrzyjecieDekompletacjiCommand : CommandBase
	{
		public long IdZlecenia { get; set; }

		/// <summary>Czy przyjęto składniki.</summary>
		public bool Wykonano { get; private set; }

		/// <summary>Dokumenty przyjęcia zapisane przez polecenie.</summary>
		public List<long> RwIds { get; private set; }

		public void BeginExecute(EventHandler<DataPortalResult<RealizujPrzyjecieDekompletacjiCommand>> finished)
		{
			DataPortal.BeginExecute(this, finished);
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Execute()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				DAL.prdZlecenie zlecenie = RealizacjaZleceniaProdukcyjnego.PobierzZlecenie(ctx, IdZlecenia);
				var skladniki = RealizacjaZleceniaProdukcyjnego.Skladniki(ctx, zlecenie);
				if (skladniki.Count == 0)
					return;
				var dokumenty = RealizacjaZleceniaProdukcyjnego.ZapiszDokumenty(zlecenie, TypDokumentuEnum.PW, skladniki, RealizacjaZleceniaProdukcyjnego.CenaPrzyjecia(skladniki, zlecenie.WartoscRw ?? 0));
				RwIds = dokumenty.Select(d => d.IdDokumentu).ToList();
				RealizacjaZleceniaProdukcyjnego.ZapiszPrzyjecie(ctx, IdZlecenia, RealizacjaZleceniaProdukcyjnego.Wartosc(ctx, dokumenty));
				RealizacjaZleceniaProdukcyjnego.UstawStatus(ctx, IdZlecenia, RealizacjaZleceniaProdukcyjnego.KodStatusuZrealizowane);
				Wykonano = true;
			}
		}
	}
}
