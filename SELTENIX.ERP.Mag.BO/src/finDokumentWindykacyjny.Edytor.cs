using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Dokument windykacyjny w edytorze: nagłówek i treści, dane kontrahenta, sposób naliczania odsetek, waluta,
	/// rachunek, pozycje z odsetkami i ich podsumowania; zapisywany procedurami tabel dokumentu i pozycji.
	/// </summary>
	public partial class finDokumentWindykacyjny
	{
		#region Properties
		public string MiejsceWystawienia
		{
			get { return GetProperty<string>(MiejsceWystawieniaProperty); }
			set { SetProperty<string>(MiejsceWystawieniaProperty, value); }
		}
		public static BusinessPropertyInfo<string> MiejsceWystawieniaProperty = RegisterBusinessProperty<string>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<string>("MiejsceWystawienia"));
		public System.Nullable<int> IdStopnia
		{
			get { return GetProperty<System.Nullable<int>>(IdStopniaProperty); }
			set { SetProperty<System.Nullable<int>>(IdStopniaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdStopniaProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<System.Nullable<int>>("IdStopnia"));
		public string TekstNaglowka
		{
			get { return GetProperty<string>(TekstNaglowkaProperty); }
			set { SetProperty<string>(TekstNaglowkaProperty, value); }
		}
		public static BusinessPropertyInfo<string> TekstNaglowkaProperty = RegisterBusinessProperty<string>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<string>("TekstNaglowka"));
		public string Tekst1
		{
			get { return GetProperty<string>(Tekst1Property); }
			set { SetProperty<string>(Tekst1Property, value); }
		}
		public static BusinessPropertyInfo<string> Tekst1Property = RegisterBusinessProperty<string>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<string>("Tekst1"));
		public string Tekst2
		{
			get { return GetProperty<string>(Tekst2Property); }
			set { SetProperty<string>(Tekst2Property, value); }
		}
		public static BusinessPropertyInfo<string> Tekst2Property = RegisterBusinessProperty<string>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<string>("Tekst2"));
		public string NazwaKontrahenta
		{
			get { return GetProperty<string>(NazwaKontrahentaProperty); }
			set { SetProperty<string>(NazwaKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaKontrahentaProperty = RegisterBusinessProperty<string>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<string>("NazwaKontrahenta"));
		public string NipKontrahenta
		{
			get { return GetProperty<string>(NipKontrahentaProperty); }
			set { SetProperty<string>(NipKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NipKontrahentaProperty = RegisterBusinessProperty<string>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<string>("NipKontrahenta"));
		public string UlicaLokalKontrahenta
		{
			get { return GetProperty<string>(UlicaLokalKontrahentaProperty); }
			set { SetProperty<string>(UlicaLokalKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> UlicaLokalKontrahentaProperty = RegisterBusinessProperty<string>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<string>("UlicaLokalKontrahenta"));
		public string MiejscowoscKontrahenta
		{
			get { return GetProperty<string>(MiejscowoscKontrahentaProperty); }
			set { SetProperty<string>(MiejscowoscKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> MiejscowoscKontrahentaProperty = RegisterBusinessProperty<string>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<string>("MiejscowoscKontrahenta"));
		public string KodPocztowyKontrahenta
		{
			get { return GetProperty<string>(KodPocztowyKontrahentaProperty); }
			set { SetProperty<string>(KodPocztowyKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodPocztowyKontrahentaProperty = RegisterBusinessProperty<string>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<string>("KodPocztowyKontrahenta"));
		public string WojewodztwoKontrahenta
		{
			get { return GetProperty<string>(WojewodztwoKontrahentaProperty); }
			set { SetProperty<string>(WojewodztwoKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> WojewodztwoKontrahentaProperty = RegisterBusinessProperty<string>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<string>("WojewodztwoKontrahenta"));
		public string KodKrajuKontrahenta
		{
			get { return GetProperty<string>(KodKrajuKontrahentaProperty); }
			set { SetProperty<string>(KodKrajuKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodKrajuKontrahentaProperty = RegisterBusinessProperty<string>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<string>("KodKrajuKontrahenta"));
		public decimal RazemKwota
		{
			get { return GetProperty<decimal>(RazemKwotaProperty); }
			set { SetProperty<decimal>(RazemKwotaProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> RazemKwotaProperty = RegisterBusinessProperty<decimal>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<decimal>("RazemKwota"));
		public decimal RazemSaldo
		{
			get { return GetProperty<decimal>(RazemSaldoProperty); }
			set { SetProperty<decimal>(RazemSaldoProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> RazemSaldoProperty = RegisterBusinessProperty<decimal>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<decimal>("RazemSaldo"));
		public decimal RazemOdsetki
		{
			get { return GetProperty<decimal>(RazemOdsetkiProperty); }
			set { SetProperty<decimal>(RazemOdsetkiProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> RazemOdsetkiProperty = RegisterBusinessProperty<decimal>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<decimal>("RazemOdsetki"));
		public decimal RazemDoZaplaty
		{
			get { return GetProperty<decimal>(RazemDoZaplatyProperty); }
			set { SetProperty<decimal>(RazemDoZaplatyProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> RazemDoZaplatyProperty = RegisterBusinessProperty<decimal>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<decimal>("RazemDoZaplaty"));
		public System.Nullable<int> TypOdsetek
		{
			get { return GetProperty<System.Nullable<int>>(TypOdsetekProperty); }
			set { SetProperty<System.Nullable<int>>(TypOdsetekProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> TypOdsetekProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<System.Nullable<int>>("TypOdsetek"));
		public System.Nullable<decimal> IndywidualnaStopRoczna
		{
			get { return GetProperty<System.Nullable<decimal>>(IndywidualnaStopRocznaProperty); }
			set { SetProperty<System.Nullable<decimal>>(IndywidualnaStopRocznaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> IndywidualnaStopRocznaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<System.Nullable<decimal>>("IndywidualnaStopRoczna"));
		public System.Nullable<System.DateTime> TerminPlatnosci
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(TerminPlatnosciProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(TerminPlatnosciProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> TerminPlatnosciProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("TerminPlatnosci"));
		public System.Nullable<long> IdRachunkuBankowego
		{
			get { return GetProperty<System.Nullable<long>>(IdRachunkuBankowegoProperty); }
			set { SetProperty<System.Nullable<long>>(IdRachunkuBankowegoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdRachunkuBankowegoProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<System.Nullable<long>>("IdRachunkuBankowego"));
		public string Wystawil
		{
			get { return GetProperty<string>(WystawilProperty); }
			set { SetProperty<string>(WystawilProperty, value); }
		}
		public static BusinessPropertyInfo<string> WystawilProperty = RegisterBusinessProperty<string>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<string>("Wystawil"));
		public string Uwagi
		{
			get { return GetProperty<string>(UwagiProperty); }
			set { SetProperty<string>(UwagiProperty, value); }
		}
		public static BusinessPropertyInfo<string> UwagiProperty = RegisterBusinessProperty<string>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<string>("Uwagi"));
		public System.Nullable<int> IdTabeliOdsetek
		{
			get { return GetProperty<System.Nullable<int>>(IdTabeliOdsetekProperty); }
			set { SetProperty<System.Nullable<int>>(IdTabeliOdsetekProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdTabeliOdsetekProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<System.Nullable<int>>("IdTabeliOdsetek"));
		public int TypIdentVATKontrahenta
		{
			get { return GetProperty<int>(TypIdentVATKontrahentaProperty); }
			set { SetProperty<int>(TypIdentVATKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<int> TypIdentVATKontrahentaProperty = RegisterBusinessProperty<int>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<int>("TypIdentVATKontrahenta"));
		public System.Nullable<int> IdWaluty
		{
			get { return GetProperty<System.Nullable<int>>(IdWalutyProperty); }
			set { SetProperty<System.Nullable<int>>(IdWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdWalutyProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<System.Nullable<int>>("IdWaluty"));

		/// <summary>Symbol waluty dokumentu (wyświetlany; bez kolumny w tabeli).</summary>
		public string SymbolWaluty
		{
			get { return GetProperty<string>(SymbolWalutyProperty); }
			set { SetProperty<string>(SymbolWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<string> SymbolWalutyProperty = RegisterBusinessProperty<string>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<string>("SymbolWaluty"));

		/// <summary>Stopień wezwania do zapłaty (po IdStopnia).</summary>
		public finStopienWezwaniaDoZaplaty finStopienWezwaniaDoZaplaty
		{
			get { return Related(finStopienWezwaniaDoZaplatyProperty, IdStopnia, () => finStopienWezwaniaDoZaplaty.GetChild(PobierzStopien(IdStopnia.Value))); }
			set { SetProperty(finStopienWezwaniaDoZaplatyProperty, value); }
		}
		public static BusinessPropertyInfo<finStopienWezwaniaDoZaplaty> finStopienWezwaniaDoZaplatyProperty = RegisterBusinessProperty<finStopienWezwaniaDoZaplaty>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<finStopienWezwaniaDoZaplaty>("finStopienWezwaniaDoZaplaty"));

		/// <summary>Tabela odsetek karnych dokumentu (po IdTabeliOdsetek).</summary>
		public finTabelaOdsetekKarnych finTabelaOdsetekKarnych
		{
			get { return Related(finTabelaOdsetekKarnychProperty, IdTabeliOdsetek, () => finTabelaOdsetekKarnych.GetChild(PobierzTabele(IdTabeliOdsetek.Value))); }
			set { SetProperty(finTabelaOdsetekKarnychProperty, value); }
		}
		public static BusinessPropertyInfo<finTabelaOdsetekKarnych> finTabelaOdsetekKarnychProperty = RegisterBusinessProperty<finTabelaOdsetekKarnych>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<finTabelaOdsetekKarnych>("finTabelaOdsetekKarnych"));

		/// <summary>Pozycje dokumentu.</summary>
		public finPozycjaDokumentuWindykacyjnegos finPozycjaDokumentuWindykacyjnegos
		{
			get
			{
				if (IsNew && ReadProperty(finPozycjaDokumentuWindykacyjnegosProperty) == null)
					LoadProperty(finPozycjaDokumentuWindykacyjnegosProperty, finPozycjaDokumentuWindykacyjnegos.NewChild());
				return ChildList(finPozycjaDokumentuWindykacyjnegosProperty, finPozycjaDokumentuWindykacyjnegos.NewChild, ctx => finPozycjaDokumentuWindykacyjnegos.GetChild(ctx.finPozycjaDokumentuWindykacyjnegos.Where(p => p.IdDokumentu == IdDokumentu)));
			}
		}
		public static BusinessPropertyInfo<finPozycjaDokumentuWindykacyjnegos> finPozycjaDokumentuWindykacyjnegosProperty = RegisterBusinessProperty<finPozycjaDokumentuWindykacyjnegos>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<finPozycjaDokumentuWindykacyjnegos>("finPozycjaDokumentuWindykacyjnegos"));
		#endregion

		private static DAL.finStopienWezwaniaDoZaplaty PobierzStopien(int id)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				return ctx.finStopienWezwaniaDoZaplatys.Where(s => s.IdStopnia == id).Single();
		}

		private static DAL.finTabelaOdsetekKarnych PobierzTabele(int id)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var opcje = new System.Data.Linq.DataLoadOptions();
				opcje.LoadWith<DAL.finTabelaOdsetekKarnych>(t => t.finOdsetkiKarnes);
				ctx.LoadOptions = opcje;
				return ctx.finTabelaOdsetekKarnychs.Where(t => t.IdTabeliOdsetek == id).Single();
			}
		}

		/// <summary>
		/// Przelicza podsumowania z pozycji: kwotę i saldo każdego rozrachunku liczone raz (saldo z jego ostatniej
		/// pozycji), sumę odsetek; do zapłaty wezwania to saldo z odsetkami, noty odsetkowej same odsetki.
		/// </summary>
		public void PrzeliczPodsumowania()
		{
			var rozrachunki = finPozycjaDokumentuWindykacyjnegos.GroupBy(p => new { p.IdRozrachunku, p.NumerRozrachunku }).ToList();
			RazemKwota = rozrachunki.Sum(g => g.First().KwotaRozrachunku ?? 0);
			RazemSaldo = rozrachunki.Sum(g => g.Last().Saldo);
			RazemOdsetki = finPozycjaDokumentuWindykacyjnegos.Sum(p => p.Odsetki);
			RazemDoZaplaty = IdTypuDokumentu == (int)TypDokumentuEnum.NotaOdsetkowa ? RazemOdsetki : RazemSaldo + RazemOdsetki;
		}

		/// <summary>Przepisuje na dokument nazwę i NIP wybranego kontrahenta.</summary>
		private void PrzepiszDaneKontrahenta()
		{
			konKontrahent kontrahent = ReadProperty(konKontrahentProperty);
			if (kontrahent == null || kontrahent.IdKontrahenta != IdKontrahenta)
				return;
			NazwaKontrahenta = kontrahent.Nazwa;
			NipKontrahenta = kontrahent.NIP;
		}

		partial void OnCreate(TypDokumentuCriteria criteria)
		{
			LoadProperty<DateTime>(DataWystawieniaProperty, DateTime.Today);
			LoadProperty<System.Nullable<DateTime>>(TerminPlatnosciProperty, DateTime.Today);
			LoadProperty<string>(WystawilProperty, criteria.Wystawil);
			LoadProperty(finPozycjaDokumentuWindykacyjnegosProperty, finPozycjaDokumentuWindykacyjnegos.NewChild());
			UstawSposobNumeracji();
		}

		partial void OnFetched(DAL.finDokumentWindykacyjny data)
		{
			LoadProperty<string>(MiejsceWystawieniaProperty, data.MiejsceWystawienia);
			LoadProperty<System.Nullable<int>>(IdStopniaProperty, data.IdStopnia);
			LoadProperty<string>(TekstNaglowkaProperty, data.TekstNaglowka);
			LoadProperty<string>(Tekst1Property, data.Tekst1);
			LoadProperty<string>(Tekst2Property, data.Tekst2);
			LoadProperty<string>(NazwaKontrahentaProperty, data.NazwaKontrahenta);
			LoadProperty<string>(NipKontrahentaProperty, data.NipKontrahenta);
			LoadProperty<string>(UlicaLokalKontrahentaProperty, data.UlicaLokalKontrahenta);
			LoadProperty<string>(MiejscowoscKontrahentaProperty, data.MiejscowoscKontrahenta);
			LoadProperty<string>(KodPocztowyKontrahentaProperty, data.KodPocztowyKontrahenta);
			LoadProperty<string>(WojewodztwoKontrahentaProperty, data.WojewodztwoKontrahenta);
			LoadProperty<string>(KodKrajuKontrahentaProperty, data.KodKrajuKontrahenta);
			LoadProperty<decimal>(RazemKwotaProperty, data.RazemKwota);
			LoadProperty<decimal>(RazemSaldoProperty, data.RazemSaldo);
			LoadProperty<decimal>(RazemOdsetkiProperty, data.RazemOdsetki);
			LoadProperty<decimal>(RazemDoZaplatyProperty, data.RazemDoZaplaty);
			LoadProperty<System.Nullable<int>>(TypOdsetekProperty, data.TypOdsetek);
			LoadProperty<System.Nullable<decimal>>(IndywidualnaStopRocznaProperty, data.IndywidualnaStopRoczna);
			LoadProperty<System.Nullable<System.DateTime>>(TerminPlatnosciProperty, data.TerminPlatnosci);
			LoadProperty<System.Nullable<long>>(IdRachunkuBankowegoProperty, data.IdRachunkuBankowego);
			LoadProperty<string>(WystawilProperty, data.Wystawil);
			LoadProperty<string>(UwagiProperty, data.Uwagi);
			LoadProperty<System.Nullable<int>>(IdTabeliOdsetekProperty, data.IdTabeliOdsetek);
			LoadProperty<int>(TypIdentVATKontrahentaProperty, data.TypIdentVATKontrahenta);
			LoadProperty<System.Nullable<int>>(IdWalutyProperty, data.IdWaluty);
			if (data.finWaluta != null)
				LoadProperty<string>(SymbolWalutyProperty, data.finWaluta.Symbol);
			LoadProperty(finPozycjaDokumentuWindykacyjnegosProperty, finPozycjaDokumentuWindykacyjnegos.GetChild(data.finPozycjaDokumentuWindykacyjnegos));
			UstawSposobNumeracji();
		}

		protected override void DataPortal_Insert()
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					Insert(ctx);
			}
			else
				Insert(_Ctx);
		}

		private void Insert(DAL.DaLinqDataContext ctx)
		{
			NadajNumer();
			PrzepiszDaneKontrahenta();
			PrzeliczPodsumowania();
			System.Nullable<long> iddokumentu = null;
			ctx.addfinDokumentWindykacyjny(ref iddokumentu, IdTypuDokumentu, Numer, DataWystawienia, MiejsceWystawienia, IdKontrahenta, IdStopnia, TekstNaglowka, Tekst1, Tekst2, NazwaKontrahenta, NipKontrahenta, UlicaLokalKontrahenta, MiejscowoscKontrahenta, KodPocztowyKontrahenta, WojewodztwoKontrahenta, KodKrajuKontrahenta, RazemKwota, RazemSaldo, RazemOdsetki, RazemDoZaplaty, TypOdsetek, IndywidualnaStopRoczna, TerminPlatnosci, IdRachunkuBankowego, Wystawil, Uwagi, IdTabeliOdsetek, TypIdentVATKontrahenta, IdWaluty, Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdDokumentuProperty, iddokumentu.Value);
			ZapiszPozycje(ctx);
		}

		protected override void DataPortal_Update()
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					Update(ctx);
			}
			else
				Update(_Ctx);
		}

		private void Update(DAL.DaLinqDataContext ctx)
		{
			PrzepiszDaneKontrahenta();
			PrzeliczPodsumowania();
			if (IsSelfDirty)
				ctx.updatefinDokumentWindykacyjny(IdDokumentu, IdTypuDokumentu, Numer, DataWystawienia, MiejsceWystawienia, IdKontrahenta, IdStopnia, TekstNaglowka, Tekst1, Tekst2, NazwaKontrahenta, NipKontrahenta, UlicaLokalKontrahenta, MiejscowoscKontrahenta, KodPocztowyKontrahenta, WojewodztwoKontrahenta, KodKrajuKontrahenta, RazemKwota, RazemSaldo, RazemOdsetki, RazemDoZaplaty, TypOdsetek, IndywidualnaStopRoczna, TerminPlatnosci, IdRachunkuBankowego, Wystawil, Uwagi, IdTabeliOdsetek, TypIdentVATKontrahenta, IdWaluty, Ops.CurrentSession.UserIdInt);
			ZapiszPozycje(ctx);
		}

		private void ZapiszPozycje(DAL.DaLinqDataContext ctx)
		{
			finPozycjaDokumentuWindykacyjnegos pozycje = ReadProperty(finPozycjaDokumentuWindykacyjnegosProperty);
			if (pozycje == null)
				return;
			foreach (finPozycjaDokumentuWindykacyjnego p in pozycje)
				p.IdDokumentu = IdDokumentu;
			pozycje.Save(ctx);
		}

		protected override void DataPortal_DeleteSelf()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				foreach (var p in ctx.finPozycjaDokumentuWindykacyjnegos.Where(p => p.IdDokumentu == IdDokumentu).Select(p => p.IdPozycji).ToList())
					ctx.deletefinPozycjaDokumentuWindykacyjnego(p);
				ctx.deletefinDokumentWindykacyjny(IdDokumentu);
			}
		}
	}
}
