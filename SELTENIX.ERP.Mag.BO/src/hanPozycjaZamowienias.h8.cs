using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaZamowienias
	{
		/// <summary>Przesuwa pozycję z miejsca from na miejsce to i numeruje pozycje od nowa.</summary>
		public void MovePos(int from, int to)
		{
			if (from < 0 || to < 0 || from >= Count || to >= Count || from == to)
				return;
			hanPozycjaZamowienia poz = this[from];
			bool raise = RaiseListChangedEvents;
			RaiseListChangedEvents = false;
			Items.RemoveAt(from);
			Items.Insert(to, poz);
			RaiseListChangedEvents = raise;
			UstawLP();
			ResetBindings();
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
