using System;
using System.Linq;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class sloBank
	{
		/// <summary>Bank, którego kursy walut stosuje ten bank (kolumna IdBankuDoKursow).</summary>
		public long? IdBankuDoKursow
		{
			get { return GetProperty<long?>(IdBankuDoKursowProperty); }
			set { SetProperty<long?>(IdBankuDoKursowProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdBankuDoKursowProperty = RegisterBusinessProperty<long?>(typeof(sloBank), new BusinessPropertyInfo<long?>("IdBankuDoKursow"));

		/// <summary>Adres banku (wiersz wspAdres wskazany przez IdAdresu), czytany z bankiem.</summary>
		public wspAdres wspAdres
		{
			get { return GetProperty(wspAdresProperty); }
		}
		public static BusinessPropertyInfo<wspAdres> wspAdresProperty = RegisterBusinessProperty<wspAdres>(typeof(sloBank), new BusinessPropertyInfo<wspAdres>("wspAdres"));

		partial void OnFetched(DAL.sloBank data)
		{
			LoadProperty<long?>(IdBankuDoKursowProperty, data.IdBankuDoKursow);
			if (data.IdAdresu == null)
				return;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var adres = ctx.wspAdress.SingleOrDefault(a => a.IdAdresu == data.IdAdresu);
				if (adres != null)
					LoadProperty(wspAdresProperty, wspAdres.GetChild(adres));
			}
		}
	}
}
