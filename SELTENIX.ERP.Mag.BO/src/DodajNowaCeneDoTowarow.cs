//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.DodajNowaCeneDoTowarow
// Adds a new price type's price to every product that has none of it yet: the product's base price
// raised by the type's default markup (DomyslnyNarzut), gross by its sales VAT rate, saved with 048's
// addtowCenaTowaru. Progress goes to the background task GuidZadania (sysZadanie), which the progress
// window shows; a task the user broke off stops the run (IsBreak).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class DodajNowaCeneDoTowarow : CommandBase
	{
		public towTypCeny TypCeny { get; set; }
		public Guid GuidZadania { get; set; }

		/// <summary>Czy użytkownik przerwał dodawanie.</summary>
		public bool IsBreak { get; private set; }

		public void BeginExecute(EventHandler<DataPortalResult<DodajNowaCeneDoTowarow>> finished)
		{
			DataPortal.BeginExecute(this, finished);
		}

		[DoNotObfuscate]
		protected override void DataPortal_Execute()
		{
			int idTypuCeny = TypCeny.IdTypuCeny;
			decimal narzut = TypCeny.DomyslnyNarzut;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var towary = ctx.towTowars.Where(t => !t.towCenaTowarus.Any(c => c.IdTypuCeny == idTypuCeny)).ToList();
				int i = 0;
				foreach (DAL.towTowar towar in towary)
				{
					if (towar.CenaBazowa != null)
					{
						decimal vat = towar.sloStawkaVatSprzedazy == null ? 0m : (towar.sloStawkaVatSprzedazy.Wartosc ?? 0m);
						decimal netto = Math.Round(towar.CenaBazowa.Value * (1 + narzut / 100m), 2);
						decimal brutto = Helpers.KalkulacjeCen.ObliczBrutto(netto, vat, 2);
						ctx.addtowCenaTowaru(towar.IdTowaru, idTypuCeny, netto, brutto, null, narzut, null, Ops.CurrentSession.UserIdInt);
					}
					if (SELTENIX.ERP.Sys.BO.sysZadanie.DataPortal_UaktualnijPodstepZadania(GuidZadania, ++i, towary.Count, towar.Nazwa) == 1)
					{
						IsBreak = true;
						return;
					}
				}
			}
		}
	}
}
