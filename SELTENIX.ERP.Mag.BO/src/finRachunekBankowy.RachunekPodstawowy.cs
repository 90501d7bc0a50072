using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finRachunekBankowy
	{
		/// <summary>Rachunek podstawowy kontrahenta (zaznaczany w jego edytorze).</summary>
		public bool RachunekPodstawowy
		{
			get { return GetProperty<bool>(RachunekPodstawowyProperty); }
			set { SetProperty<bool>(RachunekPodstawowyProperty, value); }
		}
		public static BusinessPropertyInfo<bool> RachunekPodstawowyProperty = RegisterBusinessProperty<bool>(typeof(finRachunekBankowy), new BusinessPropertyInfo<bool>("RachunekPodstawowy"));
	}
}
