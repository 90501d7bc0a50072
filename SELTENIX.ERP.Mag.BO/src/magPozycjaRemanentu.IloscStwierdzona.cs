namespace SELTENIX.ERP.Mag.BO
{
	public partial class magPozycjaRemanentu
	{
		/// <summary>
		/// Ilość stwierdzona pozycji jako suma jej partii (partia nie policzona liczy się ilością według systemu);
		/// pozycja bez partii zostaje bez zmian.
		/// </summary>
		public void ObliczIloscStwierdzona()
		{
			if (magPartiaRemanentus.Count == 0)
				return;
			decimal suma = 0;
			foreach (magPartiaRemanentu partia in magPartiaRemanentus)
				suma += partia.IloscStwierdzona ?? partia.IloscWedlugSystemu ?? 0;
			IloscStwierdzona = suma;
		}
	}
}
