using System;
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
		/// Ceny indywidualne kodu (wariantu) wg typów cen; zapisywane po zapisie kodu, z jego identyfikatorem (jak wartości jego parametrów).
		/// </summary>
		public towCenaKoduKreskowegos towCenaKoduKreskowegos
		{
			get { return ChildList(towCenaKoduKreskowegosProperty, towCenaKoduKreskowegos.NewChild, ctx => towCenaKoduKreskowegos.GetChild(ctx.towCenaKoduKreskowegos.Where(c => c.IdKodu == IdKodu))); }
		}
		public static BusinessPropertyInfo<towCenaKoduKreskowegos> towCenaKoduKreskowegosProperty = RegisterBusinessProperty<towCenaKoduKreskowegos>(typeof(towKodKreskowy), new BusinessPropertyInfo<towCenaKoduKreskowegos>("towCenaKoduKreskowegos"));

		partial void OnCreate()
		{
			LoadProperty(towCenaKoduKreskowegosProperty, towCenaKoduKreskowegos.NewChild());
		}

		partial void OnInserted(DAL.DaLinqDataContext ctx)
		{
			ZapiszDzieci(ctx);
		}

		partial void OnUpdated(DAL.DaLinqDataContext ctx)
		{
			ZapiszDzieci(ctx);
		}

		private void ZapiszDzieci(DAL.DaLinqDataContext ctx)
		{
			SELTENIX.ERP.Par.BO.parKategoria kategoria = ReadProperty(parKategoriaProperty);
			if (kategoria != null)
				kategoria.ZapiszWartosciRekordu((int)SELTENIX.ERP.Par.BO.TablicaEnum.TowaryKodyKreskowe, IdKodu);
			towCenaKoduKreskowegos ceny = ReadProperty(towCenaKoduKreskowegosProperty);
			if (ceny == null)
				return;
			foreach (towCenaKoduKreskowego c in ceny)
				c.IdKodu = IdKodu;
			ceny.Save(ctx);
		}

		/// <summary>
		/// Kategoria parametrów kodu (wariantu) z wartościami jego parametrów; zapisywana (wartości rekordu) z kodem.
		/// </summary>
		public SELTENIX.ERP.Par.BO.parKategoria parKategoria
		{
			get { return GetProperty(parKategoriaProperty); }
			set { SetProperty(parKategoriaProperty, value); }
		}
		public static BusinessPropertyInfo<SELTENIX.ERP.Par.BO.parKategoria> parKategoriaProperty = RegisterBusinessProperty<SELTENIX.ERP.Par.BO.parKategoria>(typeof(towKodKreskowy), new BusinessPropertyInfo<SELTENIX.ERP.Par.BO.parKategoria>("parKategoria"));

		/// <summary>
		/// Identyfikator nowego kodu (wariantu) przed zapisem, którym wywołujący wiąże go z danymi spoza
		/// bazy (nie jest zapisywany).
		/// </summary>
		public Guid? GUID
		{
			get { return GetProperty(GUIDProperty); }
			set { SetProperty(GUIDProperty, value); }
		}
		public static BusinessPropertyInfo<Guid?> GUIDProperty = RegisterBusinessProperty<Guid?>(typeof(towKodKreskowy), new BusinessPropertyInfo<Guid?>("GUID"));
	}
}
