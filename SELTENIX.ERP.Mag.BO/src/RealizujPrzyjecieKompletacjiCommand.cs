using System;
using System.Collections.Generic;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Przyjmuje (PW) produkty zlecenia kompletacji IdZlecenia do magazynu zlecenia, w cenie ich udziału w wartości wydanych składników z kosztem dodatkowym pozycji, z partiami (numer, data ważności) pozycji zlecenia; zlecenie dostaje datę i wartość przyjęcia i status zrealizowanego.
	/// </summary>
	[Serializable]
	public class RealizujPrzyjecieKompletacjiCommand : CommandBase
	{
		public long IdZlecenia { get; set; }

		/// <summary>Czy przyjęto produkty.</summary>
		public bool Wykonano { get; private set; }

		public void BeginExecute(EventHandler<DataPortalResult<RealizujPrzyjecieKompletacjiCommand>> finished)
		{
			DataPortal.BeginExecute(this, finished);
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Execute()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				DAL.prdZlecenie zlecenie = RealizacjaZleceniaProdukcyjnego.PobierzZlecenie(ctx, IdZlecenia);
				var produkty = RealizacjaZleceniaProdukcyjnego.Produkty(ctx, zlecenie);
				if (produkty.Count == 0)
					return;
				var dokumenty = RealizacjaZleceniaProdukcyjnego.ZapiszDokumenty(zlecenie, TypDokumentuEnum.PW, produkty, RealizacjaZleceniaProdukcyjnego.CenaPrzyjecia(produkty, zlecenie.WartoscRw ?? 0));
				RealizacjaZleceniaProdukcyjnego.UstawPartieProduktow(ctx, dokumenty, produkty.ToList());
				RealizacjaZleceniaProdukcyjnego.ZapiszPrzyjecie(ctx, IdZlecenia, RealizacjaZleceniaProdukcyjnego.Wartosc(ctx, dokumenty));
				RealizacjaZleceniaProdukcyjnego.UstawStatus(ctx, IdZlecenia, RealizacjaZleceniaProdukcyjnego.KodStatusuZrealizowane);
				Wykonano = true;
			}
		}
	}
}
