namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaDokumentuHandlowegos
	{
		/// <summary>Przesuwa pozycję z miejsca from na miejsce to i numeruje pozycje (LP) od nowa.</summary>
		public void MovePos(int from, int to)
		{
			PrzesunElement(from, to, (poz, lp) => { if (poz.LP != lp) poz.LP = lp; });
		}
	}
}
