namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>Stany funduszu promocji (nazwy w <see cref="sloFunduszPromocji.Status"/>).</summary>
	public enum StatusyFunduszuPromocjiEnum
	{
		Aktywny,
		Wydatkowany
	}

	public partial class sloFunduszPromocji
	{
		/// <summary>
		/// Nazwa stanu funduszu (<see cref="StatusyFunduszuPromocjiEnum"/>). Tabela sloFunduszPromocji (048) nie zapisuje
		/// wydatkowania funduszu (hanOdpisNaFunduszPromocji zapisuje tylko odpisy na fundusz), więc fundusz jest Aktywny.
		/// </summary>
		public string Status
		{
			get { return StatusyFunduszuPromocjiEnum.Aktywny.ToString(); }
		}
	}
}
