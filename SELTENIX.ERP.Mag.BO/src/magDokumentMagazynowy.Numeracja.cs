using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magDokumentMagazynowy : IDokumentHandlowoMagazynowy
	{
		/// <summary>Cena zakupu nadwyżki na korekcie przed dostawą: ostatnia cena zakupu albo zero (lookup 0/1).</summary>
		public enum SposobPobieraniaCeneZakupuKorektaPrzedDostawaEnum
		{
			PobierzOstatniaCeneZakupu = 0,
			WstawZerowaCene = 1,
		}

		/// <summary>Nazwa pola sposobu liczenia cen (SposobLiczeniaCenTyp) dla włączania jego edycji.</summary>
		public static BusinessPropertyInfo<SposobLiczeniaCenEnum> SposobLiczeniaCenTypProperty = RegisterBusinessProperty<SposobLiczeniaCenEnum>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<SposobLiczeniaCenEnum>("SposobLiczeniaCenTyp"));

		/// <summary>Kolumna wyświetlana: nazwa magazynu dokumentu (IdLokalizacji); nie zapisywana.</summary>
		public string NazwaLokalizacji
		{
			get { return GetProperty<string>(NazwaLokalizacjiProperty); }
			set { SetProperty<string>(NazwaLokalizacjiProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaLokalizacjiProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("NazwaLokalizacji"));

		/// <summary>Kolumna wyświetlana: nazwa magazynu docelowego przesunięcia (DoIdLokalizacji); nie zapisywana.</summary>
		public string DoNazwaLokalizacji
		{
			get { return GetProperty<string>(DoNazwaLokalizacjiProperty); }
			set { SetProperty<string>(DoNazwaLokalizacjiProperty, value); }
		}
		public static BusinessPropertyInfo<string> DoNazwaLokalizacjiProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("DoNazwaLokalizacji"));

		/// <summary>Przyjęcie międzymagazynowe (MM+) utworzone do tego przesunięcia; kolumna wyświetlana.</summary>
		public long? IdDokumentuMMP
		{
			get { return GetProperty<long?>(IdDokumentuMMPProperty); }
			set { SetProperty<long?>(IdDokumentuMMPProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdDokumentuMMPProperty = RegisterBusinessProperty<long?>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<long?>("IdDokumentuMMP"));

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
		public static BusinessPropertyInfo<SposobNadawaniaNumeruEnum> SposobNumeracjiProperty = RegisterBusinessProperty<SposobNadawaniaNumeruEnum>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<SposobNadawaniaNumeruEnum>("SposobNumeracji"));

		/// <summary>Numeracja typu dokumentu (klucz "Numeracja.Magazynowe.Dokument_{IdTypuDokumentu}"); null, gdy jej nie zdefiniowano.</summary>
		public Numeracja PobierzNumeracje()
		{
			return Numeracja.Pobierz("Magazynowe", IdTypuDokumentu);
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
			Numeracja n = PobierzNumeracje() ?? Numeracja.New(Numeracja.KluczKonfiguracji("Magazynowe", IdTypuDokumentu));
			Numer = n.NadajNumer(DataWystawienia ?? DateTime.Now, n.Parametr);
		}

		partial void OnSaving(DAL.DaLinqDataContext ctx)
		{
			if (IsNew) NadajNumer();
		}
	}
}
