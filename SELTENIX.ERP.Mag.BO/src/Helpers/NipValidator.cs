using System.Linq;

namespace SELTENIX.ERP.Mag.BO.Helpers.Validators
{
	/// <summary>
	/// Poprawność numeru NIP: 10 cyfr (myślniki i spacje pominięte), cyfra kontrolna = suma cyfr z wagami
	/// 6,5,7,2,3,4,5,6,7 modulo 11 (reszta 10 - numer błędny).
	/// </summary>
	public static class NipValidator
	{
		static readonly int[] Wagi = { 6, 5, 7, 2, 3, 4, 5, 6, 7 };

		public static bool Validate(string nip)
		{
			if (nip == null) return false;
			string cyfry = new string(nip.Where(c => c != '-' && c != ' ').ToArray());
			if (cyfry.Length != 10 || !cyfry.All(char.IsDigit)) return false;
			int suma = 0;
			for (int i = 0; i < 9; i++) suma += (cyfry[i] - '0') * Wagi[i];
			int kontrolna = suma % 11;
			return kontrolna != 10 && kontrolna == cyfry[9] - '0';
		}
	}
}
