using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaDokumentuHandlowegos
	{
		/// <summary>
		/// Usuwanie pozycji także z listy, z której usuwać nie wolno (AllowRemove = false, np. faktura do paragonów:
		/// jej pozycje schodzą tylko razem z paragonem w oknie wyboru paragonów). Na czas włączenia lista pozwala usuwać;
		/// po wyłączeniu wraca jej poprzednie AllowRemove.
		/// </summary>
		public bool ForceRemove
		{
			get { return _ForceRemove; }
			set
			{
				if (value == _ForceRemove)
					return;
				_ForceRemove = value;
				if (value)
				{
					_AllowRemovePrzedForceRemove = AllowRemove;
					AllowRemove = true;
				}
				else
					AllowRemove = _AllowRemovePrzedForceRemove;
			}
		}
		[NotUndoable]
		private bool _ForceRemove;
		[NotUndoable]
		private bool _AllowRemovePrzedForceRemove;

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
