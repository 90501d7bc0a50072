using System;
using System.Linq;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towTowar
	{
		/// <summary>Czy towar jest aktywny: kolumna Aktywny pusta albo nieujemna (jak filtr listy towarów); zaznaczony zapisuje 1 (jak nowy towar importu; sklep bierze Aktywny &gt; 0), odznaczony -1.</summary>
		public bool CzyAktywny
		{
			get { return (Aktywny ?? 0) >= 0; }
			set { Aktywny = value ? 1 : -1; }
		}

		/// <summary>Czy jednostka podstawowa towaru jest podzielna.</summary>
		public bool? JmPodstawowaPodzielnosc
		{
			get { return towJednostkaMiary == null ? (bool?)null : towJednostkaMiary.CzyPodzielna; }
		}

		/// <summary>Nazwa typu towaru.</summary>
		public string TypTowaruNazwa
		{
			get { return towTypTowaru == null ? null : towTypTowaru.Nazwa; }
		}

		/// <summary>Opakowania jednostki podstawowej towaru (null, dopóki ich nie pobrano).</summary>
		public towOpakowanieJednostkiMiarys towOpakowanieJednostkiMiarys
		{
			get { return towJednostkaMiary == null ? null : towJednostkaMiary.towOpakowanieJednostkiMiarys; }
		}

		/// <summary>Pozycje tabel cen towaru (towPozycjaTabeliCen.IdTowaru); zapisywane z towarem.</summary>
		public towPozycjaTabeliCens towPozycjaTabeliCens
		{
			get { return ChildList(towPozycjaTabeliCensProperty, towPozycjaTabeliCens.NewChild, ctx => towPozycjaTabeliCens.GetChild(ctx.towPozycjaTabeliCens.Where(p => p.IdTowaru == IdTowaru))); }
		}
		public static BusinessPropertyInfo<towPozycjaTabeliCens> towPozycjaTabeliCensProperty = RegisterBusinessProperty<towPozycjaTabeliCens>(typeof(towTowar), new BusinessPropertyInfo<towPozycjaTabeliCens>("towPozycjaTabeliCens"));

		private void ZapiszPozycjeTabeliCen(DAL.DaLinqDataContext ctx)
		{
			towPozycjaTabeliCens pozycje = ReadProperty(towPozycjaTabeliCensProperty);
			if (pozycje == null)
				return;
			foreach (towPozycjaTabeliCen p in pozycje)
				p.IdTowaru = IdTowaru;
			pozycje.Save(ctx);
		}
	}
}
