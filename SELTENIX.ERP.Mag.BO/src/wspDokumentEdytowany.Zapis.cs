using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class wspDokumentEdytowany
	{
		/// <summary>Nowy zapis roboczy dokumentu (po stronie klienta, przed pierwszym zapisem pliku tymczasowego).</summary>
		public static wspDokumentEdytowany New()
		{
			wspDokumentEdytowany obj = new wspDokumentEdytowany();
			obj.MarkNew();
			return obj;
		}

		[NotUndoable]
		private bool _IsSaving;
		/// <summary>Czy trwa zapis pliku dokumentu tymczasowego (kolejny zapis jest wtedy pomijany).</summary>
		public bool IsSaving
		{
			get { return _IsSaving; }
			set { _IsSaving = value; }
		}
	}
}
