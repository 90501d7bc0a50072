using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magDokumentMagazynowy
	{
		/// <summary>
		/// Magazyn dokumentu (IdLokalizacji); ustawienie przepisuje jego identyfikator i nazwę na dokument.
		/// </summary>
		public magLokalizacja magLokalizacja
		{
			get { return Related(magLokalizacjaProperty, IdLokalizacji, () => magLokalizacja.GetChild(IdLokalizacji.Value)); }
			set
			{
				SetProperty(magLokalizacjaProperty, value);
				IdLokalizacji = value == null ? (long?)null : value.IdLokalizacji;
				NazwaLokalizacji = value == null ? null : value.Nazwa;
			}
		}
		public static BusinessPropertyInfo<magLokalizacja> magLokalizacjaProperty = RegisterBusinessProperty<magLokalizacja>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<magLokalizacja>("magLokalizacja"));
	}
}
