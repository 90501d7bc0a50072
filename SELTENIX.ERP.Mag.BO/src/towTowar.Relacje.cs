using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Related objects of a product: its bar codes, prices, units (the base, sales and purchase
	/// units are among its units) and VAT rates.
	/// </summary>
	public partial class towTowar
	{
		public towKodKreskowys towKodKreskowys
		{
			get { return ChildList(towKodKreskowysProperty, towKodKreskowys.NewChild, ctx => towKodKreskowys.GetChild(ctx.towKodKreskowys.Where(k => k.IdTowaru == IdTowaru))); }
		}
		public static BusinessPropertyInfo<towKodKreskowys> towKodKreskowysProperty = RegisterBusinessProperty<towKodKreskowys>(typeof(towTowar), new BusinessPropertyInfo<towKodKreskowys>("towKodKreskowys"));

		public towCenaTowarus towCenaTowarus
		{
			get { return ChildList(towCenaTowarusProperty, towCenaTowarus.NewChild, ctx => towCenaTowarus.GetChild(ctx.towCenaTowarus.Where(c => c.IdTowaru == IdTowaru))); }
			set { SetProperty(towCenaTowarusProperty, value); }
		}
		public static BusinessPropertyInfo<towCenaTowarus> towCenaTowarusProperty = RegisterBusinessProperty<towCenaTowarus>(typeof(towTowar), new BusinessPropertyInfo<towCenaTowarus>("towCenaTowarus"));

		/// <summary>
		/// Wszystkie jednostki miary towaru.
		/// </summary>
		public towJednostkaMiarys towJednostkaMiaryDodatkowas
		{
			get { return ChildList(towJednostkaMiaryDodatkowasProperty, towJednostkaMiarys.NewChild, ctx => towJednostkaMiarys.GetChild(ctx.towJednostkaMiarys.Where(j => j.IdTowaru == IdTowaru))); }
		}
		public static BusinessPropertyInfo<towJednostkaMiarys> towJednostkaMiaryDodatkowasProperty = RegisterBusinessProperty<towJednostkaMiarys>(typeof(towTowar), new BusinessPropertyInfo<towJednostkaMiarys>("towJednostkaMiaryDodatkowas"));

		/// <summary>
		/// Jednostka podstawowa (IdJednostkiPodstawowej).
		/// </summary>
		public towJednostkaMiary towJednostkaMiary
		{
			get { return Related(towJednostkaMiaryProperty, IdJednostkiPodstawowej, () => Jednostka(IdJednostkiPodstawowej)); }
			set { SetProperty(towJednostkaMiaryProperty, value); IdJednostkiPodstawowej = IdJednostki(value); }
		}
		public static BusinessPropertyInfo<towJednostkaMiary> towJednostkaMiaryProperty = RegisterBusinessProperty<towJednostkaMiary>(typeof(towTowar), new BusinessPropertyInfo<towJednostkaMiary>("towJednostkaMiary"));

		/// <summary>
		/// Jednostka sprzedaży (IdJednostkiSprzedazy).
		/// </summary>
		public towJednostkaMiary towJednostkaMiarySprzedazy
		{
			get { return Related(towJednostkaMiarySprzedazyProperty, IdJednostkiSprzedazy, () => Jednostka(IdJednostkiSprzedazy)); }
			set { SetProperty(towJednostkaMiarySprzedazyProperty, value); IdJednostkiSprzedazy = IdJednostki(value); }
		}
		public static BusinessPropertyInfo<towJednostkaMiary> towJednostkaMiarySprzedazyProperty = RegisterBusinessProperty<towJednostkaMiary>(typeof(towTowar), new BusinessPropertyInfo<towJednostkaMiary>("towJednostkaMiarySprzedazy"));

		/// <summary>
		/// Jednostka zakupu (IdJednostkiZakupu).
		/// </summary>
		public towJednostkaMiary towJednostkaMiaryZakupu
		{
			get { return Related(towJednostkaMiaryZakupuProperty, IdJednostkiZakupu, () => Jednostka(IdJednostkiZakupu)); }
			set { SetProperty(towJednostkaMiaryZakupuProperty, value); IdJednostkiZakupu = IdJednostki(value); }
		}
		public static BusinessPropertyInfo<towJednostkaMiary> towJednostkaMiaryZakupuProperty = RegisterBusinessProperty<towJednostkaMiary>(typeof(towTowar), new BusinessPropertyInfo<towJednostkaMiary>("towJednostkaMiaryZakupu"));

		public sloStawkaVat sloStawkaVatSprzedazy
		{
			get { return Related(sloStawkaVatSprzedazyProperty, IdStawkiVatSprzedazy, () => sloStawkaVat.GetChild(IdStawkiVatSprzedazy.Value)); }
			set { SetProperty(sloStawkaVatSprzedazyProperty, value); IdStawkiVatSprzedazy = value == null ? (int?)null : value.IdStawkiVat; }
		}
		public static BusinessPropertyInfo<sloStawkaVat> sloStawkaVatSprzedazyProperty = RegisterBusinessProperty<sloStawkaVat>(typeof(towTowar), new BusinessPropertyInfo<sloStawkaVat>("sloStawkaVatSprzedazy"));

		public sloStawkaVat sloStawkaVatZakupu
		{
			get { return Related(sloStawkaVatZakupuProperty, IdStawkiVatZakupu, () => sloStawkaVat.GetChild(IdStawkiVatZakupu.Value)); }
			set { SetProperty(sloStawkaVatZakupuProperty, value); IdStawkiVatZakupu = value == null ? (int?)null : value.IdStawkiVat; }
		}
		public static BusinessPropertyInfo<sloStawkaVat> sloStawkaVatZakupuProperty = RegisterBusinessProperty<sloStawkaVat>(typeof(towTowar), new BusinessPropertyInfo<sloStawkaVat>("sloStawkaVatZakupu"));

		/// <summary>
		/// Dane towaru dla sklepu internetowego (wiersz towTowarEc towaru; nowy, gdy go nie ma).
		/// </summary>
		private towTowarEc towTowarEc
		{
			get
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server && ReadProperty(towTowarEcProperty) == null)
				{
					DAL.towTowarEc row = null;
					if (!IsNew)
						using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
							row = ctx.towTowarEcs.FirstOrDefault(e => e.IdTowaru == IdTowaru);
					LoadProperty(towTowarEcProperty, row == null ? towTowarEc.NewChild() : towTowarEc.GetChild(row));
				}
				return ReadProperty(towTowarEcProperty);
			}
		}
		private static PropertyInfo<towTowarEc> towTowarEcProperty = RegisterBusinessProperty<towTowarEc>(typeof(towTowar), new BusinessPropertyInfo<towTowarEc>("towTowarEc"));

		public bool EcCzyDostepny
		{
			get { return towTowarEc.CzyDostepny; }
			set { towTowarEc.CzyDostepny = value; }
		}

		public string EcNazwa
		{
			get { return towTowarEc.Nazwa; }
			set { towTowarEc.Nazwa = value; }
		}

		public string EcOpis
		{
			get { return towTowarEc.Opis; }
			set { towTowarEc.Opis = value; }
		}

		public string EcOpisKrotki
		{
			get { return towTowarEc.OpisKrotki; }
			set { towTowarEc.OpisKrotki = value; }
		}

		public towTypTowaru towTypTowaru
		{
			get { return Related(towTypTowaruProperty, IdTypuTowaru == 0 ? (object)null : IdTypuTowaru, () => towTypTowaru.GetChild(IdTypuTowaru)); }
			set { SetProperty(towTypTowaruProperty, value); if (value != null) IdTypuTowaru = value.IdTypu; }
		}
		public static BusinessPropertyInfo<towTypTowaru> towTypTowaruProperty = RegisterBusinessProperty<towTypTowaru>(typeof(towTowar), new BusinessPropertyInfo<towTypTowaru>("towTypTowaru"));

		private towJednostkaMiary Jednostka(int? id)
		{
			return towJednostkaMiaryDodatkowas.FirstOrDefault(j => j.IdJednostkiMiary == id);
		}

		/// <summary>
		/// A unit not stored yet has no id: the save names it once its row exists.
		/// </summary>
		private static int? IdJednostki(towJednostkaMiary jednostka)
		{
			return jednostka == null || jednostka.IsNew ? (int?)null : jednostka.IdJednostkiMiary;
		}

		/// <summary>
		/// A new product comes with its lists, one unit (converter 1), which callers make its base unit, and its e-shop row (read only by the server otherwise, so the client's new product had none).
		/// </summary>
		partial void OnCreate()
		{
			LoadProperty(towKodKreskowysProperty, towKodKreskowys.NewChild());
			LoadProperty(towCenaTowarusProperty, towCenaTowarus.NewChild());
			LoadProperty(towJednostkaMiaryDodatkowasProperty, towJednostkaMiarys.NewChild());
			towJednostkaMiaryDodatkowas.AddNew().Przelicznik = 1;
			LoadProperty(towTowarEcProperty, towTowarEc.NewChild());
		}

		/// <summary>
		/// The units are stored first (a new unit has no product yet), so the product row can name its
		/// base, sales and purchase units.
		/// </summary>
		partial void OnSaving(DAL.DaLinqDataContext ctx)
		{
			towJednostkaMiarys jednostki = ReadProperty(towJednostkaMiaryDodatkowasProperty);
			if (jednostki == null)
				return;
			foreach (towJednostkaMiary j in jednostki)
				if (!IsNew)
					j.IdTowaru = IdTowaru;
			jednostki.Save(ctx);
			foreach (towJednostkaMiary j in jednostki)
			{
				if (j.CzyJednostkaPodstawowa)
					LoadProperty(towJednostkaMiaryProperty, j);
				if (j.CzyJednostkaSprzedazy)
					LoadProperty(towJednostkaMiarySprzedazyProperty, j);
				if (j.CzyJednostkaZakupu)
					LoadProperty(towJednostkaMiaryZakupuProperty, j);
			}
			UstawJednostke(towJednostkaMiaryProperty, IdJednostkiPodstawowejProperty);
			UstawJednostke(towJednostkaMiarySprzedazyProperty, IdJednostkiSprzedazyProperty);
			UstawJednostke(towJednostkaMiaryZakupuProperty, IdJednostkiZakupuProperty);
		}

		private void UstawJednostke(BusinessPropertyInfo<towJednostkaMiary> jednostka, BusinessPropertyInfo<int?> id)
		{
			towJednostkaMiary j = ReadProperty(jednostka);
			if (j != null)
				LoadProperty(id, j.IdJednostkiMiary);
		}

		/// <summary>
		/// Children take the product's id; units saved before the product row existed get it now.
		/// </summary>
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
			towJednostkaMiarys jednostki = ReadProperty(towJednostkaMiaryDodatkowasProperty);
			if (jednostki != null)
			{
				foreach (towJednostkaMiary j in jednostki)
					j.IdTowaru = IdTowaru;
				jednostki.Save(ctx);
			}
			towKodKreskowys kody = ReadProperty(towKodKreskowysProperty);
			if (kody != null)
			{
				foreach (towKodKreskowy k in kody)
				{
					k.IdTowaru = IdTowaru;
					k.UstawIdJednostki();
				}
				kody.Save(ctx);
			}
			SELTENIX.ERP.Par.BO.parKategoria kategoria = ReadProperty(parKategoriaProperty);
			if (kategoria != null)
				kategoria.ZapiszWartosciRekordu((int)SELTENIX.ERP.Par.BO.TablicaEnum.Towary, IdTowaru);
			towTowarEc ec = ReadProperty(towTowarEcProperty);
			if (ec != null && ec.IsDirty)
			{
				ec.IdTowaru = IdTowaru;
				ec.Save(ctx);
			}
			towCenaTowarus ceny = ReadProperty(towCenaTowarusProperty);
			if (ceny != null)
			{
				foreach (towCenaTowaru c in ceny)
					c.IdTowaru = IdTowaru;
				ceny.Save(ctx);
			}
			ZapiszMagazyny(ctx);
			ZapiszReceptury(ctx);
			ZapiszPozycjeTabeliCen(ctx);
		}

		/// <summary>
		/// Kategoria parametrów towaru z wartościami jego parametrów; zapisywana (wartości rekordu) z towarem.
		/// </summary>
		public SELTENIX.ERP.Par.BO.parKategoria parKategoria
		{
			get { return GetProperty(parKategoriaProperty); }
			set { SetProperty(parKategoriaProperty, value); }
		}
		public static BusinessPropertyInfo<SELTENIX.ERP.Par.BO.parKategoria> parKategoriaProperty = RegisterBusinessProperty<SELTENIX.ERP.Par.BO.parKategoria>(typeof(towTowar), new BusinessPropertyInfo<SELTENIX.ERP.Par.BO.parKategoria>("parKategoria"));
	}
}
