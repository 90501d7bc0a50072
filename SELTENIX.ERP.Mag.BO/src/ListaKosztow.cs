using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Lista kosztów dokumentu kosztowego (faktury/korekty zakupu z pozycjami kosztowymi): jego
	/// pozycje kosztowe (Pozycje), a przy każdej - pozycje zakupu (koszty dodatkowe, hanDodatkowyKoszt),
	/// na które jej wartość się dzieli (PodzielKoszty: proporcjonalnie do wartości netto pozycji
	/// zakupu). Zapis zapisuje koszty dodatkowe pozycji; lista nowego dokumentu (NieZapisuj) zapisuje
	/// się z dokumentem.
	/// </summary>
	[Serializable]
	public partial class ListaKosztow : BOBase<ListaKosztow>
	{
		public ListaKosztow()
		{
		}

		/// <summary>Lista kosztów dokumentu; PozycjeKosztowe - tylko te pozycje (null: wszystkie pozycje kosztowe).</summary>
		[Serializable]
		public class DokumentCriteria : CriteriaBase
		{
			public DokumentCriteria(long idDokumentu) : base(typeof(ListaKosztow))
			{
				IdDokumentu = idDokumentu;
			}

			public long IdDokumentu { get; private set; }
			public List<long> PozycjeKosztowe { get; set; }
		}

		public static void BeginGet(DokumentCriteria criteria, EventHandler<DataPortalResult<ListaKosztow>> handler)
		{
			DataPortal.BeginFetch<ListaKosztow>(criteria, handler);
		}

		/// <summary>Lista nie zapisuje się sama (lista nowego dokumentu, zapisywana z nim).</summary>
		public bool NieZapisuj { get; set; }

		public new void MarkClean()
		{
			base.MarkClean();
		}

		#region Properties
		public long IdDokumentu
		{
			get { return GetProperty<long>(IdDokumentuProperty); }
			set { SetProperty<long>(IdDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<long> IdDokumentuProperty = RegisterBusinessProperty<long>(typeof(ListaKosztow), new BusinessPropertyInfo<long>("IdDokumentu"));
		public string Numer
		{
			get { return GetProperty<string>(NumerProperty); }
			set { SetProperty<string>(NumerProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerProperty = RegisterBusinessProperty<string>(typeof(ListaKosztow), new BusinessPropertyInfo<string>("Numer"));
		public string NumerObcy
		{
			get { return GetProperty<string>(NumerObcyProperty); }
			set { SetProperty<string>(NumerObcyProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerObcyProperty = RegisterBusinessProperty<string>(typeof(ListaKosztow), new BusinessPropertyInfo<string>("NumerObcy"));
		public DateTime? DataWystawienia
		{
			get { return GetProperty<DateTime?>(DataWystawieniaProperty); }
			set { SetProperty<DateTime?>(DataWystawieniaProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> DataWystawieniaProperty = RegisterBusinessProperty<DateTime?>(typeof(ListaKosztow), new BusinessPropertyInfo<DateTime?>("DataWystawienia"));
		public PozycjaKosztowas Pozycje
		{
			get { return GetProperty<PozycjaKosztowas>(PozycjeProperty); }
			set { SetProperty<PozycjaKosztowas>(PozycjeProperty, value); }
		}
		public static BusinessPropertyInfo<PozycjaKosztowas> PozycjeProperty = RegisterBusinessProperty<PozycjaKosztowas>(typeof(ListaKosztow), new BusinessPropertyInfo<PozycjaKosztowas>("Pozycje"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}
		#endregion

		protected override object GetIdValue()
		{
			return IdDokumentu;
		}

		/// <summary>
		/// Nagłówek dokumentu, jego pozycje kosztowe i ich koszty dodatkowe, każdy z opisem pozycji
		/// zakupu (pozycji dokumentu magazynowego) i jej wartościami.
		/// </summary>
		private void DataPortal_Fetch(DokumentCriteria criteria)
		{
			this.criteria = criteria;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var dok = ctx.hanDokumentHandlowys.Single(d => d.IdDokumentu == criteria.IdDokumentu);
				LoadProperty<long>(IdDokumentuProperty, dok.IdDokumentu);
				LoadProperty<string>(NumerProperty, dok.Numer);
				LoadProperty<string>(NumerObcyProperty, dok.NumerObcy);
				LoadProperty<DateTime?>(DataWystawieniaProperty, dok.DataWystawienia);

				var pozycje = ctx.hanPozycjaDokumentuHandlowegos.Where(p => p.IdDokumentu == criteria.IdDokumentu && p.CzyPozycjaKosztowa).OrderBy(p => p.LP).ToList();
				if (criteria.PozycjeKosztowe != null)
					pozycje = pozycje.Where(p => criteria.PozycjeKosztowe.Contains(p.IdPozycji)).ToList();
				var koszty = ctx.hanDodatkowyKoszts.Where(k => k.IdDokumentuKosztowego == criteria.IdDokumentu).ToList();

				var lista = PozycjaKosztowas.NewChild();
				foreach (var p in pozycje)
				{
					var poz = PozycjaKosztowa.NewChild();
					poz.IdDokumentu = dok.IdDokumentu;
					poz.IdPozycji = p.IdPozycji;
					poz.Nazwa = p.Nazwa;
					poz.Indeks = p.Indeks;
					poz.Ilosc = p.Ilosc ?? 0m;
					poz.Numer = dok.Numer;
					poz.NumerObcy = dok.NumerObcy;
					poz.DataWystawienia = dok.DataWystawienia ?? DateTime.MinValue;
					poz.WartoscNetto = p.WartoscNetto ?? 0m;
					poz.WartoscBrutto = p.WartoscBrutto ?? 0m;
					var zakupy = hanDodatkowyKoszts.NewChild();
					foreach (var k in koszty.Where(k => k.IdPozycjiDokumentuKosztowego == p.IdPozycji))
					{
						var koszt = hanDodatkowyKoszt.GetChild(k);
						OpiszPozycjeZakupu(ctx, koszt);
						zakupy.Add(koszt);
					}
					poz.PozycjeZakupu = zakupy;
					poz.MarkOldChild();
					lista.Add(poz);
				}
				LoadProperty<PozycjaKosztowas>(PozycjeProperty, lista);
			}
		}

		private class OpisPozycjiZakupu
		{
			public string Nazwa { get; set; }
			public string Indeks { get; set; }
			public string NazwaJednostkiMiary { get; set; }
			public decimal? Ilosc { get; set; }
			public string Numer { get; set; }
			public DateTime? DataWystawienia { get; set; }
			public string NumerDokumentuHandlowego { get; set; }
			public string NumerObcy { get; set; }
			public decimal? WartoscNettoBazowa { get; set; }
			public decimal? WartoscBruttoBazowa { get; set; }
			public decimal? WartoscNetto { get; set; }
			public decimal? WartoscBrutto { get; set; }
			public decimal? WartoscStawkiVat { get; set; }
			public string SymbolWaluty { get; set; }
		}

		/// <summary>Opis pozycji zakupu kosztu (jak lookup pozycji zakupu: ListaKosztowLookupConfiguration).</summary>
		private static void OpiszPozycjeZakupu(DAL.DaLinqDataContext ctx, hanDodatkowyKoszt koszt)
		{
			if (!koszt.IdPozycjiDokumentuZakupowego.HasValue) return;
			var opis = ctx.ExecuteQuery<OpisPozycjiZakupu>(
@"select p.Nazwa, t.Indeks, pjdm.Nazwa NazwaJednostkiMiary, p.Ilosc, dm.Numer, dm.DataWystawienia, h.Numer NumerDokumentuHandlowego, h.NumerObcy,
	p.WartoscNetto*isnull(h.KursDoDochodowego,dm.KursWaluty) WartoscNettoBazowa, p.WartoscBrutto*isnull(h.KursDoDochodowego,dm.KursWaluty) WartoscBruttoBazowa,
	p.WartoscNetto, p.WartoscBrutto, p.WartoscStawkiVat, w.Symbol SymbolWaluty
from dbo.magPozycjaDokumentuMagazynowego p
inner join dbo.magDokumentMagazynowy dm on dm.IdDokumentu=p.IdDokumentuMagazynowego
left join dbo.hanPozycjaDokumentuHandlowego ph on ph.IdPozycji = p.IdPozycjiDokumentuHandlowego
left join dbo.hanDokumentHandlowy h on h.IdDokumentu=ph.IdDokumentu
left join dbo.finWaluta w on w.IdWaluty=dm.IdWaluty
left join dbo.towTowar t on t.IdTowaru=p.IdTowaru
left join dbo.towVwJednostkaMiary pjdm on pjdm.IdJednostkiMiary=p.IdJednostkiMiary
where p.IdPozycji = {0}", koszt.IdPozycjiDokumentuZakupowego.Value).FirstOrDefault();
			if (opis == null) return;
			koszt.LoadOpis(opis.Nazwa, opis.Indeks, opis.NazwaJednostkiMiary, opis.Ilosc ?? 0m, opis.Numer, opis.DataWystawienia, opis.NumerDokumentuHandlowego, opis.NumerObcy,
				opis.WartoscNettoBazowa ?? 0m, opis.WartoscBruttoBazowa ?? 0m, opis.WartoscNetto ?? 0m, opis.WartoscBrutto ?? 0m, opis.WartoscStawkiVat ?? 0m, opis.SymbolWaluty);
		}

		/// <summary>Zapisuje koszty dodatkowe pozycji kosztowych (usunięte usuwa); lista z NieZapisuj nie zapisuje się.</summary>
		protected override void DataPortal_Update()
		{
			if (NieZapisuj) return;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				foreach (PozycjaKosztowa poz in Pozycje)
				{
					foreach (hanDodatkowyKoszt k in poz.PozycjeZakupu.Usuniete)
						if (!k.IsNew)
							ctx.deletehanDodatkowyKoszt(k.IdKosztu);
					foreach (hanDodatkowyKoszt k in poz.PozycjeZakupu)
						if (k.IsNew || k.IsDirty)
							k.Zapisz(ctx, IdDokumentu, poz.IdPozycji > 0 ? (long?)poz.IdPozycji : null);
				}
			}
			MarkOld();
		}

		/// <summary>Pozycje kosztowe listy; usuwać ich z listy nie można (AllowRemove ustawia edytor).</summary>
		[Serializable]
		public class PozycjaKosztowas : BusinessListBase<PozycjaKosztowas, PozycjaKosztowa>
		{
			public PozycjaKosztowas()
			{
				AllowNew = true;
			}

			internal static PozycjaKosztowas NewChild()
			{
				var list = new PozycjaKosztowas();
				list.MarkAsChild();
				return list;
			}

			protected override object AddNewCore()
			{
				PozycjaKosztowa item = PozycjaKosztowa.NewChild();
				Add(item);
				return item;
			}
		}

		/// <summary>
		/// Pozycja kosztowa: pozycja dokumentu kosztowego (IdDokumentu, IdPozycji) i jej koszty
		/// dodatkowe na pozycjach zakupu.
		/// </summary>
		[Serializable]
		public class PozycjaKosztowa : BusinessBase<PozycjaKosztowa>
		{
			private PozycjaKosztowa()
			{
			}

			public static PozycjaKosztowa NewChild()
			{
				var obj = new PozycjaKosztowa();
				obj.LoadProperty(PozycjeZakupuProperty, hanDodatkowyKoszts.NewChild());
				obj.MarkAsChild();
				return obj;
			}

			internal void MarkOldChild()
			{
				MarkOld();
			}

			public static readonly PropertyInfo<long> IdDokumentuProperty = RegisterProperty(typeof(PozycjaKosztowa), new PropertyInfo<long>("IdDokumentu"));
			public long IdDokumentu { get { return GetProperty(IdDokumentuProperty); } set { SetProperty(IdDokumentuProperty, value); } }
			public static readonly PropertyInfo<long> IdPozycjiProperty = RegisterProperty(typeof(PozycjaKosztowa), new PropertyInfo<long>("IdPozycji"));
			public long IdPozycji { get { return GetProperty(IdPozycjiProperty); } set { SetProperty(IdPozycjiProperty, value); } }
			public static readonly PropertyInfo<string> NazwaProperty = RegisterProperty(typeof(PozycjaKosztowa), new PropertyInfo<string>("Nazwa"));
			public string Nazwa { get { return GetProperty(NazwaProperty); } set { SetProperty(NazwaProperty, value); } }
			public static readonly PropertyInfo<string> IndeksProperty = RegisterProperty(typeof(PozycjaKosztowa), new PropertyInfo<string>("Indeks"));
			public string Indeks { get { return GetProperty(IndeksProperty); } set { SetProperty(IndeksProperty, value); } }
			public static readonly PropertyInfo<string> NazwaJednostkiMiaryProperty = RegisterProperty(typeof(PozycjaKosztowa), new PropertyInfo<string>("NazwaJednostkiMiary"));
			public string NazwaJednostkiMiary { get { return GetProperty(NazwaJednostkiMiaryProperty); } set { SetProperty(NazwaJednostkiMiaryProperty, value); } }
			public static readonly PropertyInfo<decimal> IloscProperty = RegisterProperty(typeof(PozycjaKosztowa), new PropertyInfo<decimal>("Ilosc"));
			public decimal Ilosc { get { return GetProperty(IloscProperty); } set { SetProperty(IloscProperty, value); } }
			public static readonly PropertyInfo<string> NumerProperty = RegisterProperty(typeof(PozycjaKosztowa), new PropertyInfo<string>("Numer"));
			public string Numer { get { return GetProperty(NumerProperty); } set { SetProperty(NumerProperty, value); } }
			public static readonly PropertyInfo<string> NumerObcyProperty = RegisterProperty(typeof(PozycjaKosztowa), new PropertyInfo<string>("NumerObcy"));
			public string NumerObcy { get { return GetProperty(NumerObcyProperty); } set { SetProperty(NumerObcyProperty, value); } }
			public static readonly PropertyInfo<DateTime> DataWystawieniaProperty = RegisterProperty(typeof(PozycjaKosztowa), new PropertyInfo<DateTime>("DataWystawienia"));
			public DateTime DataWystawienia { get { return GetProperty(DataWystawieniaProperty); } set { SetProperty(DataWystawieniaProperty, value); } }
			public static readonly PropertyInfo<decimal> WartoscNettoProperty = RegisterProperty(typeof(PozycjaKosztowa), new PropertyInfo<decimal>("WartoscNetto"));
			public decimal WartoscNetto { get { return GetProperty(WartoscNettoProperty); } set { SetProperty(WartoscNettoProperty, value); } }
			public static readonly PropertyInfo<decimal> WartoscBruttoProperty = RegisterProperty(typeof(PozycjaKosztowa), new PropertyInfo<decimal>("WartoscBrutto"));
			public decimal WartoscBrutto { get { return GetProperty(WartoscBruttoProperty); } set { SetProperty(WartoscBruttoProperty, value); } }
			public static readonly PropertyInfo<hanDodatkowyKoszts> PozycjeZakupuProperty = RegisterProperty(typeof(PozycjaKosztowa), new PropertyInfo<hanDodatkowyKoszts>("PozycjeZakupu"));
			/// <summary>Pozycje zakupu, na które koszt się dzieli.</summary>
			public hanDodatkowyKoszts PozycjeZakupu { get { return GetProperty(PozycjeZakupuProperty); } set { SetProperty(PozycjeZakupuProperty, value); } }

			/// <summary>
			/// Dzieli wartość netto i brutto pozycji kosztowej na pozycje zakupu proporcjonalnie do
			/// ich wartości netto (w walucie bazowej; gdy wszystkie są zerowe - po równo), zaokrąglając
			/// do Konfig.Zaokraglanie; reszta zaokrągleń trafia na ostatnią pozycję, tak że części
			/// sumują się do wartości pozycji.
			/// </summary>
			public void PodzielKoszty()
			{
				var zakupy = PozycjeZakupu.ToList();
				if (zakupy.Count == 0) return;
				decimal suma = zakupy.Sum(z => z.WartoscNettoPozycjiZakupu);
				decimal resztaNetto = WartoscNetto, resztaBrutto = WartoscBrutto;
				for (int i = 0; i < zakupy.Count; i++)
				{
					var z = zakupy[i];
					if (i == zakupy.Count - 1)
					{
						z.WartoscNetto = resztaNetto;
						z.WartoscBrutto = resztaBrutto;
						break;
					}
					decimal udzial = suma == 0 ? 1m / zakupy.Count : z.WartoscNettoPozycjiZakupu / suma;
					z.WartoscNetto = Math.Round(WartoscNetto * udzial, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
					z.WartoscBrutto = Math.Round(WartoscBrutto * udzial, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
					resztaNetto -= z.WartoscNetto;
					resztaBrutto -= z.WartoscBrutto;
				}
			}
		}
	}
}
