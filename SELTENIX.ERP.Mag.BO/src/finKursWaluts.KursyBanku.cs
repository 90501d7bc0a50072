using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finKursWaluts
	{
		/// <summary>Kursy banku z dnia (lista kursów: ListaKursow).</summary>
		[Serializable]
		public class BankCriteria : CriteriaBase
		{
			public BankCriteria(long idBanku, DateTime data) : base(typeof(ListaKursow))
			{
				IdBanku = idBanku;
				Data = data;
			}

			public long IdBanku { get; private set; }
			public DateTime Data { get; private set; }
		}

		/// <summary>
		/// Zapisuje kursy listy: usuwa usunięte zapisane, dodaje nowe zmienione (nowy kurs
		/// niezmieniony - pusty - nie zapisuje się), zmienia zmienione.
		/// </summary>
		internal void Zapisz(DAL.DaLinqDataContext ctx)
		{
			foreach (finKursWalut kurs in DeletedList)
				if (!kurs.IsNew)
					ctx.deletefinKursWalut(kurs.IdKursu);
			DeletedList.Clear();
			foreach (finKursWalut kurs in this)
				if (kurs.IsDirty)
					kurs.Zapisz(ctx);
		}
	}
}
