using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finKasa
	{
		/// <summary>Kolumna wyświetlana: nazwa kontrahenta kasy (IdKontrahenta).</summary>
		public string NazwaKontrahenta
		{
			get { return GetProperty<string>(NazwaKontrahentaProperty); }
			set { SetProperty<string>(NazwaKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaKontrahentaProperty = RegisterBusinessProperty<string>(typeof(finKasa), new BusinessPropertyInfo<string>("NazwaKontrahenta"));

		/// <summary>Kolumna wyświetlana: NIP kontrahenta kasy.</summary>
		public string NipKontrahenta
		{
			get { return GetProperty<string>(NipKontrahentaProperty); }
			set { SetProperty<string>(NipKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NipKontrahentaProperty = RegisterBusinessProperty<string>(typeof(finKasa), new BusinessPropertyInfo<string>("NipKontrahenta"));

		/// <summary>Kolumna wyświetlana: ulica kontrahenta kasy.</summary>
		public string UlicaLokalKontrahenta
		{
			get { return GetProperty<string>(UlicaLokalKontrahentaProperty); }
			set { SetProperty<string>(UlicaLokalKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> UlicaLokalKontrahentaProperty = RegisterBusinessProperty<string>(typeof(finKasa), new BusinessPropertyInfo<string>("UlicaLokalKontrahenta"));

		/// <summary>Kolumna wyświetlana: kod pocztowy kontrahenta kasy.</summary>
		public string KodPocztowyKontrahenta
		{
			get { return GetProperty<string>(KodPocztowyKontrahentaProperty); }
			set { SetProperty<string>(KodPocztowyKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodPocztowyKontrahentaProperty = RegisterBusinessProperty<string>(typeof(finKasa), new BusinessPropertyInfo<string>("KodPocztowyKontrahenta"));

		/// <summary>Kolumna wyświetlana: miejscowość kontrahenta kasy.</summary>
		public string MiejscowoscKontrahenta
		{
			get { return GetProperty<string>(MiejscowoscKontrahentaProperty); }
			set { SetProperty<string>(MiejscowoscKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> MiejscowoscKontrahentaProperty = RegisterBusinessProperty<string>(typeof(finKasa), new BusinessPropertyInfo<string>("MiejscowoscKontrahenta"));

		/// <summary>Czy w kasie wystawiono już dokumenty (wtedy waluty i symbolu rachunku nie zmienia się); kolumna wyświetlana.</summary>
		public bool CzySaWystawioneDokumenty
		{
			get { return GetProperty<bool>(CzySaWystawioneDokumentyProperty); }
			set { SetProperty<bool>(CzySaWystawioneDokumentyProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzySaWystawioneDokumentyProperty = RegisterBusinessProperty<bool>(typeof(finKasa), new BusinessPropertyInfo<bool>("CzySaWystawioneDokumenty"));

	}
}
