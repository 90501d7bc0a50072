using System.Collections.Generic;
using System.Linq;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magRemanent
	{
		/// <summary>Pozycje remanentu.</summary>
		public IEnumerable<IPozycjaDokumentu> PozycjeDokumentu
		{
			get { return magPozycjaRemanentus.Cast<IPozycjaDokumentu>(); }
		}
	}
}
