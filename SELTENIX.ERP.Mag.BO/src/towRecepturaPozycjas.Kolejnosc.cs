using System;
using System.Linq;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towRecepturaPozycjas
	{
		/// <summary>
		/// Przesuwa pozycję o <paramref name="delta"/> miejsc w kolejności Lp (-1 w górę, 1 w dół), zamieniając Lp
		/// z pozycją, na której miejsce wchodzi; poza zakresem nic nie zmienia.
		/// </summary>
		public void MoveByLpDelta(towRecepturaPozycja pozycja, int delta)
		{
			if (pozycja == null)
				return;
			UstawLp();
			var kolejnosc = this.OrderBy(p => p.Lp).ToList();
			int i = kolejnosc.IndexOf(pozycja);
			int j = i + delta;
			if (i < 0 || j < 0 || j >= kolejnosc.Count)
				return;
			int? lp = pozycja.Lp;
			pozycja.Lp = kolejnosc[j].Lp;
			kolejnosc[j].Lp = lp;
		}

		/// <summary>Pozycje bez Lp dostają kolejne numery za ostatnim.</summary>
		private void UstawLp()
		{
			int max = this.Max(p => p.Lp) ?? 0;
			foreach (towRecepturaPozycja p in this)
				if (p.Lp == null)
					p.Lp = ++max;
		}

		/// <summary>Po zmianie ilości pozycji: pozycje bez Lp dostają numery, a lista zgłasza zmianę (sumy i wartości przeliczane w widoku).</summary>
		public void IloscChanged()
		{
			UstawLp();
			ResetBindings();
		}
	}
}
