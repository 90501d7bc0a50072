//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finKursWalut: a rate line of a rate table as the table editor shows and fills it: the
// bank and date of its table, the currency's symbol and unit multiplier (read from the currency).
//---------------------------------------------------------------------------
using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finKursWalut
	{
		/// <summary>Nowa pozycja tabeli kursów.</summary>
		internal static finKursWalut NewChild()
		{
			finKursWalut obj = new finKursWalut();
			obj.ValidationRules.CheckRules();
			obj.MarkAsChild();
			return obj;
		}

		public long? IdBanku
		{
			get { return GetProperty<long?>(IdBankuProperty); }
			set { SetProperty<long?>(IdBankuProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdBankuProperty = RegisterBusinessProperty<long?>(typeof(finKursWalut), new BusinessPropertyInfo<long?>("IdBanku"));
		public DateTime? Data
		{
			get { return GetProperty<DateTime?>(DataProperty); }
			set { SetProperty<DateTime?>(DataProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> DataProperty = RegisterBusinessProperty<DateTime?>(typeof(finKursWalut), new BusinessPropertyInfo<DateTime?>("Data"));
		/// <summary>Symbol waluty kursu (z finWaluta).</summary>
		public string SymbolWaluty
		{
			get { return GetProperty<string>(SymbolWalutyProperty); }
			set { SetProperty<string>(SymbolWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<string> SymbolWalutyProperty = RegisterBusinessProperty<string>(typeof(finKursWalut), new BusinessPropertyInfo<string>("SymbolWaluty"));
		/// <summary>Przelicznik waluty kursu: za ile jednostek waluty jest kurs (z finWaluta).</summary>
		public decimal? Przelicznik
		{
			get { return GetProperty<decimal?>(PrzelicznikProperty); }
			set { SetProperty<decimal?>(PrzelicznikProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> PrzelicznikProperty = RegisterBusinessProperty<decimal?>(typeof(finKursWalut), new BusinessPropertyInfo<decimal?>("Przelicznik"));

		partial void OnFetched(DAL.finKursWalut data)
		{
			LoadProperty<long?>(IdBankuProperty, data.IdBanku);
			LoadProperty<DateTime?>(DataProperty, data.Data);
			if (data.finWaluta != null)
			{
				LoadProperty<string>(SymbolWalutyProperty, data.finWaluta.Symbol);
				LoadProperty<decimal?>(PrzelicznikProperty, data.finWaluta.Przelicznik);
			}
		}
	}
}
