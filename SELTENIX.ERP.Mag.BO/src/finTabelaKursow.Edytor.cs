//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finTabelaKursow: the table's bank and date and its rate lines, as the rate-table
// editor binds and fills them.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finTabelaKursow
	{
		/// <summary>Tworzy asynchronicznie nową tabelę kursów (z dzisiejszą datą, bez kursów).</summary>
		public static void BeginNew(EventHandler<DataPortalResult<finTabelaKursow>> handlercompleted)
		{
			DataPortal.BeginCreate<finTabelaKursow>(handlercompleted);
		}

		protected override void DataPortal_Create()
		{
			LoadProperty<DateTime?>(DataProperty, DateTime.Today);
			LoadProperty(finKursWalutsProperty, finKursWaluts.NewChild());
			ValidationRules.CheckRules();
		}

		public long? IdBanku
		{
			get { return GetProperty<long?>(IdBankuProperty); }
			set { SetProperty<long?>(IdBankuProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdBankuProperty = RegisterBusinessProperty<long?>(typeof(finTabelaKursow), new BusinessPropertyInfo<long?>("IdBanku"));
		public DateTime? Data
		{
			get { return GetProperty<DateTime?>(DataProperty); }
			set { SetProperty<DateTime?>(DataProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> DataProperty = RegisterBusinessProperty<DateTime?>(typeof(finTabelaKursow), new BusinessPropertyInfo<DateTime?>("Data"));

		/// <summary>Kursy walut tabeli.</summary>
		public finKursWaluts finKursWaluts
		{
			get { return ChildList(finKursWalutsProperty, finKursWaluts.NewChild, ctx => finKursWaluts.GetChild(ctx.finKursWaluts.Where(k => k.IdTabeli == IdTabeli))); }
		}
		public static BusinessPropertyInfo<finKursWaluts> finKursWalutsProperty = RegisterBusinessProperty<finKursWaluts>(typeof(finTabelaKursow), new BusinessPropertyInfo<finKursWaluts>("finKursWaluts"));

		partial void OnFetched(DAL.finTabelaKursow data)
		{
			LoadProperty<long?>(IdBankuProperty, data.IdBanku);
			LoadProperty<DateTime?>(DataProperty, data.Data);
			LoadProperty(finKursWalutsProperty, finKursWaluts.GetChild(data.finKursWaluts));
		}
	}
}
