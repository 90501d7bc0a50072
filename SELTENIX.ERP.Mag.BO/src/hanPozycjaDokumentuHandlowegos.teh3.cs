namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaDokumentuHandlowegos
	{
		/// <summary>Przesuwa pozycję z miejsca from na miejsce to i numeruje pozycje (LP) od nowa.</summary>
		public void MovePos(int from, int to)
		{
			if (from < 0 || to < 0 || from >= Count || to >= Count || from == to)
				return;
			hanPozycjaDokumentuHandlowego poz = this[from];
			bool raise = RaiseListChangedEvents;
			RaiseListChangedEvents = false;
			Items.RemoveAt(from);
			Items.Insert(to, poz);
			RaiseListChangedEvents = raise;
			for (int i = 0; i < Count; i++)
				if (this[i].LP != i + 1)
					this[i].LP = i + 1;
			ResetBindings();
		}
	}
}
