using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// A currency read with its rate on a day.
	/// </summary>
	public partial class finWaluta
	{
		/// <summary>
		/// Waluta z kursem banku idBanku ostatnim na dzień data. idKasy: kasa dokumentu (null, gdy brak).
		/// </summary>
		[Serializable]
		public partial class AktualnyKursCriteria : CriteriaBase
		{
			public int IdWaluty { get; private set; }
			public long IdBanku { get; private set; }
			public DateTime Data { get; private set; }
			public long? IdKasy { get; private set; }

			public AktualnyKursCriteria(int idWaluty, long idBanku, DateTime data, long? idKasy)
				: base(typeof(finWaluta))
			{
				IdWaluty = idWaluty;
				IdBanku = idBanku;
				Data = data;
				IdKasy = idKasy;
			}
		}

		/// <summary>
		/// Pobiera walutę z jej aktualnym kursem.
		/// </summary>
		public static finWaluta Get(AktualnyKursCriteria criteria)
		{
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

		/// <summary>
		/// Kurs waluty: 1 dla waluty bazowej; dla innej kurs z ostatniej tabeli banku do dnia kryteriów,
		/// średni dla banku NBP (Konfig.IdBankuNBP), sprzedaży dla innego banku; null, gdy brak kursu.
		/// </summary>
		public decimal? AktualnyKurs
		{
			get { return GetProperty(AktualnyKursProperty); }
		}
		public static BusinessPropertyInfo<decimal?> AktualnyKursProperty = RegisterBusinessProperty<decimal?>(typeof(finWaluta), new BusinessPropertyInfo<decimal?>("AktualnyKurs"));

		/// <summary>
		/// Dzień, z którego pochodzi AktualnyKurs.
		/// </summary>
		public DateTime? DataOstatniegoKursu
		{
			get { return GetProperty(DataOstatniegoKursuProperty); }
			set { SetProperty(DataOstatniegoKursuProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> DataOstatniegoKursuProperty = RegisterBusinessProperty<DateTime?>(typeof(finWaluta), new BusinessPropertyInfo<DateTime?>("DataOstatniegoKursu"));

		private void DataPortal_Fetch(AktualnyKursCriteria criteria)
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
				DAL.finKursWalut kurs = ctx.finKursWaluts
					.Where(k => k.IdWaluty == criteria.IdWaluty && k.IdBanku == criteria.IdBanku && k.Data <= criteria.Data)
					.OrderByDescending(k => k.Data)
					.FirstOrDefault();
				if (kurs == null)
					return;
				LoadProperty(AktualnyKursProperty, criteria.IdBanku == Konfig.IdBankuNBP ? kurs.KursSredni : kurs.KursSprzedazy);
				LoadProperty(DataOstatniegoKursuProperty, kurs.Data);
			}
		}
	}
}
