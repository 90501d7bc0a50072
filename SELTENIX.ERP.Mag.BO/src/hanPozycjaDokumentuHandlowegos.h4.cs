using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaDokumentuHandlowegos
	{
		/// <summary>
		/// Usuwanie pozycji powiązanych z dokumentem źródłowym (pozycją dokumentu magazynowego albo paragonem):
		/// takie pozycje schodzą z dokumentu tylko razem ze swoim dokumentem (okna wyboru dokumentów i paragonów).
		/// </summary>
		[NotUndoable]
		private bool _ForceRemove;
		public bool ForceRemove
		{
			get { return _ForceRemove; }
			set { _ForceRemove = value; }
		}

		protected override void RemoveItem(int index)
		{
			hanPozycjaDokumentuHandlowego poz = this[index];
			if (!ForceRemove && (poz.IdPozycjiDokumentuMagazynowego.HasValue || poz.IdParagonu.HasValue))
				throw new InvalidOperationException("Pozycja pochodzi z dokumentu magazynowego albo z paragonu: usuwa się ją razem z tym dokumentem.");
			base.RemoveItem(index);
		}

		/// <summary>Pozycje jednego dokumentu handlowego.</summary>
		[Serializable]
		public class hanDokumentHandlowyCriteria : CriteriaBase
		{
			public long IdDokumentu { get; private set; }

			public hanDokumentHandlowyCriteria(long idDokumentu)
				: base(typeof(hanPozycjaDokumentuHandlowegos))
			{
				IdDokumentu = idDokumentu;
			}
		}

		/// <summary>
		/// Pobiera asynchronicznie pozycje dokumentu handlowego (w kolejności LP).
		/// </summary>
		public static void BeginGet(hanDokumentHandlowyCriteria criteria, EventHandler<DataPortalResult<hanPozycjaDokumentuHandlowegos>> handlercompleted)
		{
			DataPortal.BeginFetch<hanPozycjaDokumentuHandlowegos>(criteria, handlercompleted);
		}

		private void DataPortal_Fetch(hanDokumentHandlowyCriteria criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				Load(ctx.hanPozycjaDokumentuHandlowegos.Where(p => p.IdDokumentu == criteria.IdDokumentu).OrderBy(p => p.LP).ToList());
		}
	}
}
