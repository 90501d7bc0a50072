using System;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentFinansowy
	{
		/// <summary>Wartość dokumentu wpłaty (0 dla wypłaty), jak w raporcie kasowym.</summary>
		public decimal Wplata
		{
			get { return KierunekDokumentuE == KierunekDokumentuEnum.WPLATA ? Wartosc ?? 0 : 0; }
		}

		/// <summary>Wartość dokumentu wypłaty (0 dla wpłaty).</summary>
		public decimal Wyplata
		{
			get { return KierunekDokumentuE == KierunekDokumentuEnum.WPLATA ? 0 : Wartosc ?? 0; }
		}

		/// <summary>Wartość bazowa dokumentu wpłaty (0 dla wypłaty).</summary>
		public decimal WplataBazowa
		{
			get { return KierunekDokumentuE == KierunekDokumentuEnum.WPLATA ? WartoscBazowa ?? Wartosc ?? 0 : 0; }
		}

		/// <summary>Wartość bazowa dokumentu wypłaty (0 dla wpłaty).</summary>
		public decimal WyplataBazowa
		{
			get { return KierunekDokumentuE == KierunekDokumentuEnum.WPLATA ? 0 : WartoscBazowa ?? Wartosc ?? 0; }
		}

		/// <summary>Pracownik - podmiot dokumentu (IdPodmiotu).</summary>
		public praPracownik praPracownik
		{
			get { return GetProperty(praPracownikProperty); }
			set { SetProperty(praPracownikProperty, value); if (value != null) IdPodmiotu = value.IdPracownika; }
		}
		public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<praPracownik> praPracownikProperty = RegisterBusinessProperty<praPracownik>(typeof(hanDokumentFinansowy), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<praPracownik>("praPracownik"));

		/// <summary>Urząd - podmiot dokumentu (IdPodmiotu).</summary>
		public sloUrzad sloUrzad
		{
			get { return GetProperty(sloUrzadProperty); }
			set { SetProperty(sloUrzadProperty, value); if (value != null) IdPodmiotu = value.IdUrzedu; }
		}
		public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<sloUrzad> sloUrzadProperty = RegisterBusinessProperty<sloUrzad>(typeof(hanDokumentFinansowy), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<sloUrzad>("sloUrzad"));

		public partial class TypDokumentuCriteria
		{
			/// <summary>Waluta nowego dokumentu (null - domyślna).</summary>
			public int? IdWaluty { get; private set; }

			public TypDokumentuCriteria(TypDokumentuEnum typ, string wystawil, int idWaluty)
				: this(typ, wystawil)
			{
				IdWaluty = idWaluty;
			}
		}
	}
}
