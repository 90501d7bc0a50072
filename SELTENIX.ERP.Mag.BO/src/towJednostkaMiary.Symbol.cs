namespace SELTENIX.ERP.Mag.BO
{
	public partial class towJednostkaMiary
	{
		/// <summary>Symbol jednostki miary (IdS).</summary>
		public string Symbol
		{
			get { return IdS; }
			set { IdS = value; }
		}
	}
}
