using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magLokalizacja
	{
		/// <summary>Adres magazynu (IdAdresu).</summary>
		public wspAdres wspAdres
		{
			get { return Related(wspAdresProperty, IdAdresu, () => wspAdres.GetChild(IdAdresu.Value)); }
			set { SetProperty(wspAdresProperty, value); IdAdresu = value == null || value.IsNew ? (long?)null : value.IdAdresu; }
		}
		public static BusinessPropertyInfo<wspAdres> wspAdresProperty = RegisterBusinessProperty<wspAdres>(typeof(magLokalizacja), new BusinessPropertyInfo<wspAdres>("wspAdres"));

		/// <summary>Nazwa (krótka) punktu sprzedaży magazynu (IdLokalizacjiHandlowej), jak ją pokazuje lookup.</summary>
		public string PunktSprzedazyLookup
		{
			get { return GetProperty<string>(PunktSprzedazyLookupProperty); }
			set { SetProperty<string>(PunktSprzedazyLookupProperty, value); }
		}
		public static BusinessPropertyInfo<string> PunktSprzedazyLookupProperty = RegisterBusinessProperty<string>(typeof(magLokalizacja), new BusinessPropertyInfo<string>("PunktSprzedazyLookup"));
	}
}
