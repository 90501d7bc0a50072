using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentHandlowy
	{
		/// <summary>
		/// Czy towary dokumentu są rezerwowane już przy jego edycji; dopóki nie ustawione - wg konfiguracji
		/// (Konfig.CzyRezerwacjiPrzyEdycji). Nie zapisywane.
		/// </summary>
		public bool CzyRezerwacjaPrzyEdycji
		{
			get { return GetProperty(CzyRezerwacjaPrzyEdycjiProperty) ?? Konfig.CzyRezerwacjiPrzyEdycji; }
			set { SetProperty<bool?>(CzyRezerwacjaPrzyEdycjiProperty, value); }
		}
		public static BusinessPropertyInfo<bool?> CzyRezerwacjaPrzyEdycjiProperty = RegisterBusinessProperty<bool?>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<bool?>("CzyRezerwacjaPrzyEdycji"));
	}
}
