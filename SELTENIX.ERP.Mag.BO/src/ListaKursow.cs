using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Lista kursów walut banku z dnia: kursy zapisane w tabelach kursów banku z tego dnia, a dla
	/// każdej pozostałej waluty (nie bazowej) nowy kurs, jeszcze pusty. Zapis zapisuje zmienione
	/// kursy (nowe w tabeli kursów banku z dnia, zakładanej, gdy jej nie ma, z numerem kursów) i
	/// usuwa usunięte.
	/// </summary>
	[Serializable]
	public partial class ListaKursow : BOBase<ListaKursow>
	{
		private ListaKursow()
		{
		}

		public static void BeginGet(finKursWaluts.BankCriteria criteria, EventHandler<DataPortalResult<ListaKursow>> handler)
		{
			DataPortal.BeginFetch<ListaKursow>(criteria, handler);
		}

		/// <summary>Zapis listy; handler dostaje zapisaną listę.</summary>
		public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			BeginSave((o, e) => handler(o, new DataPortalResult<IBusinessElement>(e.NewObject as IBusinessElement, e.Error, null)));
		}

		public new void MarkOld()
		{
			base.MarkOld();
		}

		#region Properties
		public long IdBanku
		{
			get { return GetProperty<long>(IdBankuProperty); }
			set { SetProperty<long>(IdBankuProperty, value); }
		}
		public static BusinessPropertyInfo<long> IdBankuProperty = RegisterBusinessProperty<long>(typeof(ListaKursow), new BusinessPropertyInfo<long>("IdBanku"));
		public string NazwaBanku
		{
			get { return GetProperty<string>(NazwaBankuProperty); }
			set { SetProperty<string>(NazwaBankuProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaBankuProperty = RegisterBusinessProperty<string>(typeof(ListaKursow), new BusinessPropertyInfo<string>("NazwaBanku"));
		public DateTime Data
		{
			get { return GetProperty<DateTime>(DataProperty); }
			set { SetProperty<DateTime>(DataProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime> DataProperty = RegisterBusinessProperty<DateTime>(typeof(ListaKursow), new BusinessPropertyInfo<DateTime>("Data"));
		public finKursWaluts finKursWaluts
		{
			get { return GetProperty<finKursWaluts>(finKursWalutsProperty); }
			set { SetProperty<finKursWaluts>(finKursWalutsProperty, value); }
		}
		public static BusinessPropertyInfo<finKursWaluts> finKursWalutsProperty = RegisterBusinessProperty<finKursWaluts>(typeof(ListaKursow), new BusinessPropertyInfo<finKursWaluts>("finKursWaluts"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}
		#endregion

		protected override object GetIdValue()
		{
			return IdBanku;
		}

		private void DataPortal_Fetch(finKursWaluts.BankCriteria criteria)
		{
			this.criteria = criteria;
			DateTime data = criteria.Data.Date;
			LoadProperty<long>(IdBankuProperty, criteria.IdBanku);
			LoadProperty<DateTime>(DataProperty, data);
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var bank = ctx.sloBanks.FirstOrDefault(b => b.IdBanku == criteria.IdBanku);
				LoadProperty<string>(NazwaBankuProperty, bank == null ? null : bank.Nazwa);
				LoadProperty<string>(NumerProperty, ctx.finTabelaKursows.Where(t => t.IdBanku == criteria.IdBanku && t.Data == data).Select(t => t.Numer).FirstOrDefault());
				var kursy = finKursWaluts.GetChild(ctx.finKursWaluts.Where(k => k.IdBanku == criteria.IdBanku && k.Data == data));
				foreach (finKursWalut kurs in kursy)
					kurs.UstawNumer(ctx);
				foreach (var waluta in ctx.finWalutas.Where(w => !w.CzyWalutaBazowa).ToList())
				{
					if (kursy.Any(k => k.IdWaluty == waluta.IdWaluty)) continue;
					var kurs = kursy.AddNew();
					kurs.IdBanku = criteria.IdBanku;
					kurs.Data = data;
					kurs.IdWaluty = waluta.IdWaluty;
					kurs.SymbolWaluty = waluta.Symbol;
					kurs.Przelicznik = waluta.Przelicznik;
					kurs.MarkClean();
				}
				LoadProperty<finKursWaluts>(finKursWalutsProperty, kursy);
			}
		}

		protected override void DataPortal_Update()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				foreach (finKursWalut kurs in finKursWaluts.Where(k => k.IsDirty))
				{
					kurs.IdBanku = IdBanku;
					kurs.Data = Data;
					if (kurs.IsNew)
						kurs.UstawTabele(finKursWalut.TabelaBankuZDnia(ctx, IdBanku, Data, Numer));
				}
				finKursWaluts.Zapisz(ctx);
			}
		}
	}
}
