using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaZamowienia
	{
		/// <summary>Czy ilość pozycji rozpisuje się na partie (specyfikacja partii); wtedy ilości pozycji nie edytuje się.</summary>
		public bool CzyWyszczegolnicPartie
		{
			get { return GetProperty<bool>(CzyWyszczegolnicPartieProperty); }
			set { SetProperty<bool>(CzyWyszczegolnicPartieProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyWyszczegolnicPartieProperty = RegisterBusinessProperty<bool>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<bool>("CzyWyszczegolnicPartie"));

		/// <summary>Kolumna wyświetlana: numer partii pozycji (jednej partii); nie zapisywana.</summary>
		public string NumerPartii
		{
			get { return GetProperty<string>(NumerPartiiProperty); }
			set { SetProperty<string>(NumerPartiiProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerPartiiProperty = RegisterBusinessProperty<string>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<string>("NumerPartii"));

		/// <summary>Kolumna wyświetlana: data ważności partii pozycji; nie zapisywana.</summary>
		public DateTime? DataWaznosci
		{
			get { return GetProperty<DateTime?>(DataWaznosciProperty); }
			set { SetProperty<DateTime?>(DataWaznosciProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> DataWaznosciProperty = RegisterBusinessProperty<DateTime?>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<DateTime?>("DataWaznosci"));

		/// <summary>Zamówienie pozycji edytowanej poza jego listą pozycji; nie zapisywane.</summary>
		public hanZamowienie Zamowienie
		{
			get { return GetProperty<hanZamowienie>(ZamowienieProperty); }
			set { SetProperty<hanZamowienie>(ZamowienieProperty, value); }
		}
		public static BusinessPropertyInfo<hanZamowienie> ZamowienieProperty = RegisterBusinessProperty<hanZamowienie>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<hanZamowienie>("Zamowienie"));

		/// <summary>Zamówienie, do którego listy pozycji należy pozycja; null poza listą.</summary>
		public hanZamowienie GetParenthanZamowienie()
		{
			Csla.Core.IParent lista = GetParent();
			return lista == null ? null : lista.Parent as hanZamowienie;
		}
	}
}
