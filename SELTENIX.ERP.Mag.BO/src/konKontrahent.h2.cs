using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class konKontrahent
	{
		/// <summary>
		/// Imię i nazwisko opiekuna kontrahenta (IdOpiekuna), jak je przejmuje dokument; odczytywane z kontrahentem dla dokumentu handlowego, nie zapisywane.
		/// </summary>
		public string NazwaOpiekuna
		{
			get { return GetProperty(NazwaOpiekunaProperty); }
			set { SetProperty(NazwaOpiekunaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaOpiekunaProperty = RegisterBusinessProperty<string>(typeof(konKontrahent), new BusinessPropertyInfo<string>("NazwaOpiekuna"));

		/// <summary>Odczytuje imię i nazwisko opiekuna kontrahenta.</summary>
		private void WczytajNazweOpiekuna()
		{
			if (!IdOpiekuna.HasValue)
				return;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var opiekun = ctx.praPracowniks.Where(p => p.IdPracownika == IdOpiekuna.Value).Select(p => new { p.Imie1, p.Nazwisko }).SingleOrDefault();
				if (opiekun != null)
					LoadProperty(NazwaOpiekunaProperty, ((opiekun.Imie1 ?? "") + " " + (opiekun.Nazwisko ?? "")).Trim());
			}
		}
	}
}
