using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class konKontrahent
	{
		/// <summary>Komunikat kontrahenta pokazywany przy wybraniu go na dokument; null lub pusty: bez komunikatu.</summary>
		public string KomunikatPrzyWyborzeNaDokument()
		{
			return Komunikat;
		}
	}
}
