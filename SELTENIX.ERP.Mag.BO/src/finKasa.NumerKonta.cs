namespace SELTENIX.ERP.Mag.BO
{
	public partial class finKasa
	{
		/// <summary>Numer konta rachunku bankowego kasy (IdRachunku); kasa bez rachunku: null.</summary>
		public string NumerKonta
		{
			get { return finRachunekBankowy == null ? null : finRachunekBankowy.NumerKonta; }
		}
	}
}
