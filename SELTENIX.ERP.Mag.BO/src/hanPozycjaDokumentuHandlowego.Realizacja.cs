using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaDokumentuHandlowego
	{
		/// <summary>
		/// Największa ilość, jaką pozycja może zrealizować z pozycji zamówienia (rezerwacja albo ilość
		/// pozostała); nie zapisywana.
		/// </summary>
		public decimal IloscMaksymalnaDoRealizacji
		{
			get { return GetProperty(IloscMaksymalnaDoRealizacjiProperty); }
			set { SetProperty(IloscMaksymalnaDoRealizacjiProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> IloscMaksymalnaDoRealizacjiProperty = RegisterBusinessProperty<decimal>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<decimal>("IloscMaksymalnaDoRealizacji"));
	}
}
