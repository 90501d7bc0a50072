using System.Collections.Generic;
using SELTENIX.Core.Controls.FixedProps;

namespace SELTENIX.ERP.Mag.WinForms
{
	public partial class hanDokumentHandlowyEditorControl
	{
		public ICollection<FixedProperties> GetFixedProperties()
		{
			return new List<FixedProperties> { FixedGridProperties.CreateStd(hanPozycjaDokumentuHandlowegosGridControl) };
		}
	}
}
