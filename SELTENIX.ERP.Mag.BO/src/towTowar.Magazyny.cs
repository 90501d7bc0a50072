using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towTowar
	{
		/// <summary>
		/// Widoczność towaru w każdym z magazynów.
		/// </summary>
		public towTowarMagazyns towTowarMagazyns
		{
			get { return ChildList(towTowarMagazynsProperty, towTowarMagazyns.NewChild, ctx => towTowarMagazyns.GetChild(ctx, IdTowaru)); }
		}
		public static BusinessPropertyInfo<towTowarMagazyns> towTowarMagazynsProperty = RegisterBusinessProperty<towTowarMagazyns>(typeof(towTowar), new BusinessPropertyInfo<towTowarMagazyns>("towTowarMagazyns"));

		/// <summary>
		/// Zmieniona widoczność w magazynach zapisywana z identyfikatorem towaru (niezmienione wiersze nie są zapisywane).
		/// </summary>
		private void ZapiszMagazyny(DAL.DaLinqDataContext ctx)
		{
			towTowarMagazyns magazyny = ReadProperty(towTowarMagazynsProperty);
			if (magazyny == null)
				return;
			foreach (towTowarMagazyn m in magazyny)
				if (m.IsDirty)
					m.IdTowaru = IdTowaru;
			magazyny.Save(ctx);
		}
	}
}
