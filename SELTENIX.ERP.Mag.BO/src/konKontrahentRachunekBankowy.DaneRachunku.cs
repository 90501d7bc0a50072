using System;
using System.Collections.Generic;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class konKontrahentRachunekBankowy
	{
		internal static konKontrahentRachunekBankowy GetChild(DAL.konKontrahentRachunekBankowy data)
		{
			konKontrahentRachunekBankowy obj = new konKontrahentRachunekBankowy();
			obj.DataPortal_Fetch(data);
			if (data.finRachunekBankowy != null)
			{
				obj.LoadProperty<string>(NumerKontaProperty, data.finRachunekBankowy.NumerKonta);
				obj.LoadProperty<string>(NazwaOddzialuBankuProperty, data.finRachunekBankowy.NazwaOddzialuBanku);
			}
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>Numer konta powiązanego rachunku.</summary>
		public string NumerKonta
		{
			get { return GetProperty<string>(NumerKontaProperty); }
		}
		public static BusinessPropertyInfo<string> NumerKontaProperty = RegisterBusinessProperty<string>(typeof(konKontrahentRachunekBankowy), new BusinessPropertyInfo<string>("NumerKonta"));

		/// <summary>Nazwa oddziału banku powiązanego rachunku.</summary>
		public string NazwaOddzialuBanku
		{
			get { return GetProperty<string>(NazwaOddzialuBankuProperty); }
		}
		public static BusinessPropertyInfo<string> NazwaOddzialuBankuProperty = RegisterBusinessProperty<string>(typeof(konKontrahentRachunekBankowy), new BusinessPropertyInfo<string>("NazwaOddzialuBanku"));
	}

	/// <summary>
	/// Powiązania kontrahenta z jego rachunkami bankowymi (wiersze konKontrahentRachunekBankowy).
	/// </summary>
	[Serializable]
	public partial class konKontrahentRachunekBankowys : BLBase<konKontrahentRachunekBankowys, konKontrahentRachunekBankowy>
	{
		private konKontrahentRachunekBankowys()
		{
		}

		internal static konKontrahentRachunekBankowys GetChild(IEnumerable<DAL.konKontrahentRachunekBankowy> data)
		{
			konKontrahentRachunekBankowys list = new konKontrahentRachunekBankowys();
			list.RaiseListChangedEvents = false;
			foreach (DAL.konKontrahentRachunekBankowy row in data)
				list.Add(konKontrahentRachunekBankowy.GetChild(row));
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}
	}
}
