using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Recipe line: its component, warehouse, unit and quantity, with their names read with it.
	/// </summary>
	public partial class towRecepturaPozycja
	{
		internal static towRecepturaPozycja GetChild(DAL.towRecepturaPozycja data)
		{
			towRecepturaPozycja obj = new towRecepturaPozycja();
			obj.DataPortal_Fetch(data);
			obj.WczytajKolumny(data);
			obj.WczytajKolumnyEdycji(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		internal static towRecepturaPozycja NewChild()
		{
			towRecepturaPozycja obj = new towRecepturaPozycja();
			obj.MarkAsChild();
			return obj;
		}

		public System.Nullable<long> IdReceptury
		{
			get { return GetProperty<System.Nullable<long>>(IdRecepturyProperty); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdRecepturyProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(towRecepturaPozycja), new BusinessPropertyInfo<System.Nullable<long>>("IdReceptury"));
		public System.Nullable<long> IdTowaru
		{
			get { return GetProperty<System.Nullable<long>>(IdTowaruProperty); }
			set { SetProperty<System.Nullable<long>>(IdTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdTowaruProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(towRecepturaPozycja), new BusinessPropertyInfo<System.Nullable<long>>("IdTowaru"));
		public System.Nullable<decimal> Ilosc
		{
			get { return GetProperty<System.Nullable<decimal>>(IloscProperty); }
			set { SetProperty<System.Nullable<decimal>>(IloscProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> IloscProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(towRecepturaPozycja), new BusinessPropertyInfo<System.Nullable<decimal>>("Ilosc"));
		public System.Nullable<long> IdMagazynu
		{
			get { return GetProperty<System.Nullable<long>>(IdMagazynuProperty); }
			set { SetProperty<System.Nullable<long>>(IdMagazynuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdMagazynuProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(towRecepturaPozycja), new BusinessPropertyInfo<System.Nullable<long>>("IdMagazynu"));
		public decimal CenaZakupuNetto
		{
			get { return GetProperty<decimal>(CenaZakupuNettoProperty); }
			set { SetProperty<decimal>(CenaZakupuNettoProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> CenaZakupuNettoProperty = RegisterBusinessProperty<decimal>(typeof(towRecepturaPozycja), new BusinessPropertyInfo<decimal>("CenaZakupuNetto"));
		public System.Nullable<int> IdJednostki
		{
			get { return GetProperty<System.Nullable<int>>(IdJednostkiProperty); }
			set { SetProperty<System.Nullable<int>>(IdJednostkiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdJednostkiProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(towRecepturaPozycja), new BusinessPropertyInfo<System.Nullable<int>>("IdJednostki"));
		public decimal Przelicznik
		{
			get { return GetProperty<decimal>(PrzelicznikProperty); }
			set { SetProperty<decimal>(PrzelicznikProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> PrzelicznikProperty = RegisterBusinessProperty<decimal>(typeof(towRecepturaPozycja), new BusinessPropertyInfo<decimal>("Przelicznik"));
		public System.Nullable<int> Lp
		{
			get { return GetProperty<System.Nullable<int>>(LpProperty); }
			set { SetProperty<System.Nullable<int>>(LpProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> LpProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(towRecepturaPozycja), new BusinessPropertyInfo<System.Nullable<int>>("Lp"));
		public string IndeksTowaru
		{
			get { return GetProperty<string>(IndeksTowaruProperty); }
		}
		public static BusinessPropertyInfo<string> IndeksTowaruProperty = RegisterBusinessProperty<string>(typeof(towRecepturaPozycja), new BusinessPropertyInfo<string>("IndeksTowaru"));
		public string NazwaTowaru
		{
			get { return GetProperty<string>(NazwaTowaruProperty); }
		}
		public static BusinessPropertyInfo<string> NazwaTowaruProperty = RegisterBusinessProperty<string>(typeof(towRecepturaPozycja), new BusinessPropertyInfo<string>("NazwaTowaru"));
		public string NazwaMagazynu
		{
			get { return GetProperty<string>(NazwaMagazynuProperty); }
			set { SetProperty<string>(NazwaMagazynuProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaMagazynuProperty = RegisterBusinessProperty<string>(typeof(towRecepturaPozycja), new BusinessPropertyInfo<string>("NazwaMagazynu"));
		public string NazwaJednostkiMiary
		{
			get { return GetProperty<string>(NazwaJednostkiMiaryProperty); }
			set { SetProperty<string>(NazwaJednostkiMiaryProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaJednostkiMiaryProperty = RegisterBusinessProperty<string>(typeof(towRecepturaPozycja), new BusinessPropertyInfo<string>("NazwaJednostkiMiary"));

		private void WczytajKolumny(DAL.towRecepturaPozycja data)
		{
			LoadProperty<System.Nullable<long>>(IdRecepturyProperty, data.IdReceptury);
			LoadProperty<System.Nullable<long>>(IdTowaruProperty, data.IdTowaru);
			LoadProperty<System.Nullable<decimal>>(IloscProperty, data.Ilosc);
			LoadProperty<System.Nullable<long>>(IdMagazynuProperty, data.IdMagazynu);
			LoadProperty<decimal>(CenaZakupuNettoProperty, data.CenaZakupuNetto);
			LoadProperty<System.Nullable<int>>(IdJednostkiProperty, data.IdJednostki);
			LoadProperty<decimal>(PrzelicznikProperty, data.Przelicznik);
			LoadProperty<System.Nullable<int>>(LpProperty, data.Lp);
			if (data.towTowar != null)
			{
				LoadProperty<string>(IndeksTowaruProperty, data.towTowar.Indeks);
				LoadProperty<string>(NazwaTowaruProperty, data.towTowar.Nazwa);
			}
			if (data.magLokalizacja != null)
				LoadProperty<string>(NazwaMagazynuProperty, data.magLokalizacja.Nazwa);
			if (data.towJednostkaMiary != null)
				LoadProperty<string>(NazwaJednostkiMiaryProperty, towJednostkaMiary.GetChild(data.towJednostkaMiary).NazwaJednostki);
		}
	}
}
