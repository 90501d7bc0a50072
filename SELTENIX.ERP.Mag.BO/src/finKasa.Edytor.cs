//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finKasa: the cash box as its editor shows it (counterparty, point of sale, bank
// account, currency, opening balances per currency and whether a cash report already exists).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finKasa
	{
		public konKontrahent konKontrahent
		{
			get { return Related(konKontrahentProperty, IdKontrahenta > 0 ? IdKontrahenta : null, () => konKontrahent.GetChild(IdKontrahenta.Value)); }
			set
			{
				SetProperty(konKontrahentProperty, value);
				if (value != null)
				{
					IdKontrahenta = value.IdKontrahenta;
					NazwaKontrahentaLookup = value.Nazwa;
				}
			}
		}
		public static BusinessPropertyInfo<konKontrahent> konKontrahentProperty = RegisterBusinessProperty<konKontrahent>(typeof(finKasa), new BusinessPropertyInfo<konKontrahent>("konKontrahent"));

		/// <summary>Tekst pola wyboru kontrahenta.</summary>
		public string NazwaKontrahentaLookup
		{
			get { return GetProperty<string>(NazwaKontrahentaLookupProperty); }
			set { SetProperty<string>(NazwaKontrahentaLookupProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaKontrahentaLookupProperty = RegisterBusinessProperty<string>(typeof(finKasa), new BusinessPropertyInfo<string>("NazwaKontrahentaLookup"));

		/// <summary>Lokalizacja handlowa (punkt sprzedaży) kasy.</summary>
		public hanLokalizacja hanLokalizacja
		{
			get { return GetProperty<hanLokalizacja>(hanLokalizacjaProperty); }
			set { SetProperty<hanLokalizacja>(hanLokalizacjaProperty, value); }
		}
		public static BusinessPropertyInfo<hanLokalizacja> hanLokalizacjaProperty = RegisterBusinessProperty<hanLokalizacja>(typeof(finKasa), new BusinessPropertyInfo<hanLokalizacja>("hanLokalizacja"));

		/// <summary>Tekst pola wyboru punktu sprzedaży (nazwa skrócona lokalizacji).</summary>
		public string PunktSprzedazyLookup
		{
			get { return GetProperty<string>(PunktSprzedazyLookupProperty); }
			set { SetProperty<string>(PunktSprzedazyLookupProperty, value); }
		}
		public static BusinessPropertyInfo<string> PunktSprzedazyLookupProperty = RegisterBusinessProperty<string>(typeof(finKasa), new BusinessPropertyInfo<string>("PunktSprzedazyLookup"));

		/// <summary>Symbol waluty kasy.</summary>
		public string SymbolWaluty
		{
			get { return GetProperty<string>(SymbolWalutyProperty); }
			set { SetProperty<string>(SymbolWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<string> SymbolWalutyProperty = RegisterBusinessProperty<string>(typeof(finKasa), new BusinessPropertyInfo<string>("SymbolWaluty"));

		/// <summary>Bilans otwarcia kasy w walucie bazowej.</summary>
		public decimal? KwotaBOBazowa
		{
			get { return GetProperty<decimal?>(KwotaBOBazowaProperty); }
			set { SetProperty<decimal?>(KwotaBOBazowaProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> KwotaBOBazowaProperty = RegisterBusinessProperty<decimal?>(typeof(finKasa), new BusinessPropertyInfo<decimal?>("KwotaBOBazowa"));

		/// <summary>Kurs bilansu otwarcia: kwota bazowa na jednostkę waluty kasy.</summary>
		public decimal? Kurs
		{
			get
			{
				decimal? kwota = KwotaBO;
				decimal? bazowa = KwotaBOBazowa;
				return kwota.HasValue && kwota.Value != 0 && bazowa.HasValue ? Math.Round(bazowa.Value / kwota.Value, 4) : (decimal?)null;
			}
			set
			{
				if (value.HasValue && KwotaBO.HasValue)
					KwotaBOBazowa = Math.Round(KwotaBO.Value * value.Value, 2);
			}
		}

		/// <summary>Rachunek bankowy kasy (IdRachunku).</summary>
		public finRachunekBankowy finRachunekBankowy
		{
			get { return GetProperty<finRachunekBankowy>(finRachunekBankowyProperty); }
		}
		public static BusinessPropertyInfo<finRachunekBankowy> finRachunekBankowyProperty = RegisterBusinessProperty<finRachunekBankowy>(typeof(finKasa), new BusinessPropertyInfo<finRachunekBankowy>("finRachunekBankowy"));

		/// <summary>Dla kasy są już raporty kasowe (bilansu otwarcia nie można wtedy zmieniać).</summary>
		public bool CzyJestRaportKasowy
		{
			get { return GetProperty<bool>(CzyJestRaportKasowyProperty); }
		}
		public static BusinessPropertyInfo<bool> CzyJestRaportKasowyProperty = RegisterBusinessProperty<bool>(typeof(finKasa), new BusinessPropertyInfo<bool>("CzyJestRaportKasowy"));

		/// <summary>Stany (bilanse otwarcia) kasy w walutach.</summary>
		public finStanKasys finStanKasys
		{
			get { return GetProperty<finStanKasys>(finStanKasysProperty); }
		}
		public static BusinessPropertyInfo<finStanKasys> finStanKasysProperty = RegisterBusinessProperty<finStanKasys>(typeof(finKasa), new BusinessPropertyInfo<finStanKasys>("finStanKasys"));

		partial void OnCreate()
		{
			LoadProperty(finStanKasysProperty, finStanKasys.NewChild());
		}

		partial void OnFetched(DAL.finKasa data)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				LoadProperty<string>(SymbolWalutyProperty, data.IdWaluty == null ? null : ctx.finWalutas.Where(w => w.IdWaluty == data.IdWaluty).Select(w => w.Symbol).SingleOrDefault());
				if (data.IdRachunku != null)
				{
					var rachunek = ctx.finRachunekBankowys.SingleOrDefault(r => r.IdRachunku == data.IdRachunku);
					if (rachunek != null)
						LoadProperty(finRachunekBankowyProperty, finRachunekBankowy.GetChild(rachunek));
				}
				if (data.IdLokalizacjiHandlowej != null)
				{
					var lokalizacja = ctx.hanLokalizacjas.SingleOrDefault(l => l.IdLokalizacji == data.IdLokalizacjiHandlowej);
					if (lokalizacja != null)
					{
						LoadProperty(hanLokalizacjaProperty, hanLokalizacja.GetChild(lokalizacja));
						LoadProperty<string>(PunktSprzedazyLookupProperty, lokalizacja.NazwaKrotka);
					}
				}
				LoadProperty<bool>(CzyJestRaportKasowyProperty, ctx.finRaportKasowys.Any(r => r.IdKasy == data.IdKasy));
				var stany = (from s in ctx.finStanKasys
							 join w in ctx.finWalutas on s.IdWaluty equals w.IdWaluty
							 where s.IdKasy == data.IdKasy
							 select new { s, w.Symbol }).ToList();
				LoadProperty(finStanKasysProperty, finStanKasys.GetChild(stany.Select(x => Tuple.Create(x.s, x.Symbol))));
				// The base-currency opening balance of the cash box is the one of its own currency.
				var stanKasy = stany.FirstOrDefault(x => x.s.IdWaluty == data.IdWaluty);
				if (stanKasy != null)
					LoadProperty<decimal?>(KwotaBOBazowaProperty, stanKasy.s.KwotaBOBazowa);
			}
		}

		partial void OnInserted(DAL.DaLinqDataContext ctx)
		{
			ZapiszStany(ctx);
		}

		partial void OnUpdated(DAL.DaLinqDataContext ctx)
		{
			ZapiszStany(ctx);
		}

		private void ZapiszStany(DAL.DaLinqDataContext ctx)
		{
			finStanKasys stany = ReadProperty(finStanKasysProperty);
			if (stany == null) return;
			// The cash box's base-currency opening balance is kept on the balance of its own currency.
			var stanKasy = IdWaluty == null ? null : stany.FirstOrDefault(s => s.IdWaluty == IdWaluty.Value);
			if (stanKasy != null && stanKasy.KwotaBOBazowa != KwotaBOBazowa)
				stanKasy.KwotaBOBazowa = KwotaBOBazowa;
			stany.Save(ctx, IdKasy);
		}
	}
}
