using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentFinansowy : IDokument
	{
		/// <summary>Liczba pozycji dokumentu (edytor wiąże z nią siatkę pozycji).</summary>
		public int IloscPozycjiDokumentu
		{
			get { return hanPozycjaDokumentuFinansowegos.Count; }
			set { OnPropertyChanged(IloscPozycjiDokumentuProperty.Name); }
		}
		public static BusinessPropertyInfo<int> IloscPozycjiDokumentuProperty = RegisterBusinessProperty<int>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<int>("IloscPozycjiDokumentu"));

		/// <summary>Nazwa rodzaju operacji (IdRodzajuOperacji), pokazywana w polu jego wyboru; nie zapisywana.</summary>
		public string NazwaRodzajuOperacji
		{
			get { return GetProperty<string>(NazwaRodzajuOperacjiProperty); }
			set { SetProperty<string>(NazwaRodzajuOperacjiProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaRodzajuOperacjiProperty = RegisterBusinessProperty<string>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<string>("NazwaRodzajuOperacji"));

		/// <summary>Waluta (po IdWaluty).</summary>
		public finWaluta finWaluta
		{
			get { return Related(finWalutaProperty, IdWaluty, () => finWaluta.GetChild(IdWaluty.Value)); }
			set { SetProperty(finWalutaProperty, value); IdWaluty = value == null ? (int?)null : value.IdWaluty; }
		}
		public static BusinessPropertyInfo<finWaluta> finWalutaProperty = RegisterBusinessProperty<finWaluta>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<finWaluta>("finWaluta"));

		/// <summary>Kolumna wyboru kontrahenta (płatnika) dokumentu; nie zapisywana.</summary>
		public string NazwaKontrahentaLookup
		{
			get { return GetProperty<string>(NazwaKontrahentaLookupProperty); }
			set { SetProperty<string>(NazwaKontrahentaLookupProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaKontrahentaLookupProperty = RegisterBusinessProperty<string>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<string>("NazwaKontrahentaLookup"));

		/// <summary>Symbol waluty dokumentu (po IdWaluty); ustawienie wybiera walutę o tym symbolu z wczytanej listy walut.</summary>
		public string SymbolWaluty
		{
			get { return finWaluta == null ? null : finWaluta.Symbol; }
			set
			{
				if (value == SymbolWaluty)
					return;
				finWaluta = value == null ? null : finWalutas.Get().FirstOrDefault(w => w.Symbol == value);
			}
		}
		public static BusinessPropertyInfo<string> SymbolWalutyProperty = RegisterBusinessProperty<string>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<string>("SymbolWaluty"));

		/// <summary>Kierunek dokumentu (z typu dokumentu).</summary>
		public KierunekDokumentuEnum KierunekDokumentuE
		{
			get { return wspTypDokumentu.KierunekTypu(IdTypuDokumentu); }
		}

		/// <summary>
		/// Sposób nadawania numeru: z numeracji typu dokumentu w konfiguracji (UstawSposobNumeracji); bez niej automatyczny.
		/// </summary>
		public SposobNadawaniaNumeruEnum SposobNumeracji
		{
			get { return GetProperty<SposobNadawaniaNumeruEnum>(SposobNumeracjiProperty); }
			set { SetProperty<SposobNadawaniaNumeruEnum>(SposobNumeracjiProperty, value); }
		}
		public static BusinessPropertyInfo<SposobNadawaniaNumeruEnum> SposobNumeracjiProperty = RegisterBusinessProperty<SposobNadawaniaNumeruEnum>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<SposobNadawaniaNumeruEnum>("SposobNumeracji"));

		/// <summary>Numeracja typu dokumentu (klucz "Numeracja.Finansowe.Dokument_{IdTypuDokumentu}"); null, gdy jej nie zdefiniowano.</summary>
		public Numeracja PobierzNumeracje()
		{
			return Numeracja.Pobierz("Finansowe", IdTypuDokumentu);
		}

		/// <summary>Ustawia sposób nadawania numeru z numeracji typu dokumentu.</summary>
		public void UstawSposobNumeracji()
		{
			Numeracja n = PobierzNumeracje();
			SposobNumeracji = n == null ? SposobNadawaniaNumeruEnum.Automatyczny : n.SposobNumeracji;
		}

		/// <summary>
		/// Nadaje numer dokumentowi numerowanemu automatycznie, którego numer jest pusty albo "&lt;auto&gt;": kolejny numer
		/// numeracji typu (bez zdefiniowanej numeracji: sam kolejny numer) w okresie daty wystawienia.
		/// </summary>
		public void NadajNumer()
		{
			if (SposobNumeracji != SposobNadawaniaNumeruEnum.Automatyczny) return;
			if (!string.IsNullOrEmpty(Numer) && Numer != "<auto>") return;
			Numeracja n = PobierzNumeracje() ?? Numeracja.New(Numeracja.KluczKonfiguracji("Finansowe", IdTypuDokumentu));
			Numer = n.NadajNumer(DataWystawienia ?? DateTime.Now, n.Parametr);
		}

		partial void OnSaving(DAL.DaLinqDataContext ctx)
		{
			if (IsNew) NadajNumer();
		}
	}
}
