using System;

namespace SELTENIX.ERP.Mag.BO.Helpers
{
	/// <summary>
	/// Losowy poprawny numer NIP (polecenie dewelopera): 9 losowych cyfr (pierwsza niezerowa) i cyfra kontrolna
	/// liczona jak w NipValidator; numery z resztą 10 są losowane od nowa.
	/// </summary>
	public static class NipGenerator
	{
		static readonly int[] Wagi = { 6, 5, 7, 2, 3, 4, 5, 6, 7 };
		static readonly Random los = new Random();

		public static string Generuj()
		{
			while (true)
			{
				char[] cyfry = new char[10];
				int suma = 0;
				lock (los)
				{
					for (int i = 0; i < 9; i++)
					{
						int c = i == 0 ? los.Next(1, 10) : los.Next(0, 10);
						cyfry[i] = (char)('0' + c);
						suma += c * Wagi[i];
					}
				}
				int kontrolna = suma % 11;
				if (kontrolna == 10)
					continue;
				cyfry[9] = (char)('0' + kontrolna);
				return new string(cyfry);
			}
		}
	}
}
