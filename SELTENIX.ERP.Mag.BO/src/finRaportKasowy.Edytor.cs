//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finRaportKasowy: the cash report as its editor fills it (the cash desk, the report's
// documents and its balances per currency, computed by WyliczRaportKasowy) and saves it.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finRaportKasowy
	{
		/// <summary>Tworzy asynchronicznie nowy raport kasowy (bez pozycji, okres od dziś).</summary>
		public static void BeginNew(EventHandler<DataPortalResult<finRaportKasowy>> handlercompleted)
		{
			DataPortal.BeginCreate<finRaportKasowy>(handlercompleted);
		}

		protected override void DataPortal_Create()
		{
			LoadProperty<DateTime?>(DataPoczatkowaProperty, DateTime.Today);
			LoadProperty<DateTime?>(DataKoncowaProperty, DateTime.Today);
			LoadProperty<DateTime?>(DataSporzadzeniaProperty, DateTime.Today);
			LoadProperty(finRaportKasowyPozycjasProperty, finRaportKasowyPozycjas.NewChild());
			LoadProperty(finRaportKasowySaldosProperty, finRaportKasowySaldos.NewChild());
			ValidationRules.CheckRules();
		}

		/// <summary>Symbol kasy raportu (pole wyboru kasy).</summary>
		public string SymbolKasy
		{
			get { return Kasa; }
			set { Kasa = value; }
		}

		public string Sporzadzil
		{
			get { return GetProperty<string>(SporzadzilProperty); }
			set { SetProperty<string>(SporzadzilProperty, value); }
		}
		public static BusinessPropertyInfo<string> SporzadzilProperty = RegisterBusinessProperty<string>(typeof(finRaportKasowy), new BusinessPropertyInfo<string>("Sporzadzil"));

		public DateTime? DataSporzadzenia
		{
			get { return GetProperty<DateTime?>(DataSporzadzeniaProperty); }
			set { SetProperty<DateTime?>(DataSporzadzeniaProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> DataSporzadzeniaProperty = RegisterBusinessProperty<DateTime?>(typeof(finRaportKasowy), new BusinessPropertyInfo<DateTime?>("DataSporzadzenia"));

		/// <summary>Liczba dokumentów raportu.</summary>
		public int IloscPozycji
		{
			get { return GetProperty<int>(IloscPozycjiProperty); }
			set { SetProperty<int>(IloscPozycjiProperty, value); }
		}
		public static BusinessPropertyInfo<int> IloscPozycjiProperty = RegisterBusinessProperty<int>(typeof(finRaportKasowy), new BusinessPropertyInfo<int>("IloscPozycji"));

		/// <summary>Dokumenty finansowe raportu.</summary>
		public finRaportKasowyPozycjas finRaportKasowyPozycjas
		{
			get { return GetProperty(finRaportKasowyPozycjasProperty); }
		}
		public static BusinessPropertyInfo<finRaportKasowyPozycjas> finRaportKasowyPozycjasProperty = RegisterBusinessProperty<finRaportKasowyPozycjas>(typeof(finRaportKasowy), new BusinessPropertyInfo<finRaportKasowyPozycjas>("finRaportKasowyPozycjas"));

		/// <summary>Salda raportu w walutach.</summary>
		public finRaportKasowySaldos finRaportKasowySaldos
		{
			get { return GetProperty(finRaportKasowySaldosProperty); }
		}
		public static BusinessPropertyInfo<finRaportKasowySaldos> finRaportKasowySaldosProperty = RegisterBusinessProperty<finRaportKasowySaldos>(typeof(finRaportKasowy), new BusinessPropertyInfo<finRaportKasowySaldos>("finRaportKasowySaldos"));

		/// <summary>Czy raport ma dokumenty albo salda (wtedy jego kasy i okresu się nie zmienia).</summary>
		public bool CzySaPozycjeNaDokumencie()
		{
			return finRaportKasowyPozycjas.Count > 0 || finRaportKasowySaldos.Count > 0;
		}

		/// <summary>Nagłówek, dokumenty (z danymi dokumentu) i salda raportu, wczytane z wierszem.</summary>
		private void WczytajSzczegoly(DAL.finRaportKasowy data)
		{
			LoadProperty<string>(SporzadzilProperty, data.Sporzadzil);
			LoadProperty<DateTime?>(DataSporzadzeniaProperty, data.DataSporzadzenia);
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				LoadProperty<string>(KasaProperty, ctx.finKasas.Where(k => k.IdKasy == data.IdKasy).Select(k => k.Symbol).SingleOrDefault());
				var pozycje = (from p in ctx.finRaportKasowyPozycjas
							   join d in ctx.hanDokumentFinansowys on p.IdDokumentu equals d.IdDokumentu
							   where p.IdRaportu == data.IdRaportu
							   orderby d.DataWystawienia, d.Numer
							   select new { p, d }).ToList();
				var symbole = ctx.finWalutas.ToDictionary(w => w.IdWaluty, w => w.Symbol);
				LoadProperty(finRaportKasowyPozycjasProperty, finRaportKasowyPozycjas.GetChild(pozycje.Select(x => finRaportKasowyPozycja.GetChild(x.p, hanDokumentFinansowy.GetChild(x.d), x.d.IdWaluty != null && symbole.ContainsKey(x.d.IdWaluty.Value) ? symbole[x.d.IdWaluty.Value] : null))));
				var salda = ctx.finRaportKasowySaldos.Where(s => s.IdRaportu == data.IdRaportu).ToList();
				LoadProperty(finRaportKasowySaldosProperty, finRaportKasowySaldos.GetChild(salda.Select(s => finRaportKasowySaldo.GetChild(s, s.IdWaluty != null && symbole.ContainsKey(s.IdWaluty.Value) ? symbole[s.IdWaluty.Value] : null))));
			}
			LoadProperty<bool>(CzySaPozycjeProperty, CzySaPozycjeNaDokumencie());
			LoadProperty<int>(IloscPozycjiProperty, finRaportKasowyPozycjas.Count);
		}

		protected override void DataPortal_Insert()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				long? idRaportu = null;
				ctx.addfinRaportKasowy(ref idRaportu, IdKasy, Numer, DataSporzadzenia, DataPoczatkowa, DataKoncowa, Sporzadzil, IdTypuDokumentu, Ops.CurrentSession.UserIdInt);
				LoadProperty<long>(IdRaportuProperty, idRaportu.Value);
				ZapiszPozycje(ctx);
			}
		}

		protected override void DataPortal_Update()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				if (IsSelfDirty)
					ctx.updatefinRaportKasowy(IdRaportu, IdKasy, Numer, DataSporzadzenia, DataPoczatkowa, DataKoncowa, Sporzadzil, IdTypuDokumentu, Ops.CurrentSession.UserIdInt);
				ZapiszPozycje(ctx);
			}
		}

		private void ZapiszPozycje(DAL.DaLinqDataContext ctx)
		{
			finRaportKasowyPozycjas.Save(ctx, IdRaportu);
			finRaportKasowySaldos.Save(ctx, IdRaportu);
		}

		protected override void DataPortal_DeleteSelf()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				foreach (var pozycja in ctx.finRaportKasowyPozycjas.Where(p => p.IdRaportu == IdRaportu).Select(p => p.IdPozycji).ToList())
					ctx.deletefinRaportKasowyPozycja(pozycja);
				foreach (var saldo in ctx.finRaportKasowySaldos.Where(s => s.IdRaportu == IdRaportu).Select(s => s.IdSalda).ToList())
					ctx.deletefinRaportKasowySaldo(saldo);
				ctx.deletefinRaportKasowy(IdRaportu);
			}
		}
	}
}
