using System.Linq;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towKodKreskowy
	{
		/// <summary>
		/// Jednostka towaru kodu (IdJednostki).
		/// </summary>
		public towJednostkaMiary towJednostkaMiary
		{
			get { return Related(towJednostkaMiaryProperty, IdJednostki, () => towJednostkaMiary.GetChild(IdJednostki.Value)); }
			set { SetProperty(towJednostkaMiaryProperty, value); IdJednostki = value == null || value.IsNew ? (int?)null : value.IdJednostkiMiary; }
		}
		public static BusinessPropertyInfo<towJednostkaMiary> towJednostkaMiaryProperty = RegisterBusinessProperty<towJednostkaMiary>(typeof(towKodKreskowy), new BusinessPropertyInfo<towJednostkaMiary>("towJednostkaMiary"));

		/// <summary>
		/// A unit added with its product gets its id only when the units are saved, before the codes.
		/// </summary>
		internal void UstawIdJednostki()
		{
			towJednostkaMiary j = ReadProperty(towJednostkaMiaryProperty);
			if (j != null)
				LoadProperty(IdJednostkiProperty, j.IdJednostkiMiary);
		}

		/// <summary>
		/// Ceny indywidualne kodu (wariantu) wg typów cen; zapisywane po zapisie kodu, z jego identyfikatorem.
		/// </summary>
		public towCenaKoduKreskowegos towCenaKoduKreskowegos
		{
			get { return ChildList(towCenaKoduKreskowegosProperty, towCenaKoduKreskowegos.NewChild, ctx => towCenaKoduKreskowegos.GetChild(ctx.towCenaKoduKreskowegos.Where(c => c.IdKodu == IdKodu))); }
		}
		public static BusinessPropertyInfo<towCenaKoduKreskowegos> towCenaKoduKreskowegosProperty = RegisterBusinessProperty<towCenaKoduKreskowegos>(typeof(towKodKreskowy), new BusinessPropertyInfo<towCenaKoduKreskowegos>("towCenaKoduKreskowegos"));

		partial void OnInserted(DAL.DaLinqDataContext ctx)
		{
			ZapiszCeny(ctx);
		}

		partial void OnUpdated(DAL.DaLinqDataContext ctx)
		{
			ZapiszCeny(ctx);
		}

		private void ZapiszCeny(DAL.DaLinqDataContext ctx)
		{
			towCenaKoduKreskowegos ceny = ReadProperty(towCenaKoduKreskowegosProperty);
			if (ceny == null)
				return;
			foreach (towCenaKoduKreskowego c in ceny)
				c.IdKodu = IdKodu;
			ceny.Save(ctx);
		}
	}
}
