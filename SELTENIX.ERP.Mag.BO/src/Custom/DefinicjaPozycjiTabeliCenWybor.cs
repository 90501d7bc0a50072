using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO.Custom
{
	/// <summary>
	/// Dane okna definicji pozycji tabeli cen: rodzaj (Rodzaj: 0 bez ceny, 1 rabat od typu ceny, 2 cena stała),
	/// typ ceny i rabat albo cena stała netto lub brutto (RodzajCeny).
	/// </summary>
	[Serializable]
	public partial class DefinicjaPozycjiTabeliCenWybor : BusinessBase<DefinicjaPozycjiTabeliCenWybor>
	{
		public DefinicjaPozycjiTabeliCenWybor()
		{
			MarkAsChild();
			LoadProperty(RodzajCenyProperty, "Brutto");
		}

		public int Rodzaj
		{
			get { return GetProperty(RodzajProperty); }
			set { SetProperty(RodzajProperty, value); }
		}
		public static PropertyInfo<int> RodzajProperty = RegisterProperty<int>(typeof(DefinicjaPozycjiTabeliCenWybor), new PropertyInfo<int>("Rodzaj"));

		public int? IdTypuCeny
		{
			get { return GetProperty(IdTypuCenyProperty); }
			set { SetProperty(IdTypuCenyProperty, value); }
		}
		public static PropertyInfo<int?> IdTypuCenyProperty = RegisterProperty<int?>(typeof(DefinicjaPozycjiTabeliCenWybor), new PropertyInfo<int?>("IdTypuCeny"));

		public decimal? Rabat
		{
			get { return GetProperty(RabatProperty); }
			set { SetProperty(RabatProperty, value); }
		}
		public static PropertyInfo<decimal?> RabatProperty = RegisterProperty<decimal?>(typeof(DefinicjaPozycjiTabeliCenWybor), new PropertyInfo<decimal?>("Rabat"));

		public decimal? Cena
		{
			get { return GetProperty(CenaProperty); }
			set { SetProperty(CenaProperty, value); }
		}
		public static PropertyInfo<decimal?> CenaProperty = RegisterProperty<decimal?>(typeof(DefinicjaPozycjiTabeliCenWybor), new PropertyInfo<decimal?>("Cena"));

		/// <summary>Cena stała jest ceną "Netto" albo "Brutto".</summary>
		public string RodzajCeny
		{
			get { return GetProperty(RodzajCenyProperty); }
			set { SetProperty(RodzajCenyProperty, value); }
		}
		public static PropertyInfo<string> RodzajCenyProperty = RegisterProperty<string>(typeof(DefinicjaPozycjiTabeliCenWybor), new PropertyInfo<string>("RodzajCeny"));
	}
}
