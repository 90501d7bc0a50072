using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentHandlowy
	{
		/// <summary>
		/// Pobiera asynchronicznie dokumenty magazynowe powiązane z dokumentem (np. WZ do faktury).
		/// </summary>
		public void BeginGetmagDokumentMagazynowys(EventHandler<DataPortalResult<magDokumentMagazynowys>> handlercompleted)
		{
			magDokumentMagazynowys.BeginGet(IdDokumentu, handlercompleted);
		}
	}
}
