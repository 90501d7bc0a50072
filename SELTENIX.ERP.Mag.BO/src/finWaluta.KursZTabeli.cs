using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finWaluta
	{
		/// <summary>Waluta z kursem z podanej tabeli kursów (kurs wybrany z listy kursów na dzień dokumentu).</summary>
		[Serializable]
		public class KursZTabeliCriteria : CriteriaBase
		{
			public int IdWaluty { get; private set; }
			public long IdTabeli { get; private set; }
			public DateTime Data { get; private set; }

			public KursZTabeliCriteria(int idWaluty, long idTabeli, DateTime data)
				: base(typeof(finWaluta))
			{
				IdWaluty = idWaluty;
				IdTabeli = idTabeli;
				Data = data;
			}
		}

		/// <summary>
		/// Pobiera walutę z kursem z tabeli kursów <paramref name="idTabeli"/>: średnim dla banku NBP (Konfig.IdBankuNBP),
		/// sprzedaży dla innego banku; waluta bazowa ma kurs 1, a bez kursu w tabeli AktualnyKurs zostaje pusty.
		/// </summary>
		public static finWaluta GetWaluta(int idWaluty, long idTabeli, DateTime data)
		{
			var criteria = new KursZTabeliCriteria(idWaluty, idTabeli, data);
			finWaluta obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new finWaluta();
				obj.DataPortal_Fetch(criteria);
			}
			else
				obj = DataPortal.Fetch<finWaluta>(criteria);
			obj.MarkOld();
			return obj;
		}

		private void DataPortal_Fetch(KursZTabeliCriteria criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				DataPortal_Fetch(ctx.finWalutas.Where(w => w.IdWaluty == criteria.IdWaluty).Single());
				WczytajTypCenyWaluty(ctx);
				if (CzyWalutaBazowa)
				{
					LoadProperty(AktualnyKursProperty, 1M);
					return;
				}
				DAL.finKursWalut kurs = ctx.finKursWaluts.FirstOrDefault(k => k.IdWaluty == criteria.IdWaluty && k.IdTabeli == criteria.IdTabeli);
				if (kurs == null)
					return;
				LoadProperty(AktualnyKursProperty, kurs.IdBanku == Konfig.IdBankuNBP ? kurs.KursSredni : kurs.KursSprzedazy);
				LoadProperty(DataOstatniegoKursuProperty, kurs.Data ?? criteria.Data);
			}
		}
	}
}
