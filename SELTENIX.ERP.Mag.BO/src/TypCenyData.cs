using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Domyślny typ ceny dokumentu sprzedaży i kursy, którymi cena z cennika przechodzi na walutę dokumentu:
	/// waluta i kurs dokumentu, typ ceny z jego walutą, kursem i przelicznikiem oraz to, czy ceny pozycji
	/// mają zostać ponownie wczytane z cennika. Nie jest zapisywany w bazie: edytuje go okno wyboru typu ceny.
	/// </summary>
	[Serializable]
	public partial class TypCenyData : BusinessBase<TypCenyData>
	{
		public TypCenyData()
		{
		}

		/// <summary>Typ ceny (towTypCeny).</summary>
		public int IdTypuCeny
		{
			get { return GetProperty(IdTypuCenyProperty); }
			set { SetProperty(IdTypuCenyProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdTypuCenyProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int>("IdTypuCeny"));

		public string NazwaTypuCeny
		{
			get { return GetProperty(NazwaTypuCenyProperty); }
			set { SetProperty(NazwaTypuCenyProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaTypuCenyProperty = RegisterBusinessProperty(new BusinessPropertyInfo<string>("NazwaTypuCeny"));

		/// <summary>Waluta typu ceny.</summary>
		public int IdWalutyCeny
		{
			get { return GetProperty(IdWalutyCenyProperty); }
			set { SetProperty(IdWalutyCenyProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdWalutyCenyProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int>("IdWalutyCeny"));

		/// <summary>Symbol waluty typu ceny.</summary>
		public string WalutaCeny
		{
			get { return GetProperty(WalutaCenyProperty); }
			set { SetProperty(WalutaCenyProperty, value); }
		}
		public static BusinessPropertyInfo<string> WalutaCenyProperty = RegisterBusinessProperty(new BusinessPropertyInfo<string>("WalutaCeny"));

		/// <summary>Kurs waluty typu ceny (na walutę bazową).</summary>
		public decimal KursCeny
		{
			get { return GetProperty(KursCenyProperty); }
			set { SetProperty(KursCenyProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> KursCenyProperty = RegisterBusinessProperty(new BusinessPropertyInfo<decimal>("KursCeny"));

		/// <summary>Przelicznik kursu waluty typu ceny (ile jednostek waluty dotyczy kurs).</summary>
		public decimal PrzelicznikKursuCeny
		{
			get { return GetProperty(PrzelicznikKursuCenyProperty); }
			set { SetProperty(PrzelicznikKursuCenyProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> PrzelicznikKursuCenyProperty = RegisterBusinessProperty(new BusinessPropertyInfo<decimal>("PrzelicznikKursuCeny"));

		/// <summary>Waluta dokumentu.</summary>
		public int IdWalutyDokumentu
		{
			get { return GetProperty(IdWalutyDokumentuProperty); }
			set { SetProperty(IdWalutyDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdWalutyDokumentuProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int>("IdWalutyDokumentu"));

		/// <summary>Symbol waluty dokumentu.</summary>
		public string WalutaDokumentu
		{
			get { return GetProperty(WalutaDokumentuProperty); }
			set { SetProperty(WalutaDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<string> WalutaDokumentuProperty = RegisterBusinessProperty(new BusinessPropertyInfo<string>("WalutaDokumentu"));

		/// <summary>Kurs waluty dokumentu.</summary>
		public decimal KursDokumentu
		{
			get { return GetProperty(KursDokumentuProperty); }
			set { SetProperty(KursDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> KursDokumentuProperty = RegisterBusinessProperty(new BusinessPropertyInfo<decimal>("KursDokumentu"));

		/// <summary>Waluta dokumentu wybrana w oknie (z jej aktualnym kursem).</summary>
		public finWaluta finWaluta
		{
			get { return GetProperty(finWalutaProperty); }
			set { SetProperty(finWalutaProperty, value); }
		}
		public static BusinessPropertyInfo<finWaluta> finWalutaProperty = RegisterBusinessProperty(new BusinessPropertyInfo<finWaluta>("finWaluta"));

		/// <summary>Data dokumentu: dzień, z którego bierze się kurs waluty.</summary>
		public DateTime DataDokumentu
		{
			get { return GetProperty(DataDokumentuProperty); }
			set { SetProperty(DataDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime> DataDokumentuProperty = RegisterBusinessProperty(new BusinessPropertyInfo<DateTime>("DataDokumentu"));

		/// <summary>Czy po zatwierdzeniu wczytać ceny pozycji dokumentu z cennika wybranego typu ceny.</summary>
		public bool PrzeliczCenyNaDokumencie
		{
			get { return GetProperty(PrzeliczCenyNaDokumencieProperty); }
			set { SetProperty(PrzeliczCenyNaDokumencieProperty, value); }
		}
		public static BusinessPropertyInfo<bool> PrzeliczCenyNaDokumencieProperty = RegisterBusinessProperty(new BusinessPropertyInfo<bool>("PrzeliczCenyNaDokumencie"));

		/// <summary>Oznacza dane jako niezmienione (okno zamykane bez pytania o zapis).</summary>
		public new void MarkClean()
		{
			base.MarkClean();
		}

		private static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(typeof(TypCenyData), info);
		}
	}
}
