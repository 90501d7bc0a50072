using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class konKontrahent
	{
		/// <summary>Kod kraju kontrahenta (za krajem adresu do faktury).</summary>
		public string KodKraju
		{
			get
			{
				string kod = GetProperty<string>(KodKrajuProperty);
				if (kod == null && ReadProperty(wspAdresProperty) != null)
					return ReadProperty(wspAdresProperty).KodKraju;
				return kod;
			}
			set { SetProperty<string>(KodKrajuProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodKrajuProperty = RegisterBusinessProperty<string>(typeof(konKontrahent), new BusinessPropertyInfo<string>("KodKraju"));

		/// <summary>Nazwa tabeli cen kontrahenta (IdTabeliCen).</summary>
		public string NazwaTabeliCen
		{
			get
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server && ReadProperty(NazwaTabeliCenProperty) == null && IdTabeliCen.HasValue)
				{
					using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
						LoadProperty<string>(NazwaTabeliCenProperty, ctx.towTabelaCens.Where(t => t.IdTabeli == IdTabeliCen.Value).Select(t => t.Nazwa).FirstOrDefault());
				}
				return GetProperty<string>(NazwaTabeliCenProperty);
			}
			set { SetProperty<string>(NazwaTabeliCenProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaTabeliCenProperty = RegisterBusinessProperty<string>(typeof(konKontrahent), new BusinessPropertyInfo<string>("NazwaTabeliCen"));

		/// <summary>Grupa kontrahenta (IdGrupy).</summary>
		public konGrupaKontrahenta konGrupaKontrahenta
		{
			get { return Related(konGrupaKontrahentaProperty, IdGrupy, () => konGrupaKontrahenta.Get(IdGrupy.Value)); }
			set { SetProperty(konGrupaKontrahentaProperty, value); IdGrupy = value == null ? (int?)null : value.IdGrupy; }
		}
		public static BusinessPropertyInfo<konGrupaKontrahenta> konGrupaKontrahentaProperty = RegisterBusinessProperty<konGrupaKontrahenta>(typeof(konKontrahent), new BusinessPropertyInfo<konGrupaKontrahenta>("konGrupaKontrahenta"));

		/// <summary>Domyślny typ ceny sprzedaży (IdTypuCeny).</summary>
		public towTypCeny towTypCeny
		{
			get { return Related(towTypCenyProperty, IdTypuCeny, () => towTypCeny.Get(IdTypuCeny.Value)); }
			set { SetProperty(towTypCenyProperty, value); IdTypuCeny = value == null ? (int?)null : value.IdTypuCeny; }
		}
		public static BusinessPropertyInfo<towTypCeny> towTypCenyProperty = RegisterBusinessProperty<towTypCeny>(typeof(konKontrahent), new BusinessPropertyInfo<towTypCeny>("towTypCeny"));

		/// <summary>Opiekun kontrahenta (IdOpiekuna).</summary>
		public praPracownik praPracownik
		{
			get { return GetProperty(praPracownikProperty); }
			set { SetProperty(praPracownikProperty, value); IdOpiekuna = value == null ? (long?)null : value.IdPracownika; }
		}
		public static BusinessPropertyInfo<praPracownik> praPracownikProperty = RegisterBusinessProperty<praPracownik>(typeof(konKontrahent), new BusinessPropertyInfo<praPracownik>("praPracownik"));

		/// <summary>Płatnik (IdPlatnika).</summary>
		public konKontrahent konPlatnik
		{
			get { return GetProperty(konPlatnikProperty); }
			set { SetProperty(konPlatnikProperty, value); IdPlatnika = value == null ? (long?)null : value.IdKontrahenta; }
		}
		public static BusinessPropertyInfo<konKontrahent> konPlatnikProperty = RegisterBusinessProperty<konKontrahent>(typeof(konKontrahent), new BusinessPropertyInfo<konKontrahent>("konPlatnik"));

		/// <summary>Branża (IdBranzy).</summary>
		public sloBranza sloBranza
		{
			get { return GetProperty(sloBranzaProperty); }
			set { SetProperty(sloBranzaProperty, value); IdBranzy = value == null ? (int?)null : value.IdBranzy; }
		}
		public static BusinessPropertyInfo<sloBranza> sloBranzaProperty = RegisterBusinessProperty<sloBranza>(typeof(konKontrahent), new BusinessPropertyInfo<sloBranza>("sloBranza"));

		/// <summary>Źródło pozyskania (IdZrodlaPozyskania).</summary>
		public sloZrodloPozyskania sloZrodloPozyskania
		{
			get { return GetProperty(sloZrodloPozyskaniaProperty); }
			set { SetProperty(sloZrodloPozyskaniaProperty, value); IdZrodlaPozyskania = value == null ? (int?)null : value.IdZrodlaPozyskania; }
		}
		public static BusinessPropertyInfo<sloZrodloPozyskania> sloZrodloPozyskaniaProperty = RegisterBusinessProperty<sloZrodloPozyskania>(typeof(konKontrahent), new BusinessPropertyInfo<sloZrodloPozyskania>("sloZrodloPozyskania"));

		/// <summary>Kontakty (osoby) kontrahenta, zapisywane z nim.</summary>
		public konKontakts konKontakts
		{
			get
			{
				if (ReadProperty(konKontaktsProperty) == null && (IsNew || ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server))
				{
					if (IsNew)
						LoadProperty(konKontaktsProperty, konKontakts.NewChild());
					else
						using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
							LoadProperty(konKontaktsProperty, konKontakts.GetChild(ctx.konKontakts.Where(k => k.IdPodmiotu == IdKontrahenta).ToList()));
				}
				return GetProperty(konKontaktsProperty);
			}
		}
		public static BusinessPropertyInfo<konKontakts> konKontaktsProperty = RegisterBusinessProperty<konKontakts>(typeof(konKontrahent), new BusinessPropertyInfo<konKontakts>("konKontakts"));

		/// <summary>Powiązania kontrahenta z jego rachunkami bankowymi.</summary>
		public konKontrahentRachunekBankowys konKontrahentRachunekBankowys
		{
			get
			{
				if (ReadProperty(konKontrahentRachunekBankowysProperty) == null && !IsNew && ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
					using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
						LoadProperty(konKontrahentRachunekBankowysProperty, konKontrahentRachunekBankowys.GetChild(ctx.konKontrahentRachunekBankowys.Where(r => r.IdKontrahenta == IdKontrahenta).ToList()));
				return GetProperty(konKontrahentRachunekBankowysProperty);
			}
			set { SetProperty(konKontrahentRachunekBankowysProperty, value); }
		}
		public static BusinessPropertyInfo<konKontrahentRachunekBankowys> konKontrahentRachunekBankowysProperty = RegisterBusinessProperty<konKontrahentRachunekBankowys>(typeof(konKontrahent), new BusinessPropertyInfo<konKontrahentRachunekBankowys>("konKontrahentRachunekBankowys"));

		partial void OnUpdated(DAL.DaLinqDataContext ctx)
		{
			ZapiszKontakty(ctx);
			ZapiszDaneFK(ctx);
		}

		/// <summary>Zapisuje kontakty kontrahenta (dodane, zmienione i usunięte).</summary>
		internal void ZapiszKontakty(DAL.DaLinqDataContext ctx)
		{
			konKontakts kontakty = ReadProperty(konKontaktsProperty);
			if (kontakty != null)
				kontakty.Zapisz(ctx, IdKontrahenta);
		}
	}
}
