using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finRachunekBankowy
	{
		/// <summary>Czy numer konta jest w formacie IBAN (kolumna CzyIBAN).</summary>
		public bool? CzyIBAN
		{
			get { return GetProperty<bool?>(CzyIBANProperty); }
			set { SetProperty<bool?>(CzyIBANProperty, value); }
		}
		public static BusinessPropertyInfo<bool?> CzyIBANProperty = RegisterBusinessProperty<bool?>(typeof(finRachunekBankowy), new BusinessPropertyInfo<bool?>("CzyIBAN"));

		/// <summary>Kod SWIFT banku rachunku (kolumna SWIFT).</summary>
		public string SWIFT
		{
			get { return GetProperty<string>(SWIFTProperty); }
			set { SetProperty<string>(SWIFTProperty, value); }
		}
		public static BusinessPropertyInfo<string> SWIFTProperty = RegisterBusinessProperty<string>(typeof(finRachunekBankowy), new BusinessPropertyInfo<string>("SWIFT"));

		partial void OnFetched(DAL.finRachunekBankowy data)
		{
			LoadProperty<bool?>(CzyIBANProperty, data.CzyIBAN);
			LoadProperty<string>(SWIFTProperty, data.SWIFT);
		}
	}
}
