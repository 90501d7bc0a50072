using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towTowar
	{
		/// <summary>Nazwa rodzaju towaru (<see cref="RodzajTowaruEnum"/> kolumny Rodzaj); null, gdy rodzaju nie podano.</summary>
		public string RodzajTowaru
		{
			get { return Rodzaj.HasValue ? ((RodzajTowaruEnum)Rodzaj.Value).ToString() : null; }
		}

		/// <summary>Stawka VAT sprzedaży (jak <see cref="sloStawkaVatSprzedazy"/>).</summary>
		public sloStawkaVat StawkaVatSprzedazy
		{
			get { return sloStawkaVatSprzedazy; }
			set { sloStawkaVatSprzedazy = value; }
		}

		/// <summary>Producent towaru (IdProducenta); ustawienie zmienia IdProducenta.</summary>
		public konKontrahent konProducent
		{
			get { return Related(konProducentProperty, IdProducenta, () => konKontrahent.Get(IdProducenta.Value)); }
			set { SetProperty(konProducentProperty, value); IdProducenta = value == null ? (long?)null : value.IdKontrahenta; }
		}
		public static BusinessPropertyInfo<konKontrahent> konProducentProperty = RegisterBusinessProperty<konKontrahent>(typeof(towTowar), new BusinessPropertyInfo<konKontrahent>("konProducent"));

		/// <summary>Dostawca podstawowy towaru (IdDostawcy); ustawienie zmienia IdDostawcy.</summary>
		public konKontrahent konDostawca
		{
			get { return Related(konDostawcaProperty, IdDostawcy, () => konKontrahent.Get(IdDostawcy.Value)); }
			set { SetProperty(konDostawcaProperty, value); IdDostawcy = value == null ? (long?)null : value.IdKontrahenta; }
		}
		public static BusinessPropertyInfo<konKontrahent> konDostawcaProperty = RegisterBusinessProperty<konKontrahent>(typeof(towTowar), new BusinessPropertyInfo<konKontrahent>("konDostawca"));

		/// <summary>Grupa towaru (IdGrupy); ustawienie zmienia IdGrupy.</summary>
		public towGrupaTowaru towGrupaTowaru
		{
			get { return Related(towGrupaTowaruProperty, IdGrupy, () => towGrupaTowaru.Get(IdGrupy.Value)); }
			set { SetProperty(towGrupaTowaruProperty, value); IdGrupy = value == null ? (int?)null : value.IdGrupy; }
		}
		public static BusinessPropertyInfo<towGrupaTowaru> towGrupaTowaruProperty = RegisterBusinessProperty<towGrupaTowaru>(typeof(towTowar), new BusinessPropertyInfo<towGrupaTowaru>("towGrupaTowaru"));

		/// <summary>Fundusz promocji towaru (IdFunduszuPromocji); ustawienie zmienia IdFunduszuPromocji.</summary>
		public sloFunduszPromocji FunduszPromocji
		{
			get { return Related(FunduszPromocjiProperty, IdFunduszuPromocji, () => DataPortal.Fetch<sloFunduszPromocji>(new SingleCriteria<sloFunduszPromocji, int>(IdFunduszuPromocji.Value))); }
			set { SetProperty(FunduszPromocjiProperty, value); IdFunduszuPromocji = value == null ? (int?)null : value.IdFunduszu; }
		}
		public static BusinessPropertyInfo<sloFunduszPromocji> FunduszPromocjiProperty = RegisterBusinessProperty<sloFunduszPromocji>(typeof(towTowar), new BusinessPropertyInfo<sloFunduszPromocji>("FunduszPromocji"));

		/// <summary>Receptury towaru; zapisywane z nim (z pobranymi pozycjami).</summary>
		public towRecepturas towRecepturas
		{
			get { return ChildList(towRecepturasProperty, towRecepturas.NewChild, ctx => towRecepturas.GetChild(ctx, IdTowaru)); }
		}
		public static BusinessPropertyInfo<towRecepturas> towRecepturasProperty = RegisterBusinessProperty<towRecepturas>(typeof(towTowar), new BusinessPropertyInfo<towRecepturas>("towRecepturas"));

		/// <summary>Zmienione receptury zapisywane z identyfikatorem towaru.</summary>
		private void ZapiszReceptury(DAL.DaLinqDataContext ctx)
		{
			towRecepturas receptury = ReadProperty(towRecepturasProperty);
			if (receptury == null)
				return;
			foreach (towReceptura r in receptury)
				r.UstawTowar(IdTowaru);
			receptury.Save(ctx);
		}
	}
}
