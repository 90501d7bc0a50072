using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finDokumentWindykacyjny
	{
		/// <summary>Kontrahent dokumentu (po IdKontrahenta).</summary>
		public konKontrahent konKontrahent
		{
			get { return Related(konKontrahentProperty, IdKontrahenta, () => konKontrahent.GetChild(IdKontrahenta.Value)); }
			set { SetProperty(konKontrahentProperty, value); SetProperty<long?>(IdKontrahentaProperty, value == null ? (long?)null : value.IdKontrahenta); }
		}
		public static BusinessPropertyInfo<konKontrahent> konKontrahentProperty = RegisterBusinessProperty<konKontrahent>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<konKontrahent>("konKontrahent"));

		/// <summary>
		/// Sposób nadawania numeru: z numeracji typu dokumentu w konfiguracji (UstawSposobNumeracji); bez niej automatyczny.
		/// </summary>
		public SposobNadawaniaNumeruEnum SposobNumeracji
		{
			get { return GetProperty<SposobNadawaniaNumeruEnum>(SposobNumeracjiProperty); }
			set { SetProperty<SposobNadawaniaNumeruEnum>(SposobNumeracjiProperty, value); }
		}
		public static BusinessPropertyInfo<SposobNadawaniaNumeruEnum> SposobNumeracjiProperty = RegisterBusinessProperty<SposobNadawaniaNumeruEnum>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<SposobNadawaniaNumeruEnum>("SposobNumeracji"));

		/// <summary>Numeracja typu dokumentu (klucz "Numeracja.Windykacyjne.Dokument_{IdTypuDokumentu}"); null, gdy jej nie zdefiniowano.</summary>
		public Numeracja PobierzNumeracje()
		{
			return Numeracja.Pobierz("Windykacyjne", IdTypuDokumentu);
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
			Numeracja n = PobierzNumeracje() ?? Numeracja.New(Numeracja.KluczKonfiguracji("Windykacyjne", IdTypuDokumentu));
			SetProperty<string>(NumerProperty, n.NadajNumer(DataWystawienia, n.Parametr));
		}
	}
}
