using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanRozrachunek
	{
		/// <summary>Typy dokumentów rozrachunków wprowadzanych ręcznie, których kwot nie zmienia się po rozliczeniu.</summary>
		public enum typDokumentu
		{
			/// <summary>Dokument kosztowy zakupu (koszt zewnętrzny).</summary>
			KosztZewnetrzny = TypDokumentuEnum.DokumentKosztowyZakupu,
			/// <summary>Rozchód wewnętrzny materiałów (materiałówka).</summary>
			Materialowka = TypDokumentuEnum.RW,
		}

		/// <summary>Waluta rozrachunku.</summary>
		public int? IdWaluty
		{
			get { return GetProperty<int?>(IdWalutyProperty); }
			set { SetProperty<int?>(IdWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<int?> IdWalutyProperty = RegisterBusinessProperty<int?>(typeof(hanRozrachunek), new BusinessPropertyInfo<int?>("IdWaluty"));

		/// <summary>Punkt sprzedaży (lokalizacja handlowa) rozrachunku.</summary>
		public long? IdLokalizacji
		{
			get { return GetProperty<long?>(IdLokalizacjiProperty); }
			set { SetProperty<long?>(IdLokalizacjiProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdLokalizacjiProperty = RegisterBusinessProperty<long?>(typeof(hanRozrachunek), new BusinessPropertyInfo<long?>("IdLokalizacji"));

		/// <summary>Czy rozrachunek ma już rozliczenia (transakcje); kolumna wyświetlana.</summary>
		public bool CzySaRozliczenia
		{
			get { return GetProperty<bool>(CzySaRozliczeniaProperty); }
			set { SetProperty<bool>(CzySaRozliczeniaProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzySaRozliczeniaProperty = RegisterBusinessProperty<bool>(typeof(hanRozrachunek), new BusinessPropertyInfo<bool>("CzySaRozliczenia"));

		/// <summary>Kolumna wyświetlana: nazwa podmiotu rozrachunku.</summary>
		public string NazwaPlatnika
		{
			get { return GetProperty<string>(NazwaPlatnikaProperty); }
			set { SetProperty<string>(NazwaPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaPlatnikaProperty = RegisterBusinessProperty<string>(typeof(hanRozrachunek), new BusinessPropertyInfo<string>("NazwaPlatnika"));

		/// <summary>Kolumna wyświetlana: NIP podmiotu.</summary>
		public string NipPlatnika
		{
			get { return GetProperty<string>(NipPlatnikaProperty); }
			set { SetProperty<string>(NipPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NipPlatnikaProperty = RegisterBusinessProperty<string>(typeof(hanRozrachunek), new BusinessPropertyInfo<string>("NipPlatnika"));

		/// <summary>Kolumna wyświetlana: ulica podmiotu.</summary>
		public string UlicaLokalPlatnika
		{
			get { return GetProperty<string>(UlicaLokalPlatnikaProperty); }
			set { SetProperty<string>(UlicaLokalPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<string> UlicaLokalPlatnikaProperty = RegisterBusinessProperty<string>(typeof(hanRozrachunek), new BusinessPropertyInfo<string>("UlicaLokalPlatnika"));

		/// <summary>Kolumna wyświetlana: kod pocztowy podmiotu.</summary>
		public string KodPocztowyPlatnika
		{
			get { return GetProperty<string>(KodPocztowyPlatnikaProperty); }
			set { SetProperty<string>(KodPocztowyPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodPocztowyPlatnikaProperty = RegisterBusinessProperty<string>(typeof(hanRozrachunek), new BusinessPropertyInfo<string>("KodPocztowyPlatnika"));

		/// <summary>Kolumna wyświetlana: miejscowość podmiotu.</summary>
		public string MiejscowoscPlatnika
		{
			get { return GetProperty<string>(MiejscowoscPlatnikaProperty); }
			set { SetProperty<string>(MiejscowoscPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<string> MiejscowoscPlatnikaProperty = RegisterBusinessProperty<string>(typeof(hanRozrachunek), new BusinessPropertyInfo<string>("MiejscowoscPlatnika"));

		/// <summary>Kolumna wyboru podmiotu rozrachunku.</summary>
		public string NazwaPlatnikaLookup
		{
			get { return GetProperty<string>(NazwaPlatnikaLookupProperty); }
			set { SetProperty<string>(NazwaPlatnikaLookupProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaPlatnikaLookupProperty = RegisterBusinessProperty<string>(typeof(hanRozrachunek), new BusinessPropertyInfo<string>("NazwaPlatnikaLookup"));

		/// <summary>Kolumna wyboru punktu sprzedaży rozrachunku.</summary>
		public string PunktSprzedazyLookup
		{
			get { return GetProperty<string>(PunktSprzedazyLookupProperty); }
			set { SetProperty<string>(PunktSprzedazyLookupProperty, value); }
		}
		public static BusinessPropertyInfo<string> PunktSprzedazyLookupProperty = RegisterBusinessProperty<string>(typeof(hanRozrachunek), new BusinessPropertyInfo<string>("PunktSprzedazyLookup"));

		/// <summary>Waluta (po IdWaluty).</summary>
		public finWaluta finWaluta
		{
			get { return Related(finWalutaProperty, IdWaluty, () => finWaluta.GetChild(IdWaluty.Value)); }
			set { SetProperty(finWalutaProperty, value); IdWaluty = value == null ? (int?)null : value.IdWaluty; }
		}
		public static BusinessPropertyInfo<finWaluta> finWalutaProperty = RegisterBusinessProperty<finWaluta>(typeof(hanRozrachunek), new BusinessPropertyInfo<finWaluta>("finWaluta"));

		partial void OnFetched(DAL.hanRozrachunek data)
		{
			LoadProperty<int?>(IdWalutyProperty, data.IdWaluty);
			LoadProperty<long?>(IdLokalizacjiProperty, data.IdLokalizacji);
			LoadProperty<DateTime?>(DataWystawieniaProperty, data.DataWystawienia);
			LoadProperty<decimal?>(KursWalutyProperty, data.KursWaluty);
		}
	}
}
