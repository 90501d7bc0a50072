using System;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaDokumentuFinansowego
	{
		/// <summary>
		/// Przepisuje do pozycji wartości jej kopii poprawionej w edytorze pozycji (tytuł, rozrachunek, kwoty, data,
		/// rozliczenie).
		/// </summary>
		public void PrzepiszZ(hanPozycjaDokumentuFinansowego kopia)
		{
			TytulPlatnosci = kopia.TytulPlatnosci;
			IdRozrachunku = kopia.IdRozrachunku;
			Wartosc = kopia.Wartosc;
			WartoscBazowa = kopia.WartoscBazowa;
			Data = kopia.Data;
			Rozliczenie = kopia.Rozliczenie;
			Saldo = kopia.Saldo;
		}
	}
}
