using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magDokumentMagazynowy
	{
		public static LocalizationKey lkPrzyjecieOczekuje = new LocalizationKey("SELTENIX.ERP.Mag.BO") { Key = "PrzyjecieOczekuje", PurposeEnum = LocalizationPurposeEnum.Komunikat, PL = "Oczekuje na przyjęcie" };
		public static LocalizationKey lkPrzyjecieWykonane = new LocalizationKey("SELTENIX.ERP.Mag.BO") { Key = "PrzyjecieWykonane", PurposeEnum = LocalizationPurposeEnum.Komunikat, PL = "Przyjęty" };

		/// <summary>Stan przyjęcia przesunięcia w magazynie docelowym: przychód odłożony (<see cref="CzyPrzychodOdlozony"/> = 1) czeka na przyjęcie.</summary>
		public string StatusPrzyjecia
		{
			get { return CzyPrzychodOdlozony == 1 ? lkPrzyjecieOczekuje.Localize() : lkPrzyjecieWykonane.Localize(); }
		}

		/// <summary>Kolumna wyświetlana: nazwa magazynu źródłowego przesunięcia (Z_IdLokalizacji); nie zapisywana.</summary>
		public string ZNazwaLokalizacji
		{
			get { return GetProperty<string>(ZNazwaLokalizacjiProperty); }
			set { SetProperty<string>(ZNazwaLokalizacjiProperty, value); }
		}
		public static BusinessPropertyInfo<string> ZNazwaLokalizacjiProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("ZNazwaLokalizacji"));

		/// <summary>Rozliczenie opakowań dokumentu jako lista (żadne albo jedno: <see cref="RozliczenieOpakowan"/>) dla listy jego pozycji w edytorze.</summary>
		public List<magRozliczenieOpakowan> magRozliczenieOpakowans
		{
			get
			{
				magRozliczenieOpakowan rozliczenie = RozliczenieOpakowan;
				return rozliczenie == null ? new List<magRozliczenieOpakowan>() : new List<magRozliczenieOpakowan> { rozliczenie };
			}
		}
	}
}
