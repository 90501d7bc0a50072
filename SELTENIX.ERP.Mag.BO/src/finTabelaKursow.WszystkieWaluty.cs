using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Tabela kursów z dnia z kursami wszystkich walut (pobieranie kursów NBP do tabeli) i jej zapis
	/// z kursami.
	/// </summary>
	public partial class finTabelaKursow
	{
		/// <summary>
		/// Tabela kursów banku NBP (Konfig.IdBankuNBP) z dnia, z kursem każdej waluty (nie bazowej):
		/// zapisanym, a gdy go nie ma - nowym, pustym; tabela nowa, gdy z tego dnia jej nie ma.
		/// </summary>
		[Serializable]
		public class WszystkieWalutyCriteria : CriteriaBase
		{
			public WszystkieWalutyCriteria(DateTime data) : base(typeof(finTabelaKursow))
			{
				Data = data;
			}

			public DateTime Data { get; private set; }
		}

		public static void BeginGet(WszystkieWalutyCriteria criteria, EventHandler<DataPortalResult<finTabelaKursow>> handlercompleted)
		{
			DataPortal.BeginFetch<finTabelaKursow>(criteria, handlercompleted);
		}

		/// <summary>Zapis tabeli; handler dostaje zapisaną tabelę.</summary>
		public void BeginSave(EventHandler<DataPortalResult<finTabelaKursow>> handler)
		{
			BeginSave(new EventHandler<Csla.Core.SavedEventArgs>((o, e) => handler(o, new DataPortalResult<finTabelaKursow>(e.NewObject as finTabelaKursow, e.Error, null))));
		}

		private void DataPortal_Fetch(WszystkieWalutyCriteria criteria)
		{
			this.criteria = criteria;
			DateTime data = criteria.Data.Date;
			long idBanku = Konfig.IdBankuNBP;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var tabela = ctx.finTabelaKursows.FirstOrDefault(t => t.IdBanku == idBanku && t.Data == data);
				finKursWaluts kursy;
				if (tabela == null)
				{
					LoadProperty<long?>(IdBankuProperty, idBanku);
					LoadProperty<DateTime?>(DataProperty, data);
					kursy = finKursWaluts.NewChild();
					MarkNew();
				}
				else
				{
					DataPortal_Fetch(tabela);
					kursy = finKursWaluts;
					MarkOld();
				}
				foreach (var waluta in ctx.finWalutas.Where(w => !w.CzyWalutaBazowa).ToList())
				{
					if (kursy.Any(k => k.IdWaluty == waluta.IdWaluty)) continue;
					var kurs = kursy.AddNew();
					kurs.IdBanku = idBanku;
					kurs.Data = data;
					kurs.IdWaluty = waluta.IdWaluty;
					kurs.SymbolWaluty = waluta.Symbol;
					kurs.Przelicznik = waluta.Przelicznik;
					kurs.MarkClean();
				}
				LoadProperty(finKursWalutsProperty, kursy);
			}
		}

		protected override void DataPortal_Insert()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				long? idTabeli = null;
				ctx.addfinTabelaKursow(ref idTabeli, Data, Numer, IdBanku, Nazwa, Ops.CurrentSession.UserIdInt);
				LoadProperty<long>(IdTabeliProperty, idTabeli.Value);
				ZapiszKursy(ctx);
			}
		}

		protected override void DataPortal_Update()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				if (IsSelfDirty)
					ctx.updatefinTabelaKursow(IdTabeli, Data, Numer, IdBanku, Nazwa, Ops.CurrentSession.UserIdInt);
				ZapiszKursy(ctx);
			}
		}

		private void ZapiszKursy(DAL.DaLinqDataContext ctx)
		{
			foreach (finKursWalut kurs in finKursWaluts.Where(k => k.IsDirty))
			{
				kurs.UstawTabele(IdTabeli);
				kurs.IdBanku = IdBanku;
				kurs.Data = Data;
			}
			finKursWaluts.Zapisz(ctx);
		}
	}
}
