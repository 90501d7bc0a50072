using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanRozrachunek
	{
		/// <summary>Data wystawienia dokumentu rozrachunku (kolumna DataWystawienia).</summary>
		public DateTime? DataWystawienia
		{
			get { return GetProperty<DateTime?>(DataWystawieniaProperty); }
			set { SetProperty<DateTime?>(DataWystawieniaProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> DataWystawieniaProperty = RegisterBusinessProperty<DateTime?>(typeof(hanRozrachunek), new BusinessPropertyInfo<DateTime?>("DataWystawienia"));

		/// <summary>Kurs waluty rozrachunku (kolumna KursWaluty).</summary>
		public decimal? KursWaluty
		{
			get { return GetProperty<decimal?>(KursWalutyProperty); }
			set { SetProperty<decimal?>(KursWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> KursWalutyProperty = RegisterBusinessProperty<decimal?>(typeof(hanRozrachunek), new BusinessPropertyInfo<decimal?>("KursWaluty"));

		/// <summary>Kurs waluty (tabela kursów), z którego wzięto kurs rozrachunku; nie zapisywany.</summary>
		public long? IdKursy
		{
			get { return GetProperty<long?>(IdKursyProperty); }
			set { SetProperty<long?>(IdKursyProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdKursyProperty = RegisterBusinessProperty<long?>(typeof(hanRozrachunek), new BusinessPropertyInfo<long?>("IdKursy"));

		/// <summary>Symbol waluty rozrachunku (po IdWaluty).</summary>
		public string SymbolWaluty
		{
			get { return finWaluta == null ? null : finWaluta.Symbol; }
		}

		/// <summary>Kontrahent - podmiot rozrachunku (IdPodmiotu).</summary>
		public konKontrahent konKontrahent
		{
			get { return GetProperty(konKontrahentProperty); }
			set { SetProperty(konKontrahentProperty, value); if (value != null) IdPodmiotu = value.IdKontrahenta; }
		}
		public static BusinessPropertyInfo<konKontrahent> konKontrahentProperty = RegisterBusinessProperty<konKontrahent>(typeof(hanRozrachunek), new BusinessPropertyInfo<konKontrahent>("konKontrahent"));

		/// <summary>Pracownik - podmiot rozrachunku (IdPodmiotu).</summary>
		public praPracownik praPracownik
		{
			get { return GetProperty(praPracownikProperty); }
			set { SetProperty(praPracownikProperty, value); if (value != null) IdPodmiotu = value.IdPracownika; }
		}
		public static BusinessPropertyInfo<praPracownik> praPracownikProperty = RegisterBusinessProperty<praPracownik>(typeof(hanRozrachunek), new BusinessPropertyInfo<praPracownik>("praPracownik"));

		/// <summary>Urząd - podmiot rozrachunku (IdPodmiotu).</summary>
		public sloUrzad sloUrzad
		{
			get { return GetProperty(sloUrzadProperty); }
			set { SetProperty(sloUrzadProperty, value); if (value != null) IdPodmiotu = value.IdUrzedu; }
		}
		public static BusinessPropertyInfo<sloUrzad> sloUrzadProperty = RegisterBusinessProperty<sloUrzad>(typeof(hanRozrachunek), new BusinessPropertyInfo<sloUrzad>("sloUrzad"));
	}
}
