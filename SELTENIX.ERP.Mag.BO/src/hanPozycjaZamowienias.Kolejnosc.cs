using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaZamowienias
	{
		/// <summary>Przesuwa pozycję z miejsca from na miejsce to i numeruje pozycje od nowa.</summary>
		public void MovePos(int from, int to)
		{
			PrzesunElement(from, to, (poz, lp) => { if (poz.LP != lp) poz.LP = lp; });
		}

		/// <summary>Numeruje pozycje (LP) kolejno od 1, w porządku listy.</summary>
		public void UstawLP()
		{
			for (int i = 0; i < Count; i++)
				if (this[i].LP != i + 1)
					this[i].LP = i + 1;
		}
	}
}
