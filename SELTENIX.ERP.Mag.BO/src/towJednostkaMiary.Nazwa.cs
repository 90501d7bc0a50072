namespace SELTENIX.ERP.Mag.BO
{
	public partial class towJednostkaMiary
	{
		/// <summary>Nazwa jednostki (<see cref="NazwaJednostki"/>).</summary>
		public string Nazwa
		{
			get { return NazwaJednostki; }
			set { NazwaJednostki = value; }
		}
	}
}
