//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.Numeracja
// The numbering of one document type. 048 has no table for it: the client reads it as a
// configuration value under "Numeracja.<Handlowe|Magazynowe|Finansowe|...>.Dokument_<IdTypuDokumentu>"
// (the editors' LinkToConfiguration keys), and the last number given in each period is kept beside
// it in the configuration (the offline sync leaves "Numeracja." values out as local to a database).
//---------------------------------------------------------------------------
using System;
using System.Text;
using System.Text.RegularExpressions;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Numeracja typu dokumentu: maska numeru, okres (roczny/miesięczny), parametr (symbol kasy, magazynu,
	/// punktu sprzedaży) i sposób nadawania numeru. Maska składa się ze znaczników {NR} (kolejny numer w okresie),
	/// {RRRR}/{RR} (rok), {MM} (miesiąc), {P} (parametr) i stałego tekstu, np. "FS/{NR}/{MM}/{RRRR}".
	/// </summary>
	[Serializable]
	public partial class Numeracja : BusinessBase<Numeracja>
	{
		/// <summary>Kategoria dokumentów, których numeracja dotyczy (wybór parametru numeracji).</summary>
		public enum KategoriaDokumentuEnum
		{
			Documents = 0,
			CashDocument = 1,
			RozliczenieKarty = 2,
			Rachunek = 3,
			PunktSprzedazy = 4,
			ABCSchemat = 5,
			NumeryDrukarki = 6,
			EwidencjaZakupu = 7,
		}

		public const string ZnacznikNumeru = "{NR}";

		public Numeracja()
		{
			MarkAsChild();
		}

		/// <summary>Numeracja zapisana w konfiguracji pod kluczem <paramref name="klucz"/>.</summary>
		public static Numeracja New(string klucz)
		{
			Numeracja n = new Numeracja();
			n.LoadProperty(KluczProperty, klucz);
			return n;
		}

		/// <summary>Klucz konfiguracji typu dokumentu: "Numeracja.{kategoria}.Dokument_{IdTypuDokumentu}".</summary>
		public static string KluczKonfiguracji(string kategoria, int? idTypuDokumentu)
		{
			return string.Format("Numeracja.{0}.Dokument_{1}", kategoria, idTypuDokumentu);
		}

		/// <summary>Numeracja typu dokumentu z konfiguracji; null, gdy jej nie zdefiniowano.</summary>
		public static Numeracja Pobierz(string kategoria, int? idTypuDokumentu)
		{
			IConfigurations conf = Ops.Configurations;
			if (conf == null) return null;
			return conf[KluczKonfiguracji(kategoria, idTypuDokumentu)] as Numeracja;
		}

		#region Properties
		public string Klucz
		{
			get { return GetProperty(KluczProperty); }
			set { SetProperty(KluczProperty, value); }
		}
		public static BusinessPropertyInfo<string> KluczProperty = RegisterBusinessProperty(new BusinessPropertyInfo<string>("Klucz"));

		public string Maska
		{
			get { return GetProperty(MaskaProperty); }
			set { SetProperty(MaskaProperty, value); OnPropertyChanged("Przyklad"); }
		}
		public static BusinessPropertyInfo<string> MaskaProperty = RegisterBusinessProperty(new BusinessPropertyInfo<string>("Maska"));

		public SposobNadawaniaNumeruEnum SposobNumeracji
		{
			get { return GetProperty(SposobNumeracjiProperty); }
			set { SetProperty(SposobNumeracjiProperty, value); }
		}
		public static BusinessPropertyInfo<SposobNadawaniaNumeruEnum> SposobNumeracjiProperty = RegisterBusinessProperty(new BusinessPropertyInfo<SposobNadawaniaNumeruEnum>("SposobNumeracji"));

		/// <summary>0 roczny, 1 miesięczny (lookup OkresNumeracji).</summary>
		public int Okres
		{
			get { return GetProperty(OkresProperty); }
			set { SetProperty(OkresProperty, value); }
		}
		public static BusinessPropertyInfo<int> OkresProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int>("Okres"));

		public int Rok
		{
			get { return GetProperty(RokProperty); }
			set { SetProperty(RokProperty, value); OnPropertyChanged("Przyklad"); }
		}
		public static BusinessPropertyInfo<int> RokProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int>("Rok"));

		public int Miesiac
		{
			get { return GetProperty(MiesiacProperty); }
			set { SetProperty(MiesiacProperty, value); OnPropertyChanged("Przyklad"); }
		}
		public static BusinessPropertyInfo<int> MiesiacProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int>("Miesiac"));

		public KategoriaDokumentuEnum KategoriaDokumentu
		{
			get { return GetProperty(KategoriaDokumentuProperty); }
			set { SetProperty(KategoriaDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<KategoriaDokumentuEnum> KategoriaDokumentuProperty = RegisterBusinessProperty(new BusinessPropertyInfo<KategoriaDokumentuEnum>("KategoriaDokumentu"));

		/// <summary>Symbol kasy, rachunku, magazynu lub punktu sprzedaży, w którym numeracja jest osobna.</summary>
		public string Parametr
		{
			get { return GetProperty(ParametrProperty); }
			set { SetProperty(ParametrProperty, value); OnPropertyChanged("Przyklad"); }
		}
		public static BusinessPropertyInfo<string> ParametrProperty = RegisterBusinessProperty(new BusinessPropertyInfo<string>("Parametr"));

		public string NazwaParametru
		{
			get { return GetProperty(NazwaParametruProperty); }
			set { SetProperty(NazwaParametruProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaParametruProperty = RegisterBusinessProperty(new BusinessPropertyInfo<string>("NazwaParametru"));

		/// <summary>Numer, który dostanie następny dokument w okresie Rok/Miesiac.</summary>
		public int NastepnyNumer
		{
			get { return GetProperty(NastepnyNumerProperty); }
			set { SetProperty(NastepnyNumerProperty, value); OnPropertyChanged("Przyklad"); }
		}
		public static BusinessPropertyInfo<int> NastepnyNumerProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int>("NastepnyNumer"));

		/// <summary>Numer, jaki dostanie następny dokument.</summary>
		public string Przyklad
		{
			get { return Formatuj(NastepnyNumer, Rok, Okres == 1 ? Miesiac : 1, Parametr); }
		}

		private static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(typeof(Numeracja), info);
		}
		#endregion

		/// <summary>Numer z maski: {NR} numer, {RRRR} rok, {RR} dwie cyfry roku, {MM} miesiąc, {P} parametr.</summary>
		public string Formatuj(int numer, int rok, int miesiac, string parametr)
		{
			string maska = string.IsNullOrEmpty(Maska) ? ZnacznikNumeru : Maska;
			return maska.Replace(ZnacznikNumeru, numer.ToString())
				.Replace("{RRRR}", rok.ToString("0000"))
				.Replace("{RR}", (rok % 100).ToString("00"))
				.Replace("{MM}", miesiac.ToString("00"))
				.Replace("{P}", parametr ?? string.Empty);
		}

		/// <summary>Wyrażenie regularne numerów zgodnych z maską (maska pola numeru w edytorach).</summary>
		public string GetMaskaRegex()
		{
			string maska = string.IsNullOrEmpty(Maska) ? ZnacznikNumeru : Maska;
			StringBuilder sb = new StringBuilder();
			int i = 0;
			while (i < maska.Length)
			{
				string znacznik = null, wzor = null;
				foreach (var z in new[] { new[] { ZnacznikNumeru, "[0-9]+" }, new[] { "{RRRR}", "[0-9]{4}" }, new[] { "{RR}", "[0-9]{2}" }, new[] { "{MM}", "[0-9]{2}" }, new[] { "{P}", ".*" } })
					if (string.CompareOrdinal(maska, i, z[0], 0, z[0].Length) == 0) { znacznik = z[0]; wzor = z[1]; break; }
				if (znacznik != null)
				{
					sb.Append(wzor);
					i += znacznik.Length;
				}
				else
				{
					sb.Append(Regex.Escape(maska[i].ToString()));
					i++;
				}
			}
			return sb.ToString();
		}

		/// <summary>Klucz konfiguracji, pod którym leży ostatni numer nadany w okresie i parametrze.</summary>
		public string KluczOstatniegoNumeru(int rok, int miesiac, string parametr)
		{
			var sb = new StringBuilder(Klucz).Append(".OstatniNumer.").Append(rok);
			if (Okres == 1) sb.Append('.').Append(miesiac.ToString("00"));
			if (!string.IsNullOrEmpty(parametr)) sb.Append('.').Append(parametr);
			return sb.ToString();
		}

		private static IConfigurations Konfiguracja
		{
			get
			{
				if (Ops.Configurations == null)
					throw new InvalidOperationException("Numeracja dokumentów wymaga usługi konfiguracji (Ops.Configurations), której nie zarejestrowano.");
				return Ops.Configurations;
			}
		}

		private static int OstatniNumer(string klucz)
		{
			object v = Konfiguracja[klucz];
			return v == null ? 0 : Convert.ToInt32(v);
		}

		/// <summary>Ustawia NastepnyNumer na ostatni numer okresu Rok/Miesiac (i parametru) plus jeden; kończy się asynchronicznie.</summary>
		public void PobierzOstatniNumer(AsyncHandler finished)
		{
			string klucz = KluczOstatniegoNumeru(Rok, Miesiac, Parametr);
			Asynchronicznie(this, () => OstatniNumer(klucz), numer => NastepnyNumer = numer + 1, finished);
		}

		/// <summary>Zapisuje NastepnyNumer - 1 jako ostatni numer okresu Rok/Miesiac (i parametru); kończy się asynchronicznie.</summary>
		public void ZapisOstatniNumer(AsyncHandler finished)
		{
			string klucz = KluczOstatniegoNumeru(Rok, Miesiac, Parametr);
			int ostatni = NastepnyNumer - 1;
			Asynchronicznie(this, () => { Konfiguracja[klucz] = ostatni; return ostatni; }, numer => { }, finished);
		}

		/// <summary>Praca w wątku roboczym, wynik i zakończenie (z nadawcą <paramref name="nadawca"/>) w kontekście wołającego (wątek UI).</summary>
		internal static void Asynchronicznie<T>(object nadawca, Func<T> praca, Action<T> wynik, AsyncHandler finished)
		{
			var kontekst = System.Threading.SynchronizationContext.Current;
			System.Threading.ThreadPool.QueueUserWorkItem(_ =>
			{
				Exception error = null;
				T numer = default(T);
				try { numer = praca(); }
				catch (Exception ex) { error = ex; }
				System.Threading.SendOrPostCallback koniec = __ =>
				{
					if (error == null) wynik(numer);
					finished(nadawca, new AsyncArgs { Error = error });
				};
				if (kontekst != null) kontekst.Post(koniec, null);
				else koniec(null);
			});
		}

		/// <summary>
		/// Nadaje kolejny numer dokumentowi z datą <paramref name="data"/>: ostatni numer okresu tej daty plus jeden,
		/// zapisany z powrotem jako ostatni.
		/// </summary>
		public string NadajNumer(DateTime data, string parametr)
		{
			string klucz = KluczOstatniegoNumeru(data.Year, data.Month, parametr);
			int numer = OstatniNumer(klucz) + 1;
			Konfiguracja[klucz] = numer;
			return Formatuj(numer, data.Year, data.Month, parametr);
		}
	}
}
